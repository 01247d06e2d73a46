using System;
using System.Collections;

using PrireLin;
using PrireLin.DataTypes.EC.Implementations;

using EHEnvelopeCurve.DataExchange.Interfaces;
using EHEnvelopeCurve.DataExchange.Interfaces.Expr;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
/// <summary>
/// This is a ViewServerTask that represents a populate command from the client to the 
/// remote persistence service.
/// </summary>
public class PopulateServerTask : ViewServerTask, IServerTaskSeqRecordProvider
	{
	/// <summary>
	/// EC expression tree (may be null) for the condition that must be satisfied by all 
	/// elements of the view
	/// </summary>
	protected BoExpression _Condition;

	/// <summary>
	/// Index of the first prefetched record
	/// </summary>
	protected uint _PrefetchStart;

	/// <summary>
	/// Number of prefetched records
	/// </summary>
	protected uint _PrefetchCount;

	/// <summary>
	/// Handler to call when this task is finished, or null
	/// </summary>
	protected ServerPopulateFinishedHandler _FinishedHandler;

	/// <summary>
	/// Handler to call about server's progress, or null
	/// </summary>
	protected ServerPopulateProceededHandler _ProceededHandler;

	/// <summary>
	/// Handler to call when the server has associated its filter with this 
	/// populate task, or null
	/// </summary>
	protected ServerPopulateFilteredHandler _FilteredHandler;

	/// <summary>
	/// Handler to call when the initial prefetch block is complete, or null
	/// </summary>
	protected ServerPopulatePrefetchedHandler _PrefetchedHandler;

	/// <summary>
	/// List of SeqRecordContentReceiver objects, one for each call to AddContentReceiver
	/// </summary>
	protected ArrayList _ContentReceivers;
		
	/// <summary>
	/// True iff the server has associated its filter with this 
	/// populate task
	/// </summary>
	protected bool _Filtered;

	/// <summary>
	/// The number of records that matched the view criterion, 
	/// only valid if _Filtered is true
	/// </summary>
	protected uint _FilteredRecordCount;

	/// <summary>
	/// Array of SeqRecordIndexRange, with each element corresponding to the 
	/// range of successfully provided, but not yet handled records. If zero, 
	/// all records have been provided and handled
	/// </summary>
	protected SeqRecordIndexRange[] _PendingRanges;

	/// <summary>
	/// .ctor
	/// </summary>
	/// <param name="invokeId">Remoting invocation ID</param>
	/// <param name="dataView">Remote data view</param>
	/// <param name="condition">Optional filter condition</param>
	/// <param name="prefetchStart">Starting record for the prefetch block</param>
	/// <param name="prefetchCount">Number of records to prefetch, maybe zero</param>
	/// <param name="proceededHandler">Handler to call about server's progress, or null</param>
	/// <param name="finishedHandler">Handler to call when this task is finished, or null</param>
	/// <param name="filteredHandler">Handler to call when the initial filtering was successful, or null</param>
	/// <param name="prefetchedHandler">Handler to call when the prefetch block was successful, or null</param>
	public PopulateServerTask(Guid invokeId, IDataView dataView, BoExpression condition, UInt32 prefetchStart, UInt32 prefetchCount, ServerPopulateProceededHandler proceededHandler, ServerPopulateFinishedHandler finishedHandler, ServerPopulateFilteredHandler filteredHandler, ServerPopulatePrefetchedHandler prefetchedHandler)
			:base(invokeId, dataView)
		{
		Log.Notice(this, $"MethodEnter: ctor PopulateServerTask, invokeId:{invokeId}, prefetchStart:{prefetchStart}, prefetchCount:{prefetchCount}");

		_Condition = condition;
		_PrefetchStart = prefetchStart;
		_PrefetchCount = prefetchCount;
		_ProceededHandler = proceededHandler;
		_FinishedHandler = finishedHandler;
		_FilteredHandler = filteredHandler;
		_PrefetchedHandler = prefetchedHandler;

		_ContentReceivers = new ArrayList();
		_PendingRanges = null;

		LogTrace.Method.TerminateNormally(this, "PopulateServerTask");
		}

	~PopulateServerTask()
		{
		Log.Notice(this, "MethodEnter: ~PopulateServerTask");
		}

	/// <summary>
	/// EC expression tree (may be null) for the condition that must be satisfied by all 
	/// elements of the view
	/// </summary>
	public BoExpression Condition
		{
		get { return _Condition; }
		}

	/// <summary>
	/// Index of the first prefetched record
	/// </summary>
	public UInt32 PrefetchStart
		{
		get { return _PrefetchStart; }
		}

	/// <summary>
	/// Number of prefetched records
	/// </summary>
	public UInt32 PrefetchCount
		{
		get { return _PrefetchCount; }
		}

	/// <summary>
	/// Determine whether this task may change the structure of SeqRecords in 
	/// the server's root table. This affects the validity of 
	/// the locally cached content of sequenced records
	/// </summary>
	public override bool IsChangingSeqRecordStructure
		{
		get { return false; }
		}

	/// <summary>
	/// Determine whether this task may change the content of SeqRecords in 
	/// the server's root table 
	/// </summary>
	public override bool IsChangingSeqRecordContent
		{
		get { return false; }
		}

	/// <summary>
	/// Determine whether this task may change the number mapping in 
	/// the server's root table. This affects the validity of the locally buffered 
	/// SeqRecord content, maybe even the count of available SeqRecords
	/// </summary>
	public override bool IsChangingRecordNumberMapping
		{
		// Populating changes the number mapping of the view, even though the records themselves
		// are left untouched.
		get { return true; }
		}

	/// <summary>
	/// Determine whether this task may change the structure of magic records
	/// </summary>
	public override bool IsChangingSpecialRecordStructure
		{
		get { return false; }
		}

	/// <summary>
	/// Determine whether this task may change the content of magic records
	/// </summary>
	public override bool IsChangingSpecialRecordContent
		{
		get { return false; }
		}
			
	/// <summary>
	/// Array of SeqRecordIndexRange, with each element corresponding to the 
	/// range of successfully provided, but not yet handled records. If zero, 
	/// all records have been provided and handled
	/// </summary>
	public SeqRecordIndexRange[] ProvidedRanges
		{
		get
			{
			if(_PendingRanges != null)
				{
				// A clone is returned so that callers cannot alter the pending set through the
				// array they receive.
				return (SeqRecordIndexRange[])_PendingRanges.Clone();
				}

			if(_PrefetchCount == 0)
				{
				return new SeqRecordIndexRange[0];
				}

			// Before DoExecute has run, the whole prefetch block is reported as pending. The upper
			// bound is inclusive: start 10 with count 5 gives 10..14. Zero count is handled
			// separately, because start + 0 - 1 would produce a bound below the start, or wrap
			// around when the start is zero.
			return new SeqRecordIndexRange[]{new SeqRecordIndexRange(_PrefetchStart, _PrefetchStart + _PrefetchCount - 1)};
			}
		}

	/// <summary>
	/// Add the specified parameters to a SeqRecordContentReceiver object and add that object to  
	/// the list of content receivers
	/// </summary>
	/// <param name="invokeId">Identifier of the invocation that caused the addition</param>
	/// <param name="ranges">SeqRecordIndexRange array that the receiver substream shall accept</param>
	/// <param name="providedHandler">Handler to invoke when new records have been provided</param>
	public void AddContentReceiver(Guid invokeId, SeqRecordIndexRange[] ranges, ServerSeqProvidedHandler providedHandler)
		{
		Log.Notice(this, $"MethodEnter: AddContentReceiver, invokeId:{invokeId}");

		try
			{
			// A receiver added after records have already been delivered is not sent those earlier
			// records.
			_ContentReceivers.Add(new SeqRecordContentReceiver(invokeId, ranges, providedHandler));

			LogTrace.Method.TerminateNormally(this, "AddContentReceiver");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "AddContentReceiver", exc.Message);

			throw;
			}
		}

	/// <summary>
	/// Asynchronously cancel the supply of record sequence content by the persistence server
	/// </summary>
	public virtual void Cancel()
		{
		Log.Notice(this, "MethodEnter: Cancel");

		try
			{
			Log.Warn("ECRemoting", "_DataView.CancelPopulate");

			// Cancellation is only requested here. Any records still pending are reported
			// afterwards by HandleServerPrefetchFinished, which also runs when the server cancels.
			_DataView.CancelPopulate();

			Log.Warn("ECRemoting", "_DataView.CancelPopulate done");

			LogTrace.Method.TerminateNormally(this, "Cancel");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "Cancel", exc.Message);

			throw;
			}
		}

	/// <summary>
	/// Start the operation that is requested with this task
	/// </summary>
	protected override void DoExecute()
		{
		Log.Notice(this, "MethodEnter: DoExecute");

		try
			{
			// These are reset on every execution, so a filter result left over from an earlier run
			// cannot affect the filtered-count check in HandleServerPrefetchFinished.
			_Filtered = false;
			_FilteredRecordCount = 0;

			if(_PrefetchCount == 0)
				{
				// An empty array, not null, marks the point where execution has started. From then
				// on, ProvidedRanges reports this set instead of rebuilding it from the prefetch
				// block.
				_PendingRanges = new SeqRecordIndexRange[0];
				}
			else
				{
				// Pending starts as the full inclusive prefetch range, the same range that
				// ProvidedRanges reports before execution. Each delivered record then removes its
				// own number from it.
				_PendingRanges = new SeqRecordIndexRange[]{new SeqRecordIndexRange(_PrefetchStart, _PrefetchStart + _PrefetchCount - 1)};
				}

			Expression condition = ExpressionNodeEvaluator.BuildRemotableExpression(_Condition);

			Log.Warn("ECRemoting", "_DataView.Populate");

			_DataView.Populate(_ServerInvokeId, condition, _PrefetchStart, _PrefetchCount);

			Log.Warn("ECRemoting", "_DataView.Populate done");

			LogTrace.Method.TerminateNormally(this, "DoExecute");
			}
		catch(PersistenceException exc)
			{
			Trace.CatchedException(this, exc);
			Trace.Error(this, "Persistence server failed to start populating the data view", exc);
			LogTrace.Method.TerminateAbnormal(this, "DoExecute", exc.Message);

			// Persistence failures are rethrown as a PersistenceServerException tagged with the
			// populate-data-view operation. All other exceptions propagate unchanged.
			throw new PersistenceServerException(PrireLin.DataTypes.EC.Enumerations.BoPersistenceOperation.PopulateDataView, exc.Message);
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "DoExecute", exc.Message);

			throw;
			}
		}

	/// <summary>
	/// Execute the stored completion action
	/// </summary>
	protected override void DoComplete()
		{
		Log.Notice(this, "MethodEnter: DoComplete");

		try
			{
			if(_FinishedHandler != null)
				{
				_FinishedHandler(_InvokeId, _Error);
				}

			LogTrace.Method.TerminateNormally(this, "DoComplete");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "DoComplete", exc.Message);

			throw;
			}
		}

	/// <summary>
	/// Called by the pass-through object with information about the sever's progress
	/// </summary>
	/// <param name="current">Number of items already handled</param>
	/// <param name="total">Total number of items to handle</param>
	public virtual void HandleServerProceeded(UInt32 current, UInt32 total)
		{
		Log.Notice(this, $"MethodEnter: HandleServerProceeded {current}/{total}");

		try
			{
			if(_ProceededHandler != null)
				{
				_ProceededHandler(_InvokeId, current, total);
				}
			
			LogTrace.Method.TerminateNormally(this, "HandleServerProceeded");
			}
		catch(Exception exc)
			{
			// Exceptions are logged and not rethrown. This keeps a failing handler from
			// propagating back into the caller of this callback; the same rule applies to the
			// other server callbacks below.
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "HandleServerProceeded", exc.Message);
			}
		}

	/// <summary>
	/// Called by the pass-through object when the server has finished 
	/// enumerating the matching records
	/// </summary>
	/// <param name="error">The error that occurred, or null if successful</param>
	public virtual void HandleServerPopulated(Exception error)
		{
		string msg = (error == null) ? "-none-" : error.Message;
		Log.Notice(this, "MethodEnter: HandleServerPopulated, error: " + msg);
		
		try
			{
			// Completion is what runs DoComplete, which hands the stored error to the finished
			// handler.
			Complete(false, error);
			
			LogTrace.Method.TerminateNormally(this, "HandleServerPopulated");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "HandleServerPopulated", exc.Message);
			}
		}

	/// <summary>
	/// Called by the pass-through object when the server has associated its filter 
	/// with this populate task. This shall be called before the initial prefetch set 
	/// is received
	/// </summary>
	/// <param name="error">The error that occurred, or null if successful</param>
	/// <param name="recordCount">The number of records that matched the view criterion</param>
	public virtual void HandleServerFilterFinished(Exception error, UInt32 recordCount)
		{
		string msg = (error == null) ? "-none-" : error.Message;
		Log.Notice(this, $"MethodEnter: HandleServerFilterFinished, error:{msg}, recordCount:{recordCount}");

		try
			{
			// The filtered state is recorded only on success. The handler is called either way and
			// always receives the reported count, even when an error occurred.
			if(error == null)
				{
				_Filtered = true;
				_FilteredRecordCount = recordCount;
				}

			if(_FilteredHandler != null)
				{
				_FilteredHandler(_InvokeId, error, recordCount);
				}
			
			LogTrace.Method.TerminateNormally(this, "HandleServerFilterFinished");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "HandleServerFilterFinished", exc.Message);
			}
		}

	/// <summary>
	/// Called by the pass-through object when one of the records that matched 
	/// the view criterion has been successfully provided, or when an error occurred with 
	/// one of them
	/// </summary>
	/// <param name="number">The logical record number that has been successfully provided, or 
	/// that could not be provided due to an error</param>
	/// <param name="index">The server-internal number of the record that has been provided, or 
	/// uint.MaxValue in case of an error</param>
	/// <param name="error">The error that occurred, or null if successful</param>
	/// <param name="record">The record content, or null in case of an error</param>
	public virtual void HandleServerContentProvided(UInt32 number, UInt32 index, Exception error, BoRecord record)
		{
		string msg = (error == null) ? "-none-" : error.Message;
		Log.Notice(this, $"MethodEnter: HandleServerContentProvided, Number:{number}, Index:{index}, error:{msg}");

		try
			{
			// A number outside the pending ranges is either a repeat within the prefetch block or
			// one that was never requested. Both are only logged and never reach the receivers, so
			// each prefetched number is passed on at most once.
			if(!SeqRecordIndexRange.RangesContain(_PendingRanges, number))
				{
				if(number >= _PrefetchStart && number < _PrefetchStart+_PrefetchCount)
					{
					Log.Warn(this, $"Received record is satisfied already (num={number})");
					}
				else
					{
					Log.Warn(this, $"Received record was not requested (num={number})");
					}

				return;
				}
			
			// The delivered number leaves the pending set before the receivers are notified,
			// whether it arrived with an error or with content. A repeat delivery therefore hits
			// the early return above, and HandleServerPrefetchFinished will not report it a second
			// time.
			SeqRecordIndexRange[] ranges = new SeqRecordIndexRange[]{new SeqRecordIndexRange(number)};
			_PendingRanges = SeqRecordIndexRange.SubtractRanges(_PendingRanges, ranges);

			NotifyContentReceivers(number, error, record);
			
			LogTrace.Method.TerminateNormally(this, "HandleServerContentProvided");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "HandleServerContentProvided", exc.Message);
			}
		}
	
	/// <summary>
	/// Called by the pass-through object when the server has finished 
	/// delivering the initial prefetch block OR canceling
	/// </summary>
	/// <param name="error">Null, if successful, or an error that occurred here or 
	/// during the delivery of the prefetch block</param>
	public virtual void HandleServerPrefetchFinished(Exception error)
		{
		Log.Notice(this, "MethodEnter: HandleServerPrefetchFinished", error);

		try
			{
			// Records still pending here were never delivered, so each one is reported to the
			// receivers now; without this, a receiver waiting on such a record would never hear
			// back. The error passed to the prefetch handler is used when there is one, otherwise
			// a generic failure is substituted.
			if(_PendingRanges.Length != 0)
				{
				// *** Apparently, in some cases not all member of the prefetch range
				// had been provided, and no error had been reported. We force
				// the content receivers to respond for them
				Exception exc = (error != null) ? error : new CoDIAException("Persistence server failed to provide record content");

				foreach(SeqRecordIndexRange rng in _PendingRanges)
					{
					// Both bounds are inclusive. If Upper were uint.MaxValue, i++ would wrap to
					// zero and the loop would never end.
					for(uint i = rng.Lower; i <= rng.Upper; i++)
						{
						Exception e;
						// Once the filter has succeeded, a pending number above the filtered count
						// gets a null error and a null record rather than a failure. For example,
						// with a prefetch of 0..99 and a filtered count of 40, numbers 41 through
						// 99 are reported without an error, while 40 and below get the failure.
						if(_Filtered && i > _FilteredRecordCount)
							{
							e = null;
							}
						else
							{
							e = exc;
							}

						NotifyContentReceivers(i, e, null);
						}
					}
				}

			if(_PrefetchedHandler != null)
				{
				_PrefetchedHandler(_InvokeId, error);
				}
			
			LogTrace.Method.TerminateNormally(this, "HandleServerPrefetchFinished");
			}
		catch(Exception exc)
			{
			Trace.CatchedException(this, exc);
			LogTrace.Method.TerminateAbnormal(this, "HandleServerPrefetchFinished", exc.Message);
			}
		}

	/// <summary>
	/// Invoke the specified content provided handler in all receivers
	/// 
	/// Note: The number may be out of range!
	/// </summary>
	/// <param name="number">Logical record number</param>
	/// <param name="error">The error that occurred, or null on success</param>
	/// <param name="record">The content, or null on error</param>
	protected virtual void NotifyContentReceivers(UInt32 number, Exception error, BoRecord record)
		{
		// Every receiver gets every notification, in the order they were registered. The number is
		// not checked against the ranges given to AddContentReceiver here.
		foreach(SeqRecordContentReceiver r in _ContentReceivers)
			{
			r.Notify(number, error, record);
			}
		}
	}
}
