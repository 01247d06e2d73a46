using System;
using System.Collections;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using EHEnvelopeCurve.DataExchange;
using EHEnvelopeCurve.DataExchange.Interfaces;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Cache entire data set.
	/// </summary>
	public class RecordCache
	{
		/// <summary>
		/// The maximum size of sequential records to cache window.
		/// </summary>
		public const uint _WindowMaxSize = 0x14;

		/// <summary>
		/// The threshold defining the minimum distance between current record and cache window edge.
		/// </summary>
		public const uint _WindowThreshold = 5;

		/// <summary>
		/// The cached sequential records hashed by sequential record numbers.
		/// </summary>
		/// <remarks>All sequential records within the cache window plus the first and last sequential records.</remarks>
		/// <remarks>To be cached, COD-REQ-4821-052013 DDG, Section 6.3 DD06DB207 CD210CDB.</remarks>
		protected Hashtable _SeqRecordCache;

		/// <summary>
		/// The cached special records hashed by their string IDs.
		/// </summary>
		/// <remarks>All special records.</remarks>
		/// <remarks>To be cached, COD-REQ-4821-052013 DDG, Section 6.3 DD0720552 CD210CDB.</remarks>
		protected Hashtable _SpecialRecordCache;

		/// <summary>
		/// The number of the current record.
		/// </summary>
		protected uint _CurrentRecord;

		/// <summary>
		/// The counter of calls issued w/o corresponding calls to resume cache window (suspend calls minus resume calls).
		/// </summary>
		/// <remarks>To allow extended suspends over calls of sequential record number/cache window start accessors.</remarks>
		protected uint _WindowSuspendCount;

		/// <summary>
		/// The number of the first record of the contiguous range of cached sequential records.
		/// </summary>
		/// <remarks>To be cached, COD-REQ-4821-052013 DDG, Section 6.3 DD06DB25F CD210CDB.</remarks>
		protected uint _WindowStart;

		/// <summary>
		/// The number of sequential records in the contiguous range of cached sequential records.
		/// </summary>
		/// <remarks>To be cached, COD-REQ-4821-052013 DDG, Section 6.3 DD06DB275 CD210CDB.</remarks>
		protected uint _WindowSize;

		/// <summary>
		/// The record cache's view representative.
		/// </summary>
		protected DataViewAccess _View;

		/// <summary>
		/// Initialize a new instance of the RecordCache class.
		/// </summary>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.33.</detail>
		public RecordCache()
		{
			Log.Notice(this, "MethodEnter: RecordCache");
			// //////////
			// Function.
			// ---------

			_SeqRecordCache     = new Hashtable();
			_SpecialRecordCache = new Hashtable();
			
			_WindowSuspendCount = 0;
			// Start 1 with size 0 gives an empty window, so until the first update only edge
			// records, or records read while suspended, are eligible.
			_WindowStart        = 1;
			_WindowSize         = 0;

			// //////////
			// Trace the successful end of the composite method.
			// ------------------------------------------------
			LogTrace.Method.TerminateNormally(this, "RecordCache");
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.57.</detail>
		~RecordCache()
		{
			Log.Notice(this, "MethodEnter: ~PersistenceControl");
			// //////////
			// Function.
			// ---------

			Dispose(false);
		}

		/// <summary>
		/// Connect the control.
		/// </summary>
		/// <param name="view">The view representative</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.35.</detail>
		public void Initialize(DataViewAccess view)
		{
			Log.Notice(this, "MethodEnter: Initialize");
			try
			{
				// //////////
				// Require.
				// --------
				DbC.RequireParameterNotNull(this, view);

				// //////////
				// Function.
				// ---------

				// Store the view representative.
				_View = view;

				// Subscribe to view events.
				_View.Restructured               += HandleViewRestructured;
				_View.SeqRecordRetrieved         += HandleSeqRecordRetrieved;
				_View.SeqRecordInserting         += HandleSeqRecordInserting;
				_View.SeqRecordInserted          += HandleSeqRecordInserted;
				_View.SeqRecordUpdating          += HandleSeqRecordUpdating;
				_View.SeqRecordUpdated           += HandleSeqRecordUpdated;
				_View.SpecialRecordRetrieved     += HandleSpecialRecordRetrieved;
				_View.SpecialRecordUpdating      += HandleSpecialRecordUpdating;
				_View.SpecialRecordUpdated       += HandleSpecialRecordUpdated;

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Initialize", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Releases all resources used by this instance of the RecordCache class.
		/// </summary>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.93.</detail>
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			// //////////
			// Function.
			// ---------

			Dispose(true);
			// The finalizer is not needed once the handlers have been detached here.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases resources used by this instance of the RecordCache class.
		/// </summary>
		/// <param name="disposing">
		/// A boolean value indicating whether this method is invoked from Dispose (true) or the distructor (false).
		/// </param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.28.</detail>
		public void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);
			// //////////
			// Managed resources.
			// -----------------
			if (_View != null)
			{
				// Unsubscribe to view events.
				_View.Restructured               -= HandleViewRestructured;
				_View.SeqRecordRetrieved         -= HandleSeqRecordRetrieved;
				_View.SeqRecordInserting         -= HandleSeqRecordInserting;
				_View.SeqRecordInserted          -= HandleSeqRecordInserted;
				_View.SeqRecordUpdating          -= HandleSeqRecordUpdating;
				_View.SeqRecordUpdated           -= HandleSeqRecordUpdated;
				_View.SpecialRecordRetrieved     -= HandleSpecialRecordRetrieved;
				_View.SpecialRecordUpdating      -= HandleSpecialRecordUpdating;
				_View.SpecialRecordUpdated       -= HandleSpecialRecordUpdated;

				// Delete view representative.
				_View = null;
			}
		}

		/// <summary>
		/// Get a sequential record from cache.
		/// </summary>
		/// <param name="seqNumber">The sequential number</param>
		/// <returns>The reference to the sequential record (if any) or null</returns>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.92.</detail>
		public BoRecord GetCachedSeqRecord(uint seqNumber)
		{
			BoRecord @record;
			if (!LookupSeqRecord(seqNumber, out @record))
			{
				return null;
			}
			return @record;
		}

		/// <summary>
		/// Clear sequential records from cache.
		/// </summary>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.74.</detail>
		public void ClearSeqRecordCache()
		{
			Log.Notice(this, "MethodEnter: ClearSeqRecordCache");
			try
			{
				// //////////
				// Function.
				// ---------

				_SeqRecordCache.Clear();

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "ClearSeqRecordCache");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "ClearSeqRecordCache", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Cache a sequential record.
		/// </summary>
		/// <param name="record">The sequential record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.91.</detail>
		public void CacheSeqRecord(BoRecord record)
		{
			Log.Notice(this, "MethodEnter: CacheSeqRecord");
			try
			{
				// //////////
				// Require.
				// --------
				DbC.RequireParameterNotNull(this, record);
				DbC.Require(this, record.Type == BoRecordType.SeqRecord, "Not a sequential record");

				// //////////
				// Function.
				// ---------

				uint seqNumber = record.SeqNumber;

				// While suspended every record is accepted. Once resumed, UpdateWindow drops those
				// outside the window again.
				if (!IsSeqRecordEligibleForCaching(record.SeqNumber))
				{
					Log.Debug(this, string.Format("Record not eligible for caching (num={0},wnd={1},count={2},start={3},size={4})", seqNumber, _WindowSuspendCount, _View.RecordCount, _WindowStart, _WindowSize));
					return;
				}

				// Cache the record.
				_SeqRecordCache[seqNumber] = record;

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "CacheSeqRecord");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CacheSeqRecord", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Lookup a sequential record in cache.
		/// </summary>
		/// <param name="seqNumber">The sequential record number</param>
		/// <param name="record">The output holding the sequential record (if any; otherwise null)</param>
		/// <returns>A boolean value indicating that the sequential record has been cached (or not)</returns>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.66.</detail>
		protected virtual bool LookupSeqRecord(uint seqNumber, out BoRecord record)
		{
			// //////////
			// Require.
			DbC.Require(this, seqNumber >= 1 && seqNumber <= _View.RecordCount, string.Format("Invalid record number {0}", seqNumber));
			// //////////
			// Function.
			// ---------

			// Lookup the cache.
			if (!_SeqRecordCache.ContainsKey(seqNumber))
			{
				record = null;
				return false;
			}

			record = (BoRecord) _SeqRecordCache[seqNumber];
			return true;
		}

		/// <summary>
		/// Check whether a seqeuntial record should be cached (or not).
		/// </summary>
		/// <param name="seqNumber">The sequential record number</param>
		/// <returns>A boolean value indicating that the record should be cached (or not)</returns>
		/// <remarks>Records having been declined for caching might be considered caching when written or existing ones being updated.</remarks>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.67.</detail>
		protected virtual bool IsSeqRecordEligibleForCaching(uint seqNumber)
		{
			// //////////
			// Caching suspended.
			if (_WindowSuspendCount > 0)
				return true;

			// //////////
			// Edge record.
			if (seqNumber == 1 || seqNumber == _View.RecordCount)
				return true;

			// //////////
			// Within cache window.
			if (IsSeqRecordInWindow(seqNumber))
				return true;

			return false;
		}

		/// <summary>
		/// Get a special record from cache.
		/// </summary>
		/// <param name="specialId">The special identifier</param>
		/// <returns>The reference to the special record (if any) or null</returns>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.76.</detail>
		public BoRecord GetCachedSpecialRecord(string specialId)
		{
			BoRecord @record;
			if (!LookupSpecialRecord(specialId, out @record))
			{
				return null;
			}
			return @record;
		}

		/// <summary>
		/// Clear special records from cache.
		/// </summary>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.97.</detail>
		public void ClearSpecialRecordCache()
		{
			Log.Notice(this, "MethodEnter: ClearSpecialRecordCache");
			try
			{
				// //////////
				// Function.
				// ---------

				_SpecialRecordCache.Clear();

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "ClearSpecialRecordCache");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "ClearSpecialRecordCache", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Cache a special record.
		/// </summary>
		/// <param name="record">The special record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.80.</detail>
		public void CacheSpecialRecord(BoRecord record)
		{
			Log.Notice(this, "MethodEnter: CacheSpecialRecord");
			try
			{
				// //////////
				// Require.
				// --------
				DbC.RequireParameterNotNull(this, record);
				DbC.Require(this, record.Type == BoRecordType.SpecialRecord, "Not a special record");

				// //////////
				// Function.
				// ---------

				Log.Debug(this, string.Format("Caching special record (id={0})", record.SpecialId));

				// Cache the record.
				_SpecialRecordCache[record.SpecialId] = record;

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "CacheSpecialRecord");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CacheSpecialRecord", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Lookup a special record in cache.
		/// </summary>
		/// <param name="specialId">The special identifier</param>
		/// <param name="record">The output holding the special record (if any; otherwise null)</param>
		/// <returns>A boolean value indicating that the special record has been cached (or not)</returns>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.77.</detail>
		protected virtual bool LookupSpecialRecord(string specialId, out BoRecord record)
		{
			// //////////
			// Require.
			DbC.Require(this, specialId.Length != 0, "Empty special ID.");

			// //////////
			// Function.
			// ---------

			// Lookup the cache.
			if (!_SpecialRecordCache.ContainsKey(specialId))
			{
				record = null;
				return false;
			}

			record = (BoRecord) _SpecialRecordCache[specialId];
			return true;
		}

		/// <summary>
		/// The number of the current record.
		/// </summary>
		public uint CurrentRecord
		{
			set
			{
				Log.Notice(this, "MethodEnter: CurrentRecord.set:" + value);
				try
				{
					// //////////
					// Require.
					if (value < 1 || value > _View.RecordCount)
					{
						// The invalid number is logged with the record count before the
						// precondition rejects it.
						Trace.Error(this, string.Format("Invalid record number (num={0},count={1})", value, _View.RecordCount));
					}
					DbC.Require(this, value >= 1 && value <= _View.RecordCount, string.Format("Invalid record number {0}", value));

					// //////////
					// Function.
					// ---------

					// Check for change.
					if (value == _CurrentRecord)
					{
						Log.Debug(this, string.Format("Current record not changed (num={0})", value));

						// //////////
						// Trace the successful end of the composite method.
						// ------------------------------------------------
						LogTrace.Method.TerminateNormally(this, "CurrentRecord.set");
						return;
					}

					_CurrentRecord = value;

					// Update cache window.
					if (_WindowSuspendCount == 0)
					{
						uint windowStart = CalculateWindowStart();
						UpdateWindow(windowStart);
					}

					// //////////
					// Trace the successful end of the composite method.
					// ------------------------------------------------
					LogTrace.Method.TerminateNormally(this, "CurrentRecord.set");
				}
				catch (Exception e)
				{
					// //////////
					// Trace the unsuccessful end of the composite method.
					// --------------------------------------------------
					Trace.CatchedException(this, e);
					LogTrace.Method.TerminateAbnormal(this, "CurrentRecord.set", e.Message, null);
					throw;
				}
			}

			get { return _CurrentRecord; }
		}

		/// <summary>
		/// The maximum size of sequential records to cache window.
		/// </summary>
		public uint WindowMaxSize
		{
			get { return _WindowMaxSize; }
		}

		/// <summary>
		/// The threshold defining the minimum distance between current record and cache window edge.
		/// </summary>
		public uint WindowThreshold
		{
			get { return _WindowThreshold; }
		}

		/// <summary>
		/// Suspend auto-updating the cache window.
		/// </summary>
		/// <remarks>Increment suspend counter.</remarks>
		/// <remarks>Used by views to read/write series of sequential records in a short time.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.100.</detail>
		public void SuspendWindow()
		{
			Log.Notice(this, "MethodEnter: SuspendWindow");
			try
			{
				// //////////
				// Function.
				// ---------

				_WindowSuspendCount++;

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "SuspendWindow");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "SuspendWindow", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Resume auto-updating the cache window.
		/// </summary>
		/// <remarks>Decrement suspend counter when resuming.</remarks>
		/// <remarks>Update cache window.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.69.</detail>
		public void ResumeWindow()
		{
			Log.Notice(this, "MethodEnter: ResumeWindow");
			try
			{
				// //////////
				// Function.
				// ---------

				if (_WindowSuspendCount == 0)
				{
					Trace.Error(this, "Window suspend count is zero already");
					throw new ApplicationException("Window suspend count is zero already.");
				}

				// Decrement suspend counter.
				_WindowSuspendCount--;
				
				// Update the window when all suspends have been resumed.
				if (_WindowSuspendCount == 0)
				{
					Log.Notice(this, "Updating window on all resumed");
					uint windowStart = CalculateWindowStart();
					UpdateWindow(windowStart);
				}

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "ResumeWindow");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "ResumeWindow", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Check whether a seqeuntial record is within cache window (or not).
		/// </summary>
		/// <param name="seqNumber">The sequential record number</param>
		/// <returns>A boolean value indicating that the record is or is not within cache window</returns>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.68.</detail>
		protected virtual bool IsSeqRecordInWindow(uint seqNumber)
		{
			// The window is half-open. With start 31 and size 20 it covers records 31 to 50. A
			// size of 0 covers nothing.
			return seqNumber >= _WindowStart && seqNumber < _WindowStart + _WindowSize;
		}

		/// <summary>
		/// Calculate start of cache window.
		/// </summary>
		/// <returns>Number of the first sequential record within the window</returns>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.60.</detail>
		protected virtual uint CalculateWindowStart()
		{
			Log.Notice(this, "MethodEnter: CalculateWindowStart");
			try
			{
				// //////////
				// Function.
				// ---------

				// When the number of records in the sequential record area is not larger than maximum size of cache window,
				// the cache window shall be set to start at the first record.
				if (_View.RecordCount <= WindowMaxSize)
				{
					Log.Debug(this, string.Format("Record count less or equal than maximum cache window size (cnt={0},num=1)", _View.RecordCount));

					// //////////
					// Trace the successful end of the composite method.
					// ------------------------------------------------
					LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", 1);
					// With 20 or fewer records a window starting at 1 covers the whole area. For
					// example, with 15 records UpdateWindow gives it size 15.
					return 1;
				}

				// When the current record is not set,
				// the cache window shall remain unchanged.
				if (_CurrentRecord == 0)
				{
					Log.Debug(this, string.Format("Current record not set (num={0})", _WindowStart));

					// //////////
					// Trace the successful end of the composite method.
					// ------------------------------------------------
					LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", 1);
					// No current record has been set yet, so the window is left where it is.
					return _WindowStart;
				}

				// When the current record is positioned within the threshold of the left cache window edge...
				if (_CurrentRecord < _WindowStart + _WindowThreshold)
				{
					// When there is enough room before the current record,
					// move the window, centering the current record by placing 10 records before it.
					if (_CurrentRecord - 1 >= 10)
					{
						// Place cache window to center on current record.
						uint windowStart1 = _CurrentRecord - 10;
						Log.Debug(this, string.Format("Shift cache window left to recenter current record (curr={0},num={1})", _CurrentRecord, windowStart1));

						// //////////
						// Trace the successful end of the composite method.
						// ------------------------------------------------
						LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", windowStart1);
						return windowStart1;
					}

					// When there is not, align the window with the start of the sequential record area.
					Log.Debug(this, string.Format("Align cache window left edge with view start (curr={0},num=1)", _CurrentRecord, 1u));
					
					// //////////
					// Trace the successful end of the composite method.
					// ------------------------------------------------
					LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", 1);
					return 1;
				}

				// When the current record is positioned within the threshold of the right cache window edge,
				// the cache window shall be moved in order to place the current record in the middle.
				if (_CurrentRecord + _WindowThreshold >= _WindowStart + _WindowSize)
				{
					// When there is enough room past the current record,
					// move the window, centering the current record by placing 10 records before it.
					if (_CurrentRecord - 1 - 10 <= _View.RecordCount - WindowMaxSize)
					{
						// Place cache window to center on current record.
						uint windowStart1 = _CurrentRecord - 10;
						Log.Debug(this, string.Format("Shift cache window right to recenter current record (curr={0},num={1})", _CurrentRecord, windowStart1));

						// //////////
						// Trace the successful end of the composite method.
						// ------------------------------------------------
						LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", windowStart1);
						return windowStart1;
					}

					// When there is not, align the window with the end of the sequential record area.
					uint windowStart2 = 1 + _View.RecordCount - WindowMaxSize;
					Log.Debug(this, string.Format("Align cache window right edge with view end (curr={0},num={1})", _CurrentRecord, windowStart2));

					// //////////
					// Trace the successful end of the composite method.
					// ------------------------------------------------
					LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", windowStart2);
					return windowStart2;
				}

				// When the current record is not within the threshold of the edges,
				// the cache window shall remain unchanged.
				Log.Debug(this, string.Format("Continue to use current cache window start (num={0})", _WindowStart));

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "CalculateWindowStart", _WindowStart);
				return _WindowStart;
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CalculateWindowStart", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Update window.
		/// </summary>
		/// <param name="windowStart">The number of the first record of the contiguous range of cached sequential records</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.102.</detail>
		protected virtual void UpdateWindow(uint windowStart)
		{
			Log.Notice(this, "MethodEnter: UpdateWindow " + windowStart);
			try
			{
				// //////////
				// Function.
				// ---------

				uint recordCount = _View.RecordCount;

				// When the maximum size of the window is available, use it.
				uint windowSize;
				// The window takes its full size of 20 only if it still ends at or before the last
				// record. Start 81 with 100 records gives 80 + 20 = 100, so size 20 is used.
				if (windowStart - 1 + WindowMaxSize <= recordCount)
				{
					windowSize = _WindowMaxSize;
					Log.Debug(this, string.Format("Sufficient room to use maximum size (start={0},size={1},cnt={2})", windowStart, windowSize, recordCount));
				}
				// When the maximum size of the cache window is not available, let it end at the end of the sequential record area.
				else
				{
					// Otherwise the window is cut to end at the last record. Start 90 with 95
					// records gives size 95 - 89 = 6.
					windowSize = _View.RecordCount - (windowStart - 1);
					Log.Debug(this, string.Format("Not sufficient room to use maximum size (start={0},size={1},cnt={2})", windowStart, windowSize, recordCount));
				}

				// Check for changes to window.
				if (windowStart == _WindowStart && windowSize == _WindowSize)
				{
					Log.Debug(this, string.Format("Cache window start/size not changed"));
				}

				Log.Debug(this, string.Format("Moving cache window (start={0},size={1})", windowStart, windowSize));

				// Update window.
				_WindowStart = windowStart;
				_WindowSize  = windowSize;

				// Uncache all records that are not in the window anymore.
				ArrayList seqRecordCacheFlushList = new ArrayList(_SeqRecordCache.Count);
				foreach (uint seqNumber in _SeqRecordCache.Keys)
				{
					// Records 1 and RecordCount stay cached whatever the window, matching
					// IsSeqRecordEligibleForCaching.
					if (seqNumber == 1 || seqNumber == _View.RecordCount)
						continue;	// Edge records are always kept
					if (seqNumber < windowStart || seqNumber >= windowStart + windowSize)
					{
						Log.Debug(this, string.Format("Discarding cached seq record (num={0})", seqNumber));
						seqRecordCacheFlushList.Add(seqNumber);
					}
				}
				foreach (uint index in seqRecordCacheFlushList)
				{
					_SeqRecordCache.Remove(index);
				}

				// Fetch all records within window that are not yet cached.
				ArrayList seqRecordCacheCatchUpRangeList = new ArrayList();
				// Zero means no gap is open. Record numbers start at 1, so 0 can never be a real
				// lower bound.
				uint      lower = 0;
				uint      upper = 0;
				// Uncached numbers are grouped into contiguous ranges so each gap costs one
				// request. For a window of 5..9 with 6 and 7 cached, the ranges are [5,5] and
				// [8,9].
				for (uint seqNumber = windowStart; seqNumber < windowStart + windowSize; seqNumber++)
				{
					if (_SeqRecordCache.ContainsKey(seqNumber))
					{
						if (lower != 0)
						{
							Log.Debug(this, string.Format("Requiring seq record range (lower={0},upper={1})", lower, upper));
							seqRecordCacheCatchUpRangeList.Add(new SeqRecordIndexRange(lower, upper));
							lower = 0;
						}
						continue;
					}
					if (lower == 0)
						lower = seqNumber;
					upper = seqNumber;
				}
				// This closes a gap that runs to the window's last record.
				if (lower != 0)
				{
					Log.Debug(this, string.Format("Requiring seq record range (lower={0},upper={1})", lower, upper));
					seqRecordCacheCatchUpRangeList.Add(new SeqRecordIndexRange(lower, upper));
				}
				
				// Fetch known caching ranges.
				if (seqRecordCacheCatchUpRangeList.Count != 0)
				{
					SeqRecordIndexRange[] seqRecordCacheCatchUpRanges = (SeqRecordIndexRange[]) seqRecordCacheCatchUpRangeList.ToArray(typeof (SeqRecordIndexRange));
					FetchSeqRecords(seqRecordCacheCatchUpRanges);
				}

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "UpdateWindow");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "UpdateWindow", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Handle notification of restructured sequential record area.
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.78.</detail>
		protected virtual void HandleViewRestructured(DataViewAccess sender)
		{
			Log.Notice(this, "MethodEnter: HandleViewRestructured");
			try
			{
				// //////////
				// Suspend window updating.
				// ------------------------
				SuspendWindow();
				try
				{
					// Flush cache.
					ClearSeqRecordCache();

					// Set current record.
					CurrentRecord = 1u;
				}
				finally
				{
					// Resume window updating.
					ResumeWindow();
				}

				// //////////
				// Force direct retrieval of first record.
				// --------------------------------------
				SeqRecordIndexRange[] seqRecordCacheRanges;
				BoRecord              firstRecord;
				// The window fetch may already have marked record 1 as pending. Lookup counts a
				// pending slot as cached, so it is not requested twice.
				if (!LookupSeqRecord(1, out firstRecord))
				{
					seqRecordCacheRanges = new SeqRecordIndexRange[1] {new SeqRecordIndexRange(1, 1) };
					FetchSeqRecords(seqRecordCacheRanges);
				}

				// Force direct retrieval of last record.
				uint recordCount = _View.RecordCount;
				BoRecord lastRecord;
				// On an empty view the record count is 0, which the lookup precondition rejects.
				// The exception is then logged by the catch below.
				if (!LookupSeqRecord(recordCount, out lastRecord))
				{
					seqRecordCacheRanges = new SeqRecordIndexRange[1] {new SeqRecordIndexRange(recordCount, recordCount) };
					FetchSeqRecords(seqRecordCacheRanges);
				}

				// //////////
				// Trace the successful end of the handler.
				// --------------------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleViewRestructured");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// ----------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewRestructured", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notifier of sequential record retrieval.
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="number">The sequential record number</param>
		/// <param name="index">The sequential record index</param>
		/// <param name="error">The exception (if any)</param>
		/// <param name="record">The sequential record (if no error)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.88.</detail>
		protected virtual void HandleSeqRecordRetrieved(DataViewAccess sender, uint number, uint index, Exception error, BoRecord record)
		{
			string errorMessage = error == null? "-none-": error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSeqRecordRetrieved, number:{0}, index:{1}, error:{2}", number, index, errorMessage));
			try
			{
				// //////////
				// Function.
				// ---------

				// Cache the sequential record just retrieved.
				if (error == null && record != null)
				{
					CacheSeqRecord(record);
				}

				// //////////
				// Trace the end of the handler.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordRetrieved");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordRetrieved", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notification that a sequential record is about to be inserted.
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="record">The sequential record (if any; otherwise null)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.202.</detail>
		protected virtual void HandleSeqRecordInserting(DataViewAccess sender, BoRecord record)
		{
			Log.Notice(this, "MethodEnter: HandleSeqRecordInserting");
			try
			{
				// //////////
				// Function.
				// ---------

				// Insert/cache the newly written record.
				InsertRecord(record);

				// //////////
				// Trace the end of the composite method.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordInserting");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				// View event handlers log exceptions and do not rethrow them, so the event source
				// does not receive them.
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordInserting", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notification that a sequential record has been inserted (or not).
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="seqNumber">The new sequential record number</param>
		/// <param name="seqIndex">The new sequential record index</param>
		/// <param name="error">The exception (if any)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.206.</detail>
		protected virtual void HandleSeqRecordInserted(DataViewAccess sender, uint seqNumber, uint seqIndex, Exception error)
		{
			string errorMessage = error == null? "-none-": error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSeqRecordInserted, seqNumber:{0}, seqIndex:{1}, error:{2}", seqNumber, seqIndex, errorMessage));
			try
			{
				// //////////
				// Function.
				// ---------

				// Remove record from cache and reset state (if any).
				if (error != null)
				{
					// A failed insert reverses the shifts made by InsertRecord while it was being
					// inserted. A successful insert needs no further work because the record is
					// already cached.
					RemoveRecord(seqNumber, seqIndex);
				}

				// //////////
				// Trace the end of the composite method.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordInserted");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordInserted", e.Message, null);
			}
		}

		/// <summary>
		/// Insert record.
		/// </summary>
		/// <param name="record">The record</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.127.</detail>
		protected virtual void InsertRecord(BoRecord record)
		{
			Log.Notice(this, "MethodEnter: InsertRecord");
			try
			{
				// //////////
				// Require.
				// --------
				DbC.RequireParameterNotNull(this, record);

				// //////////
				// Function.
				// ---------

				// Fix sequential indexes for cashed records affected by insertion.
				FixSeqIndexesAfterInsertion(record.SeqIndex);

				// Fix sequential numbers for cached records affected by insertion.
				FixSeqNumbersAfterInsertion(record.SeqNumber);

				// Fix current record number to keep cached record.
				FixCurrentRecordAfterInsertion(record.SeqNumber);

				// Cache window moves by writing (histreisis with moving towards window).
				FixCacheWindowAfterInsertion(record.SeqNumber);

				// Cache window enlarges (by writing past end).
				ExtendCacheWindowAfterInsertion(record.SeqNumber);

				// Flush cached edge records pushed away by insertion to window area.
				UncacheEdgeRecordsPushedAwayByInsertion(record.SeqNumber);

				// Cache record.
				CacheSeqRecord(record);

				// //////////
				// Trace the successful end of the composite method.
				// ------------------------------------------------
				LogTrace.Method.TerminateNormally(this, "InsertRecord");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "InsertRecord", e.Message, null);
			}
		}

		/// <summary>
		/// Fix sequential indexes for cached records affected by insertion.
		/// </summary>
		/// <param name="seqIndex">The sequential record index of the inserted record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.122.</detail>
		protected virtual void FixSeqIndexesAfterInsertion(uint seqIndex)
		{
			// Records not part of database.
			// This happens when record count currently was zero.
			if (seqIndex >= _View.DataSet.SeqRecordCount)
			{
				return;
			}

			// Check all records for seqIndex >= inserted seqIndex, increment seqIndex.
			foreach (BoRecord record in _SeqRecordCache.Values)
			{
				if (record == null)
				{
					continue;
				}
				if (record.SeqIndex >= seqIndex)
				{
					record.SeqIndex = record.SeqIndex + 1;
				}
			}
		}

		/// <summary>
		/// Fix sequential numbers for cached records affected by insertion.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the inserted record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.70.</detail>
		protected virtual void FixSeqNumbersAfterInsertion(uint seqNumber)
		{
			// Out of range records exceeding record count.
			// Happens at end of insertion sequences, e.g. when the last records has been removed
			// before the desired new before last record can be inserted.
			if (seqNumber >= _View.RecordCount)
			{
				return;
			}

			// Fix index of currently cached records.
			foreach (BoRecord record in _SeqRecordCache.Values)
			{
				if (record == null)
					continue;
				// The records are renumbered in place first. The table keys are renumbered
				// separately below so that key and SeqNumber stay equal.
				if (record.SeqNumber >= seqNumber)
				{
					record.SeqNumber = record.SeqNumber + 1;
				}
			}

			// Repair cache table.
			Hashtable newSeqRecordCache = new Hashtable(_SeqRecordCache.Count);
			foreach (DictionaryEntry entry in _SeqRecordCache)
			{
				uint      seqIndex = (uint) entry.Key;
				BoRecord record   = (BoRecord) entry.Value;
				if (seqIndex >= seqNumber)
				{
					// Pending null slots at or after the insertion point are dropped rather than
					// shifted, because their response would carry the old number.
					// HandleSeqRecordFetched then ignores that response as having no cache entry.
					if (record == null)
						continue;
					seqIndex++;
				}
				newSeqRecordCache[seqIndex] = record;
			}
			_SeqRecordCache = newSeqRecordCache;
		}

		/// <summary>
		/// Fix current record number to keep cached record.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the inserted record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.101.</detail>
		protected virtual void FixCurrentRecordAfterInsertion(uint seqNumber)
		{
			// When record has been inserted before the current record, increment number of current record.
			if (seqNumber <= _CurrentRecord)
			{
				_CurrentRecord++;
				Log.Debug(this, string.Format("Fixed current record number due to insertion before current record (curr={0},num={1})", _CurrentRecord, seqNumber));
			}
		}

		/// <summary>
		/// Fix the cache window to accommodate for the inserted record.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the inserted record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.179.</detail>
		protected virtual void FixCacheWindowAfterInsertion(uint seqNumber)
		{
			// When the inserted record number is less than or equal to the first record of the cache window,
			// update the cache window start to keep all records within cache window, unchanged size.
			if (seqNumber <= _WindowStart)
			{
				_WindowStart++;
				Log.Debug(this, string.Format("Fixed cache window start due to insertion before cache window (start={0},size={1},num={2})", _WindowStart, _WindowSize, seqNumber));
			}

			// When the inserted record number is within the range of records covered by cache window,
			// increase the size of range to cover the pushed away edge record (if not maximum window size has been reached).
			else if (seqNumber < _WindowStart + _WindowSize)
			{
				// When the cache window is at its maximum size (range holds 20+ records),
				// remove the cached edge record pushed away (as seqNumber is less than maximum window edge).
				if (_WindowSize >= _WindowMaxSize)
				{
					_SeqRecordCache.Remove(_WindowStart + _WindowSize);
					Log.Debug(this, string.Format("Removed pushed-away record from cache (num={0},cnt={1})", _WindowStart+_WindowSize, _SeqRecordCache.Count));
				}

				// When the cache window is not yet at its maximum size,
				// just enlarge the window on the right for the pushed away edge record.
				else
				{
					// Below full size, the window grows by one so the pushed record stays inside
					// it.
					_WindowSize++;
					Log.Debug(this, string.Format("Extended cache window right edge to cover again the pushed-away record (start={0},size={1},num={2})", _WindowStart, _WindowSize, seqNumber));
				}
			}
		}

		/// <summary>
		/// Extend the cache window to accommodate for the inserted record.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the inserted record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.108.</detail>
		protected virtual void ExtendCacheWindowAfterInsertion(uint seqNumber)
		{
			// When the cache window is at its maximum size, do not extend any more.
			if (_WindowSize >= _WindowMaxSize)
			{
				return;
			}

			// When the inserted record number is just before the left edge of the cache window, update window and window start.
			if (seqNumber + 1 == _WindowStart)
			{
				_WindowStart--;
				_WindowSize++;
				Log.Debug(this, string.Format("Extended cache window left edge to cover inserted record (start={0},size={1},num={2})", _WindowStart, _WindowSize, seqNumber));
			}

			// When the inserted record number is just behind the right edge of the cache window, extend the window size.
			else if (seqNumber == _WindowStart + _WindowSize)
			{
				_WindowSize++;
				Log.Debug(this, string.Format("Extended cache window right edge to cover inserted record (start={0},size={1},num={2})", _WindowStart, _WindowSize, seqNumber));
			}
		}

		/// <summary>
		/// Flush cached edge records pushed away by insertion to window area.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the inserted record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.135.</detail>
		protected virtual void UncacheEdgeRecordsPushedAwayByInsertion(uint seqNumber)
		{
			// Case 1:
			// First record (1) inserted before old second record (2) is out of cache window.
			if (seqNumber == 1 && _SeqRecordCache.ContainsKey(2) && !IsSeqRecordInWindow(2))
			{
				_SeqRecordCache.Remove(2);
				Log.Debug(this, string.Format("Removed record from cache because it has lost its first record status (num=2,cnt={0})", _SeqRecordCache.Count));
			}

			// Case 2:
			// Last record (n) inserted after old second-to-last record (n-1) is out of cache window.
			else
			{
				uint recordCount = _View.RecordCount;
				// This is the mirror case for a new last record. The old last record, now at
				// RecordCount - 1, is dropped if it lies outside the window.
				if (recordCount > 1 && seqNumber == recordCount && _SeqRecordCache.ContainsKey(recordCount - 1) && !IsSeqRecordInWindow(recordCount - 1))
				{
					_SeqRecordCache.Remove(recordCount - 1);
					Log.Debug(this, string.Format("Removed record from cache because is has lost its last record status (num={0},cnt={1})", recordCount - 1, _SeqRecordCache.Count));
				}
			}
		}

		/// <summary>
		/// Remove record.
		/// </summary>
		/// <param name="seqNumber">The sequential record number</param>
		/// <param name="seqIndex">The sequential record index</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.112.</detail>
		protected virtual void RemoveRecord(uint seqNumber, uint seqIndex)
		{
			Log.Notice(this, string.Format("MethodEnter: RemoveRecord, seqNumber:{0}, seqIndex:{1}", seqNumber, seqIndex));
			try
			{
				// //////////
				// Check if cached.
				// ----------------
				if (!_SeqRecordCache.ContainsKey(seqNumber))
				{
					Log.Debug(this, string.Format("Record not cached (num={0})", seqNumber));

					// Numbers, current record and window were shifted even though the record was not cached.
					FixSeqIndexesAfterRemoval(seqIndex);
					FixSeqNumbersAfterRemoval(seqNumber);
					FixCurrentRecordAfterRemoval(seqNumber);
					FixCacheWindowAfterRemoval(seqNumber);

					// //////////
					// Trace the end of the handler.
					// -------------------------------
					LogTrace.Method.TerminateNormally(this, "HandleSeqRecordRemoved");
					return;
				}

				// Remove from cache.
				_SeqRecordCache.Remove(seqNumber);
				Log.Debug(this, string.Format("Removed record from cache (num={0},cnt={1})", seqNumber, _SeqRecordCache.Count));

				// Fix sequential indexes for cashed records affected by removal.
				FixSeqIndexesAfterRemoval(seqIndex);

				// Fix sequential numbers for cached records affected by removal.
				FixSeqNumbersAfterRemoval(seqNumber);

				// Fix the current record number.
				FixCurrentRecordAfterRemoval(seqNumber);

				// Fix the number of the start and the size of the cache window.
				FixCacheWindowAfterRemoval(seqNumber);

				// //////////
				// Cache yet unknown records to maintain a full cache window.
				// --------------------------------------------------------------
				uint recordCount = _View.RecordCount;
				// Do not cache if there are no records anymore.
				if (recordCount != 0)
				{
					ArrayList seqRecordCacheRangeList = new ArrayList();

					// Optionally cache the record read to ensure maximum cache window size.
					uint fillSeqNumber = ChooseSeqRecordToCacheAfterRemoval();
					// Zero means the window needs no fill record.
					if (fillSeqNumber != 0)
					{
						seqRecordCacheRangeList.Add(new SeqRecordIndexRange(fillSeqNumber, fillSeqNumber));
					}

					// When the first record is not yet cached, retrieve it (if not just cached as fill record).
					if (fillSeqNumber != 1 && !_SeqRecordCache.ContainsKey(1))
					{
						seqRecordCacheRangeList.Add(new SeqRecordIndexRange(1, 1));
					}

					// When the last record is not yet cached, retrieve it (if not just cached as fill record).
					if (fillSeqNumber != recordCount && recordCount != 1 && !_SeqRecordCache.ContainsKey(recordCount))
					{
						seqRecordCacheRangeList.Add(new SeqRecordIndexRange(recordCount, recordCount));
					}

					// Fetch additional record if any.
					SeqRecordIndexRange[] seqRecordCacheRanges = SeqRecordIndexRange.UnionRanges((SeqRecordIndexRange[]) seqRecordCacheRangeList.ToArray(typeof (SeqRecordIndexRange)));
					FetchSeqRecords(seqRecordCacheRanges);
				}

				// //////////
				// Trace the end of the handler.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "RemoveRecord");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "RemoveRecord", e.Message, null);
			}
		}

		/// <summary>
		/// Fix sequential indexes for cached records affected by removal.
		/// </summary>
		/// <param name="seqIndex">The sequential record index of the removed record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.85.</detail>
		protected virtual void FixSeqIndexesAfterRemoval(uint seqIndex)
		{
			// Removal after end of record seq.
			// There is no record at seqIndex in records removed.
			if (seqIndex > _View.DataSet.SeqRecordCount)
			{
				return;
			}

			// Check all cached records for seqIndex >= removed seqIndex, decrement seqIndex.
			foreach (BoRecord record in _SeqRecordCache.Values)
			{
				if (record == null)
				{
					continue;
				}
				if (record.SeqIndex >= seqIndex)
				{
					record.SeqIndex = record.SeqIndex - 1;
				}
			}
		}

		/// <summary>
		/// Fix sequential numbers for cached records affected by removal.
		/// </summary>
		/// <param name="seqNumber">The sequential number of the removed record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.134.</detail>
		protected virtual void FixSeqNumbersAfterRemoval(uint seqNumber)
		{
			// Out of range records exceeding record count.
			// Happens after removal of last record while cache removed record did not yet get updated.
			if (seqNumber > _View.RecordCount)
			{
				return;
			}

			// Fix number of currently cached records.
			foreach (BoRecord record in _SeqRecordCache.Values)
			{
				if (record == null)
					continue;
				if (record.SeqNumber >= seqNumber)
				{
					record.SeqNumber = record.SeqNumber - 1;
				}
			}

			// Repair cache table.
			Hashtable newSeqRecordCache = new Hashtable(_SeqRecordCache.Count);
			foreach (DictionaryEntry entry in _SeqRecordCache)
			{
				uint  cachedSeqNumber = (uint) entry.Key;
				BoRecord record   = (BoRecord) entry.Value;
				if (cachedSeqNumber >= seqNumber)
				{
					if (record == null)
						continue;
					cachedSeqNumber--;
				}
				newSeqRecordCache[cachedSeqNumber] = record;
			}
			_SeqRecordCache = newSeqRecordCache;
		}

		/// <summary>
		/// Fix the current record number to accommodate for the removed record.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the removed record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.88.</detail>
		protected virtual void FixCurrentRecordAfterRemoval(uint seqNumber)
		{
			// When the removed record is before the current record, decrement the current record number.
			if (seqNumber < _CurrentRecord)
			{
				_CurrentRecord--;
				Log.Debug(this, string.Format("Fixed current record number due to removal before current record (curr={0},num={1})", _CurrentRecord, seqNumber));
			}
			// When the removed record is the current record at the view end,
			// use the last record (remaining in the sequential record area) now as current.
			else if (seqNumber == _CurrentRecord && seqNumber > _View.RecordCount)
			{
				if (_View.RecordCount != 0)
					_CurrentRecord = _View.RecordCount;
				else
					_CurrentRecord = 0;
				Log.Debug(this, string.Format("Fixed current record number due to removal of current record at the view end (curr={0})", _CurrentRecord));
			}
		}

		/// <summary>
		/// Fix cache window.
		/// </summary>
		/// <param name="seqNumber">The sequential record number of the removed record</param>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.84.</detail>
		protected virtual void FixCacheWindowAfterRemoval(uint seqNumber)
		{
			// When the removed record is before the cache window, move the window start back by one record.
			if (seqNumber < _WindowStart)
			{
				_WindowStart--;
				Log.Debug(this, string.Format("Fixed cache window start due to removal before cache window (start={0},size={1},num={2})", _WindowStart, _WindowSize, seqNumber));
			}
			// When the removed record is within the cache window, fix the window size accordingly.
			else if (seqNumber < _WindowStart + _WindowSize)
			{
				_WindowSize--;
				Log.Debug(this, string.Format("Fixed cache window size due to removal from inside cache window (start={0},size={1},num={2})", _WindowStart, _WindowSize, seqNumber));
			}
		}

		/// <summary>
		/// Chose sequential record to be cached for cache window to reach maximum size after removal.
		/// </summary>
		/// <returns>Number of sequential record to be cached or 0 (if none)</returns>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.106.</detail>
		protected virtual uint ChooseSeqRecordToCacheAfterRemoval()
		{
			uint recordCount = _View.RecordCount;

			// Cache window at maximum size, nothing to do.
			if (_WindowSize >= _WindowMaxSize || _WindowSize >= recordCount)
			{
				return 0;
			}

			// Cache window at end is not full.
			// Fill window with the record before it.
			if (_WindowStart - 1 + _WindowSize == recordCount)
			{
				Log.Debug(this, string.Format("Read record before cache window touching the view end (num={0})", _WindowStart - 1));
				return _WindowStart - 1;
			}

			// Cache window at beginning is not full.
			// Fill window with the record behind it.
			if (_WindowStart == 1)
			{
				Log.Debug(this, string.Format("Read record behind cache window touching the view beginning (num={0})", _WindowStart + _WindowSize));
				return _WindowStart + _WindowSize;
			}

			// Test whether to read record before cache window as first cached record:
			if (_CurrentRecord < _WindowStart)
			{
				// When the current record is before the first cached record,
				// read and cache the record before the cache window.
				Log.Debug(this, string.Format("Read record before cache window to come closer to current record (num={0},curr={1})", _WindowStart - 1, _CurrentRecord));
				return _WindowStart - 1;
			}

			// Test whether to read record behind cache window as last cached record:
			if (_CurrentRecord >= _WindowStart + _WindowSize)
			{
				// When the current record is after the last cached record,
				// read and cache the record behind the cache window.
				Log.Debug(this, string.Format("Read record behind cache window to come closer to current record (num={0},curr={1})", _WindowStart + _WindowSize, _CurrentRecord));
				return _WindowStart + _WindowSize;
			}

			// Otherwise read the record on the side of the cache window edge nearer to the current record
			// to reduce distance imbalance.
			uint distanceToLeft  = _CurrentRecord - _WindowStart;
			uint distanceToRight = _WindowStart + _WindowSize - 1 - _CurrentRecord;
			if (distanceToLeft < distanceToRight)
			{
				Log.Debug(this, string.Format("Read record before cache window to reduce edge distance imbalance (num={0},curr={1},left={2},right={3})", _WindowStart - 1, _CurrentRecord, distanceToLeft, distanceToRight));
				return _WindowStart - 1;
			}
			// The tie possibility distanceToLeft == distanceToRight is intentionally ignored and result as for `else-case`.
			else
			{
				Log.Debug(this, string.Format("Read record behind cache window to reduce edge distance imbalance (num={0},curr={1},left={2},right={3})", _WindowStart + _WindowSize, _CurrentRecord, distanceToLeft, distanceToRight));
				return _WindowStart + _WindowSize;
			}

		}

		/// <summary>
		/// Handle notification that sequential record is about to be updated.
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="record">The sequential record to be updated</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.203.</detail>
		protected virtual void HandleSeqRecordUpdating(DataViewAccess sender, BoRecord record)
		{
			Log.Notice(this, string.Format("MethodEnter: HandleSeqRecordUpdating"));
			try
			{
				// //////////
				// Function.
				// ---------

				// Cache record written (if any; to be seen as repair proposal to be followed).
				CacheSeqRecord(record);

				// //////////
				// Trace the end of the notifier.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordUpdating");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the notifier.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordUpdating", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notification that a sequential record has been updated (or not).
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="seqNumber">The sequential record number</param>
		/// <param name="seqIndex">The sequential record index</param>
		/// <param name="error">The exception (if any)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.204.</detail>
		protected virtual void HandleSeqRecordUpdated(DataViewAccess sender, uint seqNumber, uint seqIndex, Exception error)
		{
			string errorMessage = error == null? "-none-": error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSeqRecordUpdated, seqNumber:{0}, seqIndex:{1}, error:{2}", seqNumber, seqIndex, errorMessage));
			try
			{
				// //////////
				// Function.
				// ---------

				// Remove record from cache and refetch (if any).
				// Initial assignment has already failed and cached record is so outdated.
				if (error != null && _SeqRecordCache.ContainsKey(seqNumber))
				{
					_SeqRecordCache.Remove(seqNumber);
					SeqRecordIndexRange[] seqRecordCacheRange = {new SeqRecordIndexRange(seqNumber)};
					FetchSeqRecords(seqRecordCacheRange);
				}

				// //////////
				// Trace the end of the composite method.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordUpdated");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordUpdated", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notifier of special record retrieval.
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="specialId">The command string of the special record</param>
		/// <param name="error">The exception (if any; otherwise null)</param>
		/// <param name="record">The special record (if no error)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.161.</detail>
		protected virtual void HandleSpecialRecordRetrieved(DataViewAccess sender, string specialId, Exception error, BoRecord record)
		{
			string errorMessage = error == null? "-none-": error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSpecialRecordRetrieved, specialId:{0}, error:{1}", specialId, errorMessage));
			try
			{
				// //////////
				// Function.
				// ---------

				// Cache the special record just retrieved.
				if (error == null && record != null)
				{
					CacheSpecialRecord(record);
				}

				// //////////
				// Trace the end of the handler.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordRetrieved");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordRetrieved", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notification that a special record is about to be written.
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="specialId">The command string of the special record</param>
		/// <param name="record">The special record (if any; otherwise null)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.198.</detail>
		protected virtual void HandleSpecialRecordUpdating(DataViewAccess sender, string specialId, BoRecord record)
		{
			Log.Notice(this, "MethodEnter: HandleSpecialRecordUpdating, specialId: " + specialId);
			try
			{
				// //////////
				// Function.
				// ---------

				// Cache special record written (or updated) (if any).
				CacheSpecialRecord(record);

				// //////////
				// Trace the end of the handler.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordUpdating");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordUpdating", e.Message, null);
			}
		}

		/// <summary>
		/// Handle notification that a special record has been written (or not).
		/// </summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="specialId">The command string of the special record</param>
		/// <param name="error">The exception (if any)</param>
		/// <remarks>For virtual dispatch.</remarks>
		/// <remarks>Not to be invoked indirectly.</remarks>
		/// <detail>ECD, Section 6.3.199.</detail>
		protected virtual void HandleSpecialRecordUpdated(DataViewAccess sender, string specialId, Exception error)
		{
			string errorMessage = error == null? "-none-": error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSpecialRecordUpdated, specialId:{0}, error:{1}", specialId, errorMessage));
			try
			{
				// //////////
				// Function.
				// ---------

				// Remove special record from cache (if any; to be seen as repair proposal to be followed).
				if (error != null)
				{
					_SpecialRecordCache.Remove(specialId);
				}

				// //////////
				// Trace the end of the handler.
				// -------------------------------
				LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordUpdated");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordUpdated", e.Message, null);
			}
		}

		/// <summary>
		/// Retrieve sequential records.
		/// </summary>
		/// <param name="ranges">The sequential record ranges</param>
		/// <detail>ECD, Section 8.4.544.</detail>
		protected virtual void FetchSeqRecords(SeqRecordIndexRange[] ranges)
		{
			// //////////
			// Trace the entry of the composite method.
			// --------------------------------------------------
			Log.Notice(this, "MethodEnter: FetchSeqRecords");
			try
			{
				// //////////
				// Function.
				// ---------

				// Declare all records to be fetched as pending.
				Guid   invokeId = Guid.NewGuid();
				foreach (SeqRecordIndexRange range in ranges)
				{
					for (uint seqNumber = range.Lower; seqNumber <= range.Upper; seqNumber++)
					{
						// Each requested number gets a null entry before the request goes out.
						// HandleSeqRecordFetched accepts a response only while its key still holds
						// null, so a pending slot tells it the answer is still wanted.
						// LookupSeqRecord also reports a pending slot as cached, which keeps later
						// callers from requesting the same number twice.
						_SeqRecordCache[seqNumber] = null;
					}
				}

				// Delegate retrieval to data set.
				Log.Debug(this, string.Format("Fetching seq records (id={0})", invokeId));
				// The pending entries are set first so that a response delivered during this call
				// already finds its null slot.
				_View.GetSequentialRecords(invokeId, ranges, new ServerSeqProvidedHandler(HandleSeqRecordFetched));

				// //////////
				// Trace the end of the composite method.
				// ------------------------------------
				LogTrace.Method.TerminateNormally(this, "FetchSeqRecords");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the composite method.
				// --------------------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "FetchSeqRecords", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Handle notification of sequential record retrieved (or not).
		/// </summary>
		/// <param name="invokeId">The invocation identifier</param>
		/// <param name="number">The sequential record number</param>
		/// <param name="error">The exception (if any; otherwise null)</param>
		/// <param name="record">The sequential record (if no error)</param>
		/// <detail>ECD, 6.3.154.</detail>
		protected virtual void HandleSeqRecordFetched(Guid invokeId, uint number, Exception error, BoRecord record)
		{
			string errorMessage = error == null? "-none-": error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSeqRecordFetched, invokeId:{0}, number:{1}, error:{2}", invokeId, number, errorMessage));
			try
			{
				// //////////
				// Check whether completed with error.
				// -----------------------------------
				if (error != null)
				{
					// On error the pending null entry stays in place. The number is then still
					// reported as cached and is not requested again until the window moves past it
					// or the cache is cleared.
					Trace.Error(this, string.Format("Failed to fetch record (num={0})", number), error);

					// //////////
					// Trace the successful end of the handler.
					// -----------------------------------------
					LogTrace.Method.TerminateNormally(this, "HandleSeqRecordFetched");
					return;
				}

				// //////////
				// Check if current invocation.
				// ----------------------------
				BoRecord cachedRecord;
				// A missing key means the number left the cache after the request was sent, for
				// example because the window moved or the numbers were shifted. The late response
				// is then dropped and not cached again.
				if (!LookupSeqRecord(number, out cachedRecord))
				{
					Log.Debug(this, string.Format("Ignore fetched record without cache entry (num={0})", number));

					// //////////
					// Trace the successful end of the handler.
					// -----------------------------------------
					LogTrace.Method.TerminateNormally(this, "HandleSeqRecordFetched");
					return;
				}

				// Ignore obsolete responses.
				if (cachedRecord != null)
				{
					Log.Debug(this, string.Format("Ignore fetched record with already filled cache entry (num={0})", number));

					// //////////
					// Trace the successful end of the handler.
					// -----------------------------------------
					LogTrace.Method.TerminateNormally(this, "HandleSeqRecordFetched");
					return;
				}

				// //////////
				// Responses current invocation.
				// ---------------------------

				// Cache fetched record.
				CacheSeqRecord(record);

				// Trace the successful end of the handler.
				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordFetched");
			}
			catch (Exception e)
			{
				// //////////
				// Trace the unsuccessful end of the handler.
				// -----------------------------------------
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordFetched", e.Message, null);
				// Unlike the view event handlers, this callback rethrows, so a failure reaches the
				// caller of the callback.
				throw;
			}
		}

	}

}
