/*
 * Fetches a set of special records for a persistence job, serving what it can from the context's
 * record cache and asking the data view for the rest. PerformRunActions fills _PendingSpecialIds
 * with every requested id. Each answer goes through ProcessProvidedSpecialRecord, whether it comes
 * from the cache or arrives through the view's callback. That method removes the answered id and
 * raises ContentRetrieved. When the pending list empties or the request fails,
 * CompleteGetSpecialRecords reports any leftover ids with an error, nulls the list and lets
 * CheckComplete finish the job.
 */
using System;
using System.Collections;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

using PrireLin;
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
	public class GetSpecialRecordJob : PersistenceJob
	{
		//data members
		protected string[] _SpecialIds;
		/// <summary>
		/// Ids still awaiting an answer; null before the run starts and again once the request has
		/// finished or failed, after which every incoming record is logged as not pending.
		/// </summary>
		protected ArrayList _PendingSpecialIds;

		// Delegate
		public delegate void ContentRetrievedHandler(GetSpecialRecordJob job, string specialId, Exception error, BoRecord record);

		// Event
		private ContentRetrievedHandler m_ContentRetrieved;
		/// <summary>
		/// Raised once per answered id, with either a record or an error; subscribing and
		/// unsubscribing lock on the job so that concurrent changes to the handler list are not
		/// lost.
		/// </summary>
		public event ContentRetrievedHandler ContentRetrieved
		{
			add
			{
				lock (this)
				{
					m_ContentRetrieved += value;
				}
			}
			remove
			{
				lock (this)
				{
					m_ContentRetrieved -= value;
				}
			}
		}

		#region Public API ------------------------------------------------------------------------------------

		// ---------------------------------------------
		public GetSpecialRecordJob(string[] specialIds)
		{
			Log.Notice(this, "MethodEnter: GetSpecialRecordJob");

			// The array is copied so later changes by the caller do not alter the request; a null
			// argument throws here.
			_SpecialIds = (string[])specialIds.Clone();

			LogTrace.Method.TerminateNormally(this, "GetSpecialRecordJob");
		}

		// ---------------------------------------------
		~GetSpecialRecordJob()
		{
			Log.Notice(this, "MethodEnter: ~GetSpecialRecordJob");
		}

		// ---------------------------------------------
		// SpecialIds
		public string[] SpecialIds
		{
			// Returns a copy, so callers cannot change the ids the job will request.
			get { return (string[])_SpecialIds.Clone(); }
		}

		#endregion
		
		#region NonPublic API ------------------------------------------------------------------------------------

		// ---------------------------------------------
		protected override void PerformRunActions()
		{
			Log.Notice(this, "MethodEnter: PerformRunActions");

			try
			{
				// Starts from every requested id: with ids A, B, C the list begins as A, B, C and
				// shrinks as answers arrive.
				_PendingSpecialIds = new ArrayList(_SpecialIds);

				ExecuteInitialTasks();

				LogTrace.Method.TerminateNormally(this, "PerformRunActions");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				// Clearing the list makes callbacks that still arrive be ignored as not pending.
				_PendingSpecialIds = null;

				LogTrace.Method.TerminateAbnormal(this, "PerformRunActions", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		protected virtual void ExecuteInitialTasks()
		{
			Log.Notice(this, "MethodEnter: ExecuteInitialTasks");

			try
			{
				if (_Context.RecordCache != null)
				{
					// Cache hits are gathered first and processed afterwards, because
					// ProcessProvidedSpecialRecord removes ids from _PendingSpecialIds and an
					// ArrayList cannot be changed while it is being enumerated.
					Hashtable cachedRecords = new Hashtable();
					BoRecord record;

					foreach (string pendingId in _PendingSpecialIds)
					{
						record = _Context.RecordCache.GetCachedSpecialRecord(pendingId);
						if (record != null)
							cachedRecords.Add(pendingId, record);
					}

					foreach (DictionaryEntry cachedEntry in cachedRecords)
					{
						ProcessProvidedSpecialRecord((string)cachedEntry.Key, null, (BoRecord)cachedEntry.Value);
					}
				}

				// If the cache answered every id, ProcessProvidedSpecialRecord has already
				// completed the request and set the list to null, so nothing remains to ask for.
				if (_PendingSpecialIds != null)
				{
					// An empty list here means the job was given no ids at all, so it completes at
					// once.
					if (_PendingSpecialIds.Count == 0)
					{
						CompleteGetSpecialRecords(null);
					}
					else
					{
						string[] partialSpecialIds;

						try
						{
							partialSpecialIds = (string[])_PendingSpecialIds.ToArray(typeof(string));
							// Only ids the cache did not hold are requested: with A, B, C and B
							// cached, the view is asked for A and C, and each answer comes back
							// through HandleSpecialRecordProvided under a fresh invoke id.
							_Context.View.GetSpecialRecords(Guid.NewGuid(), partialSpecialIds, new ServerSpecialProvidedHandler(HandleSpecialRecordProvided));
						}
						catch (Exception exc)
						{
							Trace.CatchedException(this, exc);
							// A failed request ends the job with this exception reported for every
							// id still pending.
							CompleteGetSpecialRecords(exc);
						}
					}
				}

				LogTrace.Method.TerminateNormally(this, "ExecuteInitialTasks");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "ExecuteInitialTasks", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		protected virtual void ProcessProvidedSpecialRecord(string specialId, Exception error, BoRecord record)
		{
			Log.Notice(this, string.Format("MethodEnter: ProcessProvidedSpecialRecord, specialId:{0}, error:{1}", specialId, error));

			try
			{
				bool isPending = false;

				if (_PendingSpecialIds != null)
				{
					// Linear search; an id that is unknown or already answered is only logged and
					// changes nothing.
					foreach (string pendingId in _PendingSpecialIds)
					{
						if (specialId == pendingId)
						{
							isPending = true;
							break;
						}
					}
				}

				if (!isPending)
				{
					Log.Warn(this, string.Format("Provided record not pending (id={0})", specialId));
					LogTrace.Method.TerminateNormally(this, "ProcessProvidedSpecialRecord");
					return;
				}

				Log.Debug(this, string.Format("Satisfying record request (id={0})", specialId));
				// The id is removed before the event is raised, so a handler already sees it as no
				// longer pending.
				_PendingSpecialIds.Remove(specialId);

				if (m_ContentRetrieved != null)
				{
					m_ContentRetrieved(this, specialId, error, record);
				}

				// The last answer closes the request: once A and C from the example above have
				// arrived, the count reaches zero and the job completes.
				if (_PendingSpecialIds.Count == 0)
				{
					CompleteGetSpecialRecords(null);
				}

				LogTrace.Method.TerminateNormally(this, "ProcessProvidedSpecialRecord");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "ProcessProvidedSpecialRecord", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		protected virtual void CompleteGetSpecialRecords(Exception error)
		{
			Log.Notice(this, "MethodEnter: CompleteGetSpecialRecords", error);

			try
			{
				// Ids still pending here got no answer, so each one is reported with the given
				// error, or a generic one, and no record; without subscribers nothing is reported.
				if ((m_ContentRetrieved != null) && (_PendingSpecialIds != null) && (_PendingSpecialIds.Count != 0))
				{
					Exception exceptionToUse;
					if (error == null)
						exceptionToUse = new CoDIAException("Persistence server failed to provide record content");
					else
						exceptionToUse = error;

					foreach (string pendingId in _PendingSpecialIds)
					{
						m_ContentRetrieved(this, pendingId, exceptionToUse, null);
					}
				}

				// All requests are handled already
				_PendingSpecialIds = null;

				// Since the list was just nulled, CheckComplete finishes the job unless it is
				// already complete.
				CheckComplete();

				LogTrace.Method.TerminateNormally(this, "CompleteGetSpecialRecords");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "CompleteGetSpecialRecords", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		protected virtual void CheckComplete()
		{
			Log.Notice(this, "MethodEnter: CheckComplete");

			try
			{
				// Guards against completing the job a second time.
				if (IsComplete)
				{
					Log.Warn(this, "Not running");
					LogTrace.Method.TerminateNormally(this, "CheckComplete");
					return;
				}

				// A non-null list means answers are still expected.
				if (_PendingSpecialIds != null)
				{
					Log.Debug(this, "Still getting");
					LogTrace.Method.TerminateNormally(this, "CheckComplete");
					return;
				}

				// Everything is retrieved
				Log.Debug(this, "Completing");
				Complete(null);

				LogTrace.Method.TerminateNormally(this, "CheckComplete");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "CheckComplete", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		protected virtual void HandleSpecialRecordProvided(Guid invokeId, string specialId, Exception error, BoRecord record)
		{
			string errorStrg = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSpecialRecordProvided, invokeId:{0}, specialId:{1}, error:{2}",
				invokeId, specialId, errorStrg));

			try
			{
				// The invoke id is only logged; answers are matched by special id alone.
				ProcessProvidedSpecialRecord(specialId, error, record);

				LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordProvided");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordProvided", exc.Message);
				throw;
			}
		}

		#endregion
	}
}
