/*
 * Wraps one remote data view of a data set and turns client requests into server tasks run by the
 * shared scheduler: populate, get sequential or special records, append, and update. Replies
 * arrive as view events on the handlers with the _unsyncd suffix. Those handlers only queue the
 * matching handler on the CodiaSynchronizer. The queued handler finds the owning task by invoke
 * ID, raises this class's own events and passes the outcome to that task. _RecordCount is shared
 * state: populate resets it, filtering and restructuring set it, and append raises it ahead of the
 * server and lowers it again on failure. Record requests first attach to tasks already providing
 * the same records, and Dispose unhooks every handler, closes the view and drops the lease
 * sponsor.
 */
using System;
using System.Collections;
using EHEnvelopeCurve.DataExchange.Interfaces;
using EH.PCSW.Remoting.Channels.InteropChannel;
using DorsaLix.BO.Common;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Owns the view proxy, its event helper and its lease sponsor until Close runs. The data set,
	/// scheduler and synchronizer are shared with other code and are only dropped, not closed, on
	/// dispose.
	/// </summary>
	public class DataViewAccess : IDisposable
	{
		#region Events

		/// <summary>
		/// Raised from HandleRestructured after RecordCount has been re-read from the view, so
		/// subscribers already see the new count.
		/// </summary>
		public delegate void RestructuredHandler(DataViewAccess sender);

		public event RestructuredHandler Restructured;

		/// <summary>
		/// Record is null when the server reported an error, sent empty info, or the content could
		/// not be deserialized; in the last case error holds the wrapping CoDIAException.
		/// </summary>
		public delegate void SeqRecordRetrievedHandler(DataViewAccess sender, uint number, uint index, 
			Exception error, BoRecord record);

		public event SeqRecordRetrievedHandler SeqRecordRetrieved;

		/// <summary>
		/// Raised before the append task is scheduled, with SeqNumber and SeqIndex already
		/// assigned, so subscribers can show the record before the server confirms it.
		/// </summary>
		public delegate void SeqRecordInsertingHandler(DataViewAccess sender, BoRecord record);

		public event SeqRecordInsertingHandler SeqRecordInserting;

		/// <summary>
		/// Raised either when the server reports the append result, or locally when scheduling the
		/// append fails after SeqRecordInserting has already been raised.
		/// </summary>
		public delegate void SeqRecordInsertedHandler(DataViewAccess sender, uint number, uint index, 
			Exception error);

		public event SeqRecordInsertedHandler SeqRecordInserted;

		/// <summary>
		/// Raised before the update task is scheduled; an exception from a subscriber stops the
		/// task from being created and reaches the caller of UpdateSequentialRecord.
		/// </summary>
		public delegate void SeqRecordUpdatingHandler(DataViewAccess sender, BoRecord record);

		public event SeqRecordUpdatingHandler SeqRecordUpdating;

		/// <summary>
		/// Raised when the server reports the outcome of a sequential update, before the owning
		/// update task is told.
		/// </summary>
		public delegate void SeqRecordUpdatedHandler(DataViewAccess sender, uint number, uint index, 
			Exception error);

		public event SeqRecordUpdatedHandler SeqRecordUpdated;

		/// <summary>
		/// Record is null on a server error, on empty info, or on a deserialization failure; in the
		/// last case error holds the wrapping exception.
		/// </summary>
		public delegate void SpecialRecordRetrievedHandler(DataViewAccess sender, string specialId, 
			Exception error, BoRecord record);

		public event SpecialRecordRetrievedHandler SpecialRecordRetrieved;
		/// <summary>
		/// Raised before UpdateSpecialRecord sorts the curves, so it fires even for transient-only
		/// records that never reach the server, and also for records later rejected for mixing
		/// transient and persistent curves.
		/// </summary>
		public delegate void SpecialRecordUpdatingHandler(DataViewAccess sender, string specialId,
			BoRecord record);

		public event SpecialRecordUpdatingHandler SpecialRecordUpdating;

		/// <summary>
		/// Raised only for special updates that went through a server task; transient-only updates
		/// report through the finished handler instead.
		/// </summary>
		public delegate void SpecialRecordUpdatedHandler(DataViewAccess sender, string specialId, 
			Exception error);

		public event SpecialRecordUpdatedHandler SpecialRecordUpdated;
		#endregion

		#region Members

		/// <summary>
		/// Runs every server task and resolves invoke IDs back to tasks. Its Tasks list is also
		/// scanned by the hook methods to find running providers.
		/// </summary>
		protected ServerTaskScheduler _Scheduler;

		/// <summary>
		/// Server callbacks are handed to this object through AddCall instead of being handled on
		/// the thread that delivered them.
		/// </summary>
		protected CodiaSynchronizer _CodiaSynchronizer;

		/// <summary>
		/// Compared by reference with each task's ServerDataSet to find the last task that changes
		/// this data set.
		/// </summary>
		protected DataSetAccess _DataSet;

		/// <summary>
		/// Null once Close has run; Close checks this first, so later calls to it do nothing.
		/// </summary>
		protected IDataView _View;

		/// <summary>
		/// Only created when lifetime management is on; it keeps the view's remoting lease renewed
		/// until Close unregisters it.
		/// </summary>
		protected SimpleSponsor _ViewSponsor;

		/// <summary>
		/// Relays the remote view's events to the _unsyncd handlers; set to null in Close after all
		/// twelve handlers are removed.
		/// </summary>
		protected DataViewEventHelper _DataViewEventHelper;

		#region RecordCount

		/// <summary>
		/// Local view of the number of sequential records. It also supplies the next SeqNumber in
		/// AppendSequentialRecord, so it must match the server's count.
		/// </summary>
		protected uint _RecordCount;
		#endregion
		#endregion

		#region Construction & Destruction

		/// <summary>
		/// The caller passes in an already opened server view. The sponsor is registered before any
		/// handler is attached, and the view stays in use until Dispose or Close.
		/// </summary>
		public DataViewAccess(DataSetAccess dataSet, IDataView serverView, ServerTaskScheduler scheduler, 
			CodiaSynchronizer codiaSynchronizer)
		{
			Log.Notice(this,"MethodEnter: DataViewAccess");
			_DataSet = dataSet;
			_View = serverView;
			_Scheduler = scheduler;
			_CodiaSynchronizer = codiaSynchronizer;

			if (PersistenceDefs.UseLifetimeManagement)
			{
				_ViewSponsor = new SimpleSponsor("DataView", PersistenceDefs.DefaultRenewalTime);
				// The view must be a MarshalByRefObject; otherwise this cast throws
				// InvalidCastException and the constructor fails before any handler is attached.
				ILease lease = (ILease)RemotingServices.GetLifetimeService((MarshalByRefObject)_View);
				lease.Register(_ViewSponsor);
			}

			// Each view event gets exactly one _unsyncd handler here, and Close removes the same
			// twelve handlers.
			_DataViewEventHelper = new DataViewEventHelper(_View);
			_DataViewEventHelper.PopulatingFinished += new DataViewPopulatingFinishedHandler(HandleViewPopulatingFinished_unsyncd);
			_DataViewEventHelper.PopulatingProceeded += new DataViewPopulatingProceededHandler(HandleViewPopulatingProceeded_unsyncd);
			_DataViewEventHelper.PopulatingCanceled += new DataViewPopulatingCanceledHandler(HandleViewPopulatingCanceled_unsyncd);
			_DataViewEventHelper.FilteringFinished += new DataViewFilteringFinishedHandler(HandleViewFilteringFinished_unsyncd);
			_DataViewEventHelper.PrefetchingFinished += new DataViewPrefetchingFinishedHandler(HandleViewPrefetchingFinished_unsyncd);
			_DataViewEventHelper.Restructured += new DataViewRestructuredHandler(HandleRestructured_unsyncd);
			_DataViewEventHelper.SeqRecordAppended += new DataViewSeqRecordAppendedHandler(HandleViewSeqRecordAppended_unsyncd);
			_DataViewEventHelper.SeqRecordUpdated += new DataViewSeqRecordUpdatedHandler(HandleViewSeqRecordUpdated_unsyncd);
			_DataViewEventHelper.SeqRecordRetrieved += new DataViewSeqRecordRetrievedHandler(HandleViewSeqRecordRetrieved_unsyncd);
			_DataViewEventHelper.GetSeqRecordsFinished += new DataViewGetSeqRecordsFinishedHandler(HandleViewGetSeqRecordsFinished_unsyncd);
			_DataViewEventHelper.SpecialRecordRetrieved += new DataViewSpecialRecordRetrievedHandler(HandleViewSpecialRecordRetrieved_unsyncd);
			_DataViewEventHelper.SpecialRecordUpdated += new DataViewSpecialRecordUpdatedHandler(HandleViewSpecialRecordUpdated_unsyncd);
			LogTrace.Method.TerminateNormally(this, "DataViewAccess");
		}

		/// <summary>
		/// Dispose(false) only writes a trace entry, so a view that was never disposed is not
		/// closed, unhooked or unsponsored when the object is finalized.
		/// </summary>
		~DataViewAccess()
		{
			Log.Notice(this,"MethodEnter: ~DataViewAccess");
			this.Dispose(false);
		}

		#region IDisposable Members

		/// <summary>
		/// Finalization is suppressed after a full dispose because the finalizer would add nothing.
		/// </summary>
		public void Dispose()
		{
			Log.Notice(this,"MethodEnter: Dispose");
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		/// <summary>
		/// Only the disposing path releases anything. If Close throws, the exception propagates and
		/// the three shared references below are left set.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);
			if (disposing)
			{
				Close();
				_DataSet = null;
				_Scheduler = null;
				_CodiaSynchronizer = null;
			}
		}

		/// <summary>
		/// Each handler is removed in its own try block, so a remoting failure on one removal is
		/// logged and the rest still run. Only InteropChannelException and RemotingException are
		/// caught at this level; anything else ends the method through the outer catch blocks.
		/// </summary>
		protected virtual void Close()
		{
			Log.Notice(this,"MethodEnter: Close");
			try
			{
				// This early return makes repeated Close calls harmless, though it skips the
				// normal termination trace entry.
				if (_View == null)
				{
					return;
				}

				if (_DataViewEventHelper != null)
				{
					try
					{
						_DataViewEventHelper.PopulatingFinished -= new DataViewPopulatingFinishedHandler(HandleViewPopulatingFinished_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of populating finished event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of populating finished event handler", e);
					}
					try
					{
						_DataViewEventHelper.PopulatingProceeded -= new DataViewPopulatingProceededHandler(HandleViewPopulatingProceeded_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of populating proceeded event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of populating proceeded event handler", e);
					}
					try
					{
						_DataViewEventHelper.PopulatingCanceled -= new DataViewPopulatingCanceledHandler(HandleViewPopulatingCanceled_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of populating canceled event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of populating canceled event handler", e);
					}
					try
					{
						_DataViewEventHelper.FilteringFinished -= new DataViewFilteringFinishedHandler(HandleViewFilteringFinished_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of filtering finished event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of filtering finished event handler", e);
					}
					try
					{
						_DataViewEventHelper.PrefetchingFinished -= new DataViewPrefetchingFinishedHandler(HandleViewPrefetchingFinished_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of prefetching finished event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of prefetching finished event handler", e);
					}
					try
					{
						_DataViewEventHelper.Restructured -= new DataViewRestructuredHandler(HandleRestructured_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of restructured event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of restructured event handler", e);
					}
					try
					{
						_DataViewEventHelper.SeqRecordAppended -= new DataViewSeqRecordAppendedHandler(HandleViewSeqRecordAppended_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq record appended event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq record appended event handler", e);
					}
					try
					{
						_DataViewEventHelper.SeqRecordUpdated -= new DataViewSeqRecordUpdatedHandler(HandleViewSeqRecordUpdated_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq record updated event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq record updated event handler", e);
					}
					try
					{
						_DataViewEventHelper.SeqRecordRetrieved -= new DataViewSeqRecordRetrievedHandler(HandleViewSeqRecordRetrieved_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq record retrieved event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq record retrieved event handler", e);
					}
					try
					{
						_DataViewEventHelper.GetSeqRecordsFinished -= new DataViewGetSeqRecordsFinishedHandler(HandleViewGetSeqRecordsFinished_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq records finished event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of seq records finished event handler", e);
					}
					try
					{
						_DataViewEventHelper.SpecialRecordRetrieved -= new DataViewSpecialRecordRetrievedHandler(HandleViewSpecialRecordRetrieved_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of special record retrieved event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of special record retrieved event handler", e);
					}
					try
					{
						_DataViewEventHelper.SpecialRecordUpdated -= new DataViewSpecialRecordUpdatedHandler(HandleViewSpecialRecordUpdated_unsyncd);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of special record updated event handler", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering of special record updated event handler", e);
					}

					// The helper is disposed only after every removal has been tried, whether or
					// not each one succeeded.
					_DataViewEventHelper.Dispose();
					_DataViewEventHelper = null;
				}

				try
				{
					Log.Warn("ECRemoting", "_View.Close");
					// The view is closed after its handlers are removed. A remoting failure here
					// is only logged, and the sponsor is still unregistered below.
					_View.Close();
					Log.Warn("ECRemoting", "_View.Close done");
				}
				catch (InteropChannelException e)
				{
					Trace.CatchedException(this, e);
					Log.Error(this, "Failed to remote closing the view", e);
				}
				catch (RemotingException e)
				{
					Trace.CatchedException(this, e);
					Log.Error(this, "Failed to remote closing the view", e);
				}

				if (PersistenceDefs.UseLifetimeManagement && _ViewSponsor != null)
				{
					try
					{
						// The lease is looked up on the view object again rather than stored; this
						// happens after the remote Close call above.
						ILease lease = (ILease)RemotingServices.GetLifetimeService((MarshalByRefObject)_View);
						lease.Unregister(_ViewSponsor);
					}
					catch (InteropChannelException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering the sponsor", e);
					}
					catch (RemotingException e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to remote unregistering the sponsor", e);
					}
					_ViewSponsor = null;
				}
				// Cleared even when the remote calls above failed, so the object counts as closed
				// from here on.
				_View = null;
				LogTrace.Method.TerminateNormally(this, "Close");
			}
			catch (PersistenceException e)
			{
				Trace.CatchedException(this, e);
				Trace.Error(this, "Persistence server failed to close view", e);
				LogTrace.Method.TerminateAbnormal(this, "Close", e.Message);
				throw new PersistenceServerException(BoPersistenceOperation.View, e.Message);
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Close", e.Message);
				throw;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Null after Dispose(true).
		/// </summary>
		public DataSetAccess DataSet
		{
			get { return _DataSet; }
		}

		#region RecordCount

		/// <summary>
		/// Zero after Populate starts, and updated by filtering, restructuring and appends; it is
		/// not read from the server on access.
		/// </summary>
		public uint RecordCount
		{
			get { return _RecordCount; }
		}

		#endregion
		#endregion

		#region Server Access

		/// <summary>
		/// Every _unsyncd handler follows the same pattern: wrap the matching handler in a
		/// delegate, queue it with the event arguments on the synchronizer, and log but swallow any
		/// failure so nothing propagates back to whoever raised the event.
		/// </summary>
		protected void HandleRestructured_unsyncd()
		{
			Log.Notice(this,"MethodEnter: HandleRestructured_unsyncd");
			try
			{
				Delegate e = new DataViewRestructuredHandler(HandleRestructured);
				// An empty argument array matches the parameterless HandleRestructured.
				_CodiaSynchronizer.AddCall(e, new object[0]);
				LogTrace.Method.TerminateNormally(this, "HandleRestructured_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleRestructured_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer. It reads SeqRecordsCount from the view before raising
		/// Restructured; a failure in either step is logged and swallowed.
		/// </summary>
		protected void HandleRestructured()
		{
			Log.Notice(this,"MethodEnter: HandleRestructured");
			try
			{
				_RecordCount = _View.SeqRecordsCount;

				if (Restructured != null)
				{
					Restructured(this);
				}
				LogTrace.Method.TerminateNormally(this, "HandleRestructured");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleRestructured", e.Message);
			}
		}

		/// <summary>
		/// Starts a populate task. The four task handlers go to the task itself, while
		/// seqProvidedHandler only gets records when a prefetch window is asked for. Exceptions are
		/// logged and rethrown.
		/// </summary>
		public virtual void Populate(Guid invokeId, BoExpression condition, uint prefetchStart, uint prefetchCount, 
			ServerPopulateProceededHandler proceededHandler, 
			ServerPopulateFinishedHandler finishedHandler,
			ServerPopulateFilteredHandler filteredHandler,
			ServerPopulatePrefetchedHandler prefetchedHandler, 
			ServerSeqProvidedHandler seqProvidedHandler)
		{
			Log.Notice(this,"MethodEnter: Populate, invokeId:" + invokeId.ToString() +
				", prefetchStart:" + prefetchStart.ToString() + ", prefetchCount:" + prefetchCount.ToString());
			try
			{
				// The count is reset before the task runs and is set again when filtering finishes
				// for this task.
				_RecordCount = 0;
				PopulateServerTask serverTask = new PopulateServerTask(
					invokeId, _View, condition, 
					prefetchStart, prefetchCount, 
					proceededHandler, finishedHandler, filteredHandler, prefetchedHandler);

				// Without the zero check the inclusive end start+count-1 would fall below the
				// start, or wrap around when start is 0. For example, start 10 and count 5 give
				// the range 10 to 14.
				if (seqProvidedHandler != null && prefetchCount != 0)
				{
					SeqRecordIndexRange range = 
						new SeqRecordIndexRange(prefetchStart, prefetchStart+prefetchCount-1);
					// The receiver uses the same invoke ID as the task, so the caller gets its
					// prefetched records through this task.
					serverTask.AddContentReceiver(invokeId, new SeqRecordIndexRange[]{range}, 
						seqProvidedHandler);
				}

				_Scheduler.RunTask(serverTask);
				LogTrace.Method.TerminateNormally(this, "Populate");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Populate", e.Message);
				throw;
			}
		}

		/// <summary>
		/// Looks the task up with LookupTask, not LookupViewTask as the event handlers do. An
		/// unknown ID only logs a warning, while an ID that belongs to another kind of task throws.
		/// </summary>
		public virtual void CancelPopulate(Guid invokeId)
		{
			Log.Notice(this,"MethodEnter: CancelPopulate, invokeId: " + invokeId);
			try
			{
				ServerTask task = _Scheduler.LookupTask(invokeId);
				if (task == null)
				{
					Log.Warn(this, string.Format("No server task found for given invoke ID (inv={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "CancelPopulate");
					return;
				}
				PopulateServerTask populateTask = task as PopulateServerTask;
				if (populateTask == null)
				{
					Trace.Error(this, string.Format(
						"Given invoke ID does not denote a populate server task (inv={0},type={1})", 
						invokeId, task.GetType()));
					throw new CoDIAException("Cancel request is not related to data view populating.");
				}

				// Only asks the task to cancel; the server's cancel event later reaches
				// HandleViewPopulatingCanceled.
				populateTask.Cancel();
				LogTrace.Method.TerminateNormally(this, "CancelPopulate");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CancelPopulate", e.Message);
				throw;
			}
		}

		protected void HandleViewPopulatingProceeded_unsyncd(Guid invokeId, uint current, uint total)
		{
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewPopulatingProceeded_unsyncd, " +
				"invokeId:{0}, current:{1}, total:{2}", 
				invokeId, current, total));
			try
			{
				Delegate handler = new DataViewPopulatingProceededHandler(HandleViewPopulatingProceeded);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, current, total});
				LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingProceeded_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPopulatingProceeded_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer. An unknown invoke ID means no matching task is known any
		/// more, so the progress is dropped. The direct cast assumes the ID belongs to a populate
		/// task; if not, the InvalidCastException is logged and swallowed.
		/// </summary>
		protected void HandleViewPopulatingProceeded(Guid invokeId, uint current, uint total)
		{
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewPopulatingProceeded, " +
				"invokeId:{0}, current:{1}, total:{2}", 
				invokeId, current, total));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingProceeded");
					return;
				}
				PopulateServerTask populateTask = (PopulateServerTask)task;
				populateTask.HandleServerProceeded(current, total);
				LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingProceeded");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPopulatingProceeded", e.Message);
			}
		}

		protected void HandleViewPopulatingFinished_unsyncd(Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewPopulatingFinished_unsyncd, " +
				"invokeId:{0}, error:{1}", 
				invokeId, errorText));
			try
			{
				Delegate handler = new DataViewPopulatingFinishedHandler(HandleViewPopulatingFinished);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, error});
				LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingFinished_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPopulatingFinished_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Passes the final populate result, error or not, to the populate task that owns the
		/// invoke ID; unknown IDs are ignored.
		/// </summary>
		protected void HandleViewPopulatingFinished(Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewPopulatingFinished, " +
				"invokeId:{0}, error:{1}", 
				invokeId, errorText));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingFinished");
					return;
				}
				Log.Debug(this, "Populating finished");
				PopulateServerTask populateTask = (PopulateServerTask)task;
				populateTask.HandleServerPopulated(error);
				LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingFinished");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPopulatingFinished", e.Message);
			}
		}

		protected void HandleViewPopulatingCanceled_unsyncd(Guid invokeId)
		{
			Log.Notice(this,"MethodEnter: HandleViewPopulatingCanceled_unsyncd, invokeId: " + invokeId);
			try
			{
				Delegate handler = new DataViewPopulatingCanceledHandler(HandleViewPopulatingCanceled);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId});
				LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingCanceled_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPopulatingCanceled_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// A cancel is passed to the task through HandleServerPopulated with a null error, the same
		/// call used for a successful populate.
		/// </summary>
		protected void HandleViewPopulatingCanceled(Guid invokeId)
		{
			Log.Notice(this,"MethodEnter: HandleViewPopulatingCanceled, invokeId: " + invokeId);
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingCanceled");
					return;
				}
				PopulateServerTask populateTask = (PopulateServerTask)task;
				populateTask.HandleServerPopulated(null);
				LogTrace.Method.TerminateNormally(this, "HandleViewPopulatingCanceled");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPopulatingCanceled", e.Message);
			}
		}

		protected void HandleViewFilteringFinished_unsyncd(Guid invokeId, Exception error, uint recordCount)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewFilteringFinished_unsyncd, " +
				"invokeId:{0}, recordCount:{1}, error: {2}",
				invokeId, recordCount, errorText));
			try
			{
				Delegate handler = new DataViewFilteringFinishedHandler(HandleViewFilteringFinished);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, error, recordCount});
				LogTrace.Method.TerminateNormally(this, "HandleViewFilteringFinished_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewFilteringFinished_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// The filtered record count becomes the view's RecordCount only when the invoke ID still
		/// maps to a task, so a late event for an unknown task cannot change it.
		/// </summary>
		protected void HandleViewFilteringFinished(Guid invokeId, Exception error, uint recordCount)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewFilteringFinished, " +
				"invokeId:{0}, error:{1}, recordCount:{2}",
				invokeId, errorText, recordCount));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewFilteringFinished");
					return;
				}
				_RecordCount = recordCount;
				Log.Debug(this, string.Format("Filtering finished (count={0})", _RecordCount));
				PopulateServerTask populateTask = (PopulateServerTask)task;
				populateTask.HandleServerFilterFinished(error, recordCount);
				LogTrace.Method.TerminateNormally(this, "HandleViewFilteringFinished");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewFilteringFinished", e.Message);
			}
		}

		protected void HandleViewPrefetchingFinished_unsyncd(Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewPrefetchingFinished_unsyncd, " +
				"invokeId:{0}, error:{1}", 
				invokeId, errorText));
			try
			{
				Delegate handler = new DataViewPrefetchingFinishedHandler(HandleViewPrefetchingFinished);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, error});
				LogTrace.Method.TerminateNormally(this, "HandleViewPrefetchingFinished_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPrefetchingFinished_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Reports the end of prefetching to the populate task; HandleViewGetSeqRecordsFinished
		/// makes the same call when a populate task owns the invoke ID.
		/// </summary>
		protected void HandleViewPrefetchingFinished(Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewPrefetchingFinished, " +
				"invokeId:{0}, error:{1}", 
				invokeId, errorText));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewPrefetchingFinished");
					return;
				}
				Log.Debug(this, "Prefetching finished");
				PopulateServerTask populateTask = (PopulateServerTask)task;
				populateTask.HandleServerPrefetchFinished(error);
				LogTrace.Method.TerminateNormally(this, "HandleViewPrefetchingFinished");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewPrefetchingFinished", e.Message);
			}
		}

		/// <summary>
		/// Records already promised by a running provider task are attached to that task. Only the
		/// remaining ranges start a new GetSeqServerTask. An empty request returns without
		/// scheduling anything, and a null array throws.
		/// </summary>
		public virtual void GetSequentialRecords(Guid invokeId, SeqRecordIndexRange[] ranges, 
			ServerSeqProvidedHandler providedHandler)
		{
			Log.Notice(this,"MethodEnter: GetSequentialRecords, invokeId: " + invokeId);
			try
			{
				// The hook method replaces its working array as ranges are subtracted, so it works
				// on a copy, not the caller's array.
				SeqRecordIndexRange[] leftRanges = (SeqRecordIndexRange[]) ranges.Clone();

				if (leftRanges.Length == 0)
				{
					LogTrace.Method.TerminateNormally(this, "GetSequentialRecords");
					return;
				}

				leftRanges = HookOntoExistingSeqRecordProviders(invokeId, leftRanges, providedHandler);
				if (leftRanges.Length == 0)
				{
					LogTrace.Method.TerminateNormally(this, "GetSequentialRecords");
					return;
				}

				// The new task gets Guid.Empty as its own ID. The caller's invokeId is attached
				// only as a content receiver, the same way it is attached to existing providers.
				GetSeqServerTask serverTask = new GetSeqServerTask(Guid.Empty, _View, leftRanges, null);
				serverTask.AddContentReceiver(invokeId, leftRanges, providedHandler);
				_Scheduler.RunTask(serverTask);
				LogTrace.Method.TerminateNormally(this, "GetSequentialRecords");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "GetSequentialRecords", e.Message);
				throw;
			}
		}

		/// <summary>
		/// Returns the ranges no running provider covers. Every overlap is attached to its provider
		/// for invokeId, so the caller gets records from several tasks.
		/// </summary>
		protected virtual SeqRecordIndexRange[] HookOntoExistingSeqRecordProviders(Guid invokeId, SeqRecordIndexRange[] ranges, 
			ServerSeqProvidedHandler providedHandler)
		{
			// Find last seq data set change task on this data set.
			//
			// Due to the server task serialization it is guaranteed,
			// that there are no other seq data sets changes on this
			// data set from here on.
			// Therefore this is the limit for task searching.
			ArrayList tasks = _Scheduler.Tasks;
			// Scans backward; when a changing task is found, idx stops at that task's own index,
			// so the forward loop includes it. For example, with five tasks and a change at index
			// 2, the scan checks 4 and 3, stops with idx 2, and the forward loop visits 2, 3 and
			// 4. If no such task exists, idx ends at 0.
			int idx = tasks.Count;
			while (idx != 0)
			{
				ServerTask task = (ServerTask)tasks[idx-1];
				if (task.ServerDataSet == _DataSet) 
				{
					if (task.IsChangingSeqRecordStructure || 
						task.IsChangingSeqRecordContent || 
						task.IsChangingRecordNumberMapping)
					{
						idx--;
						break;
					}
				}
				idx--;
			}

			// Find get task that provides seq records on this view that
			// intersect with the required records of the new get task.
			//
			// These may be a populate or a get seq task.
			// Get the intersected records from them and subtract them
			// from the required ranges (hook them onto the existing task).
			//
			// The loop starts at the limit found in the first loop
			// (or at the list beginning if not found).
			for (int i = idx; i < tasks.Count; i++)
			{
				ServerTask task = (ServerTask)tasks[i];
				// Only tasks on this very view are used; tasks on other views of the same data set
				// are skipped.
				if (task.ServerDataView == _View)
				{
					IServerTaskSeqRecordProvider provider = task as IServerTaskSeqRecordProvider;
					if (provider != null)
					{
						SeqRecordIndexRange[] intersectedRanges = 
							SeqRecordIndexRange.IntersectRanges(ranges, provider.ProvidedRanges);
						if (intersectedRanges.Length != 0)
						{
							// The provider receives only the overlapping part. If a request for 0
							// to 99 overlaps a provider offering 50 to 149 in 50 to 99, that part
							// is hooked here and 0 to 49 stay in ranges.
							provider.AddContentReceiver(invokeId, intersectedRanges, providedHandler);

							ranges = SeqRecordIndexRange.SubtractRanges(ranges, intersectedRanges);
							if (ranges.Length == 0)
							{
								break;
							}
						}
					}
				}
			}

			return ranges;
		}

		protected void HandleViewSeqRecordRetrieved_unsyncd(Guid invokeId, uint number, uint index, 
			Exception error, string info, string curveData)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSeqRecordRetrieved_unsyncd, " +
				"invokeId:{0}, number:{1}, index:{2}, error:{3}", 
				invokeId, number, index, errorText));
			try
			{
				Delegate handler = new DataViewSeqRecordRetrievedHandler(HandleViewSeqRecordRetrieved);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, number, index, error, 
																	info, curveData});
				LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordRetrieved_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSeqRecordRetrieved_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer. The record is built here, subscribers are told, and then
		/// the owning get or populate task gets the same values. Unlike most synchronized handlers,
		/// this one rethrows failures after logging them.
		/// </summary>
		protected void HandleViewSeqRecordRetrieved(Guid invokeId, uint number, uint index, 
			Exception error, string info, string curveData)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSeqRecordRetrieved, " +
				"invokeId:{0}, number:{1}, index:{2}, error:{3}", 
				invokeId, number, index, errorText));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordRetrieved");
					return;
				}

				// A null record with a null error is possible: the server reported no error but
				// sent empty info.
				BoRecord record;
				if (error != null)
				{
					record = null;
				}
				else if (info == null || info.Length == 0)
				{
					record = null;
				}
				else
				{
					try
					{
						Log.Warn("ECRemoting", "_DataSet.DeviceModelResourceDomain");
						// Deserialization needs the data set's device model resource domain, which
						// is read for every retrieved record.
						BoResourceDomain domain = _DataSet.DeviceModelResourceDomain;
						Log.Warn("ECRemoting", "_DataSet.DeviceModelResourceDomain done");
						record = ServerHelper.DeserializeSeqRecord(index, number, 
							domain, info, curveData);
					}
					catch (Exception e)
					{
						Trace.CatchedException(this, e);
						// Turns a local deserialization failure into an error with a null record,
						// so subscribers and the task see it the same way as a server error.
						error = new CoDIAException("Failed to deserialize record content.", e);
						record = null;
					}
				}

				// Subscribers are told before the task, so their view is updated before the task's
				// receivers see the record.
				if (SeqRecordRetrieved != null)
				{
					SeqRecordRetrieved(this, number, index, error, record);
				}

				GetSeqServerTask getSeqTask;
				PopulateServerTask populateTask;
				// Any other task type matched to the ID gets nothing, although the event above has
				// already been raised.
				if ((getSeqTask = task as GetSeqServerTask) != null)
				{
					getSeqTask.HandleServerContentProvided(number, index, error, record);
				}
				else if ((populateTask = task as PopulateServerTask) != null)
				{
					populateTask.HandleServerContentProvided(number, index, error, record);
				}
				LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordRetrieved");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSeqRecordRetrieved", e.Message);
				throw;
			}
		}

		protected void HandleViewGetSeqRecordsFinished_unsyncd(Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewGetSeqRecordsFinished_unsyncd, invokeId:{0}, error:{1}", 
				invokeId, errorText));
			try
			{
				Delegate handler = new DataViewGetSeqRecordsFinishedHandler(HandleViewGetSeqRecordsFinished);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, error});
				LogTrace.Method.TerminateNormally(this, "HandleViewGetSeqRecordsFinished_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewGetSeqRecordsFinished_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// For a get task this ends the request. For a populate task it counts as the end of the
		/// prefetch, so both event kinds reach HandleServerPrefetchFinished.
		/// </summary>
		protected void HandleViewGetSeqRecordsFinished(Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewGetSeqRecordsFinished, invokeId:{0}, error:{1}", 
				invokeId, errorText));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewGetSeqRecordsFinished");
					return;
				}

				GetSeqServerTask getSeqTask;
				PopulateServerTask populateTask;
				if ((getSeqTask = task as GetSeqServerTask) != null)
				{
					getSeqTask.HandleServerCompleted(error);
				}
				else if ((populateTask = task as PopulateServerTask) != null)
				{
					populateTask.HandleServerPrefetchFinished(error);
				}
				LogTrace.Method.TerminateNormally(this, "HandleViewGetSeqRecordsFinished");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewGetSeqRecordsFinished", e.Message);
			}
		}

		/// <summary>
		/// Adds a record ahead of the server: the count is raised and the record numbered here, and
		/// the server result is later handled in HandleViewSeqRecordAppended. Each successful
		/// BeginAddRecord is paired with exactly one EndAddRecord, either in the catch below or in
		/// that handler.
		/// </summary>
		public void AppendSequentialRecord(Guid invokeId, BoRecord record, 
			ServerAppendSeqFinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: AppendSequentialRecord, invokeId: " + invokeId);

			// The two flags record how far the method got, so the catch block undoes only the
			// steps that were done.
			bool recordInserted = false;
			bool recordCounted = false;

			try
			{
				Log.Warn("ECRemoting", "_DataSet.BeginAddRecord()");
				_DataSet.BeginAddRecord();
				Log.Warn("ECRemoting", "_DataSet.BeginAddRecord() done");

				// Let's count increment local record counter for proper event handling.
				_RecordCount++;
				// For example, with four records counted the new record gets SeqNumber 5; if
				// scheduling then fails, the catch block sets the count back to 4.
				recordCounted = true;

				// We have to inform the data set about the new record before the
				// server sends his event to the client. But then the record has to
				// be completed (seq number and seq index) at this point.
				//
				// The task will check this when executed. It then may cancel it's processing if
				// the record numbering is not correct and notify the data set to return it to normal.
				record.SeqNumber = _RecordCount;
				// The index comes from the data set's own SeqRecordCount, read after
				// BeginAddRecord, not from _RecordCount.
				record.SeqIndex = _DataSet.SeqRecordCount;

				if (SeqRecordInserting != null)
				{
					SeqRecordInserting(this, record);
				}
				// Set only after SeqRecordInserting returns. If a subscriber throws, the count is
				// still rolled back, but no SeqRecordInserted event follows.
				recordInserted = true;
				AppendSeqServerTask serverTask = new AppendSeqServerTask(
					invokeId, _View, record, finishedHandler);
				_Scheduler.RunTask(serverTask);
				LogTrace.Method.TerminateNormally(this, "AppendSequentialRecord");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);

				// If BeginAddRecord itself threw, neither flag is set, so EndAddRecord is not
				// called and the count is not touched.
				if (recordCounted)
				{
					_RecordCount--;

					Log.Warn("ECRemoting", "_DataSet.EndAddRecord()");
					_DataSet.EndAddRecord(e);
					Log.Warn("ECRemoting", "_DataSet.EndAddRecord() done");
				}

				if (recordInserted && (SeqRecordInserted != null))
				{
					// When create task request failed, we inform the GUI of the failed request.
					SeqRecordInserted(this, record.SeqNumber, record.SeqIndex, e);
				}

				LogTrace.Method.TerminateAbnormal(this, "AppendSequentialRecord", e.Message);
				throw;
			}
		}

		protected void HandleViewSeqRecordAppended_unsyncd(Guid invokeId, uint number, uint index, 
			Exception error, string info, string curveData)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSeqRecordAppended_unsyncd, " +
				"invokeId:{0}, number:{1}, index:{2}, error:{3}", 
				invokeId, number, index, errorText));

			try
			{
				Delegate handler = new DataViewSeqRecordAppendedHandler(HandleViewSeqRecordAppended);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, number, index, error, 
																	info, curveData});
				LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordAppended_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSeqRecordAppended_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer. It ends the add that AppendSequentialRecord began, tells
		/// subscribers, and completes the append task. An unknown invoke ID skips all of this,
		/// including the count correction and EndAddRecord.
		/// </summary>
		protected void HandleViewSeqRecordAppended(Guid invokeId, uint number, uint index,
			Exception error, string info, string curveData)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSeqRecordAppended, " +
				"invokeId:{0}, number:{1}, index:{2}, error:{3}", 
				invokeId, number, index, errorText));

			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordAppended");
					return;
				}
				if (error != null)
				{
					// Decrement local record counter on error to fit into server's count.
					_RecordCount--;
				}
				// Called on success too; it closes the BeginAddRecord made in
				// AppendSequentialRecord, and the error value tells the data set whether the add
				// failed.
				_DataSet.EndAddRecord(error);

				if (SeqRecordInserted != null)
				{
					// Inform the GUI of the request completion.
					SeqRecordInserted(this, number, index, error);
				}

				// The direct cast assumes the ID belongs to an append task; any mismatch is logged
				// and swallowed after the event above has already fired.
				AppendSeqServerTask appendSeqTask = (AppendSeqServerTask)task;
				appendSeqTask.HandleServerCompleted(number, error);
				LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordAppended");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSeqRecordAppended", e.Message);
			}
		}

		/// <summary>
		/// Unlike an append, an update changes no local count; the record and updateCurveData flag
		/// go to the task unchanged.
		/// </summary>
		public void UpdateSequentialRecord(Guid invokeId, BoRecord record, bool updateCurveData, 
			ServerUpdateSeqFinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: UpdateSequentialRecord, invokeId:" + invokeId + 
				", updateCurveData:" + updateCurveData);

			try
			{
				if (SeqRecordUpdating != null)
				{
					SeqRecordUpdating(this, record);
				}
				UpdateSeqServerTask serverTask = new UpdateSeqServerTask(
					invokeId, _View, record, updateCurveData, finishedHandler);
				_Scheduler.RunTask(serverTask);
				LogTrace.Method.TerminateNormally(this, "UpdateSequentialRecord");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "UpdateSequentialRecord", e.Message);
				throw;
			}
		}

		protected void HandleViewSeqRecordUpdated_unsyncd(Guid invokeId, uint number, uint index, 
			Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSeqRecordUpdated_unsyncd, " +
				"invokeId:{0}, number:{1}, index:{2}, error:{3}", 
				invokeId, number, index, errorText));
			try
			{
				Delegate handler = new DataViewSeqRecordUpdatedHandler(HandleViewSeqRecordUpdated);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, number, index, error});
				LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordUpdated_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSeqRecordUpdated_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer: raises SeqRecordUpdated, then completes the update task
		/// with the record number and error. Unknown IDs are ignored.
		/// </summary>
		protected void HandleViewSeqRecordUpdated(Guid invokeId, uint number, uint index, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSeqRecordUpdated, " +
				"invokeId:{0}, number:{1}, index:{2}, error:{3}", 
				invokeId, number, index, errorText));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordUpdated");
					return;
				}

				if (SeqRecordUpdated != null)
				{
					SeqRecordUpdated(this, number, index, error);
				}

				UpdateSeqServerTask updateSeqTask = (UpdateSeqServerTask)task;
				updateSeqTask.HandleServerCompleted(number, error);
				LogTrace.Method.TerminateNormally(this, "HandleViewSeqRecordUpdated");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordUpdated", e.Message);
			}
		}

		/// <summary>
		/// Ids with a transient copy in the data set are answered at once, inside this call, with a
		/// null error. The rest are attached to running providers where possible, and only what is
		/// left starts a GetSpecialServerTask under the caller's own invoke ID. An empty request
		/// returns at once.
		/// </summary>
		public void GetSpecialRecords(Guid invokeId, string[] specialIds, 
			ServerSpecialProvidedHandler providedHandler)
		{
			Log.Notice(this, "MethodEnter: GetSpecialRecords, invokeId: " + invokeId);
			try
			{
				if (specialIds.Length == 0)
				{
					LogTrace.Method.TerminateNormally(this, "GetSpecialRecords");
					return;
				}

				// Hook onto existing providers first,
				// as they might post events directly (cache or exchange read).
				ArrayList leftIds = new ArrayList();

				// Each transient id is answered before any server task is created, so the handler
				// can run before this method returns.
				foreach (string specialId in new ArrayList(specialIds))
				{
					Log.Warn("ECRemoting", "_DataSet.GetTransientSpecialRecord()");
					BoRecord record = _DataSet.GetTransientSpecialRecord(specialId);
					Log.Warn("ECRemoting", "_DataSet.GetTransientSpecialRecord() done");
					if (record != null)
					{
						if (providedHandler != null)
						{
							providedHandler(invokeId, specialId, null, record);
						}
					}
					else
					{
						leftIds.Add(specialId);
					}
				}

				leftIds = HookOntoExistingSpecialRecordProviders(invokeId, leftIds, providedHandler);
				if (leftIds.Count == 0)
				{
					LogTrace.Method.TerminateNormally(this, "GetSpecialRecords");
					return;
				}

				// Unlike GetSequentialRecords, the new task carries the caller's invoke ID itself
				// as well as a receiver for it.
				GetSpecialServerTask serverTask = new GetSpecialServerTask(invokeId, _View, leftIds, null);
				serverTask.AddContentReceiver(invokeId, leftIds, providedHandler);
				_Scheduler.RunTask(serverTask);
				LogTrace.Method.TerminateNormally(this, "GetSpecialRecords");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "GetSpecialRecords", e.Message);
				throw;
			}
		}

		/// <summary>
		/// Works like HookOntoExistingSeqRecordProviders, but for special ids: the scan limit is
		/// the last task changing special records of this data set. The passed list is changed in
		/// place and returned, keeping only ids no provider covers.
		/// </summary>
		protected ArrayList HookOntoExistingSpecialRecordProviders(Guid invokeId, ArrayList specialIds, 
			ServerSpecialProvidedHandler providedHandler)
		{
			// Find last special change task on this data set.
			//
			// Due to the server task serialization it is guaranteed,
			// that there are no other special record changes on this
			// data set from here on.
			// Therefore this is the limit for task searching.
			ArrayList tasks = _Scheduler.Tasks;
			// As in the sequential version, idx stops at the changing task's own index, or at 0
			// when there is none, and the forward loop starts there.
			int idx = tasks.Count;
			while (idx != 0)
			{
				ServerTask task = (ServerTask)tasks[idx-1];
				if (task.ServerDataSet == _DataSet) 
				{
					if (task.IsChangingSpecialRecordStructure || 
						task.IsChangingSpecialRecordContent)
					{
						idx--;
						break;
					}
				}
				idx--;
			}

			// Find tasks that provide special records on this view that
			// intersect with the required ids of the new get task.
			//
			// Get the intersected ids from them and remove them
			// from the required ids (hook them onto the existing task).
			//
			// The loop starts at the limit found in the first loop
			// (or at the list beginning if not found).
			for (int i = idx; i < tasks.Count; i++)
			{
				ServerTask task = (ServerTask)tasks[i];
				if (task.ServerDataView == _View)
				{
					IServerTaskSpecialRecordProvider provider = task as IServerTaskSpecialRecordProvider;
					if (provider != null)
					{
						ArrayList intersectedIds = new ArrayList();
						foreach (string id1 in specialIds)
						{
							foreach (string id2 in provider.ProvidedSpecialIds)
							{
								// Ids are matched with string equality, which compares content,
								// not references.
								if (id2 == id1)
								{
									intersectedIds.Add(id1);
									break;
								}
							}
						}
						if (intersectedIds.Count != 0)
						{
							provider.AddContentReceiver(invokeId, intersectedIds, providedHandler);

							foreach (string id1 in intersectedIds)
							{
								// ArrayList.Remove takes out only the first match. An id requested
								// twice is also added to intersectedIds twice, so both copies are
								// removed.
								specialIds.Remove(id1);
							}

							if (specialIds.Count == 0)
							{
								break;
							}
						}
					}
				}
			}

			return specialIds;
		}

		protected void HandleViewSpecialRecordRetrieved_unsyncd(Guid invokeId, string specialId, 
			Exception error, string info, string curveData)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSpecialRecordRetrieved_unsyncd, " +
				"invokeId:{0}, specialId:{1}, error:{2}", 
				invokeId, specialId, errorText));
			try
			{
				Delegate handler = new DataViewSpecialRecordRetrievedHandler(HandleViewSpecialRecordRetrieved);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, specialId, error, info, 
																   curveData});
				LogTrace.Method.TerminateNormally(this, "HandleViewSpecialRecordRetrieved_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSpecialRecordRetrieved_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer and builds the record the same way as
		/// HandleViewSeqRecordRetrieved, using the special id instead of index and number. The task
		/// must be a GetSpecialServerTask, and failures here are logged and swallowed, not
		/// rethrown.
		/// </summary>
		protected void HandleViewSpecialRecordRetrieved(Guid invokeId, string specialId, 
			Exception error, string info, string curveData)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSpecialRecordRetrieved, " +
				"invokeId:{0}, specialId:{1}, error:{2}", 
				invokeId, specialId, errorText));
			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewSpecialRecordRetrieved");
					return;
				}

				BoRecord record;
				if (error != null)
				{
					record = null;
				}
				else if (info == null || info.Length == 0)
				{
					record = null;
				}
				else
				{
					try
					{
						Log.Warn("ECRemoting", "_DataSet.DeserializeSpecialRecord()");
						record = ServerHelper.DeserializeSpecialRecord(specialId, _DataSet.DeviceModelResourceDomain, 
							info, curveData);
						Log.Warn("ECRemoting", "_DataSet.DeserializeSpecialRecord() done");
					}
					catch (Exception e)
					{
						Trace.CatchedException(this, e);
						error = new CoDIAException("Failed to deserialize record content.", e);
						record = null;
					}
				}

				if (SpecialRecordRetrieved != null) 
				{
					SpecialRecordRetrieved(this, specialId, error, record);
				}

				GetSpecialServerTask getSpecialTask = (GetSpecialServerTask)task;
				getSpecialTask.HandleServerContentProvided(specialId, error, record);
				LogTrace.Method.TerminateNormally(this, "HandleViewSpecialRecordRetrieved");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSpecialRecordRetrieved", e.Message);
			}
		}

		/// <summary>
		/// Sorts the record by its curves. All-transient records are stored in the data set and
		/// reported as finished at once, with no server call. Any persistent curve sends the record
		/// to an UpdateSpecialServerTask. Mixing both kinds is rejected with an exception that is
		/// rethrown to the caller.
		/// </summary>
		public void UpdateSpecialRecord(Guid invokeId, BoRecord record,
			ServerUpdateSpecialFinishedHandler finishedHandler)
		{
			Log.Notice(this,"MethodEnter: UpdateSpecialRecord, invokeId: " + invokeId);
			try
			{
				if (SpecialRecordUpdating != null)
				{
					SpecialRecordUpdating(this, record.SpecialId, record);
				}

				bool transientCurves = false;
				bool persistentCurves = false;
				// Every curve is checked, even after both flags are set. A record with no curves
				// sets neither flag and so goes to the server.
				foreach (BoCurve curve in record.Curves.Values)
				{
					Log.Warn("ECRemoting", "_DataSet.IsTransientGlobalCurve()");
					if (_DataSet.IsTransientGlobalCurve(curve)) 
					{
						transientCurves = true;
					}
					else 
					{
						persistentCurves = true;
					}
					Log.Warn("ECRemoting", "_DataSet.IsTransientGlobalCurve() done");
				}			

				if (transientCurves && persistentCurves)
				{
					throw new ApplicationException("Transient and persistent curves in special record.");
				}

				if (transientCurves)
				{
					Log.Warn("ECRemoting", "_DataSet.AddTransientSpecialRecord()");
					_DataSet.AddTransientSpecialRecord(record);
					Log.Warn("ECRemoting", "_DataSet.AddTransientSpecialRecord() done");
					if (finishedHandler != null)
					{
						// The finished handler is called inside this method with a null error. No
						// server task exists, so HandleViewSpecialRecordUpdated and
						// SpecialRecordUpdated are never reached for this update.
						finishedHandler(invokeId, record.SpecialId, null);
					} 
					LogTrace.Method.TerminateNormally(this, "UpdateSpecialRecord");
					return;
				}

				UpdateSpecialServerTask serverTask = 
					new UpdateSpecialServerTask(invokeId, _View, record, finishedHandler);
				_Scheduler.RunTask(serverTask);
				LogTrace.Method.TerminateNormally(this, "UpdateSpecialRecord");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "UpdateSpecialRecord", e.Message);
				throw;
			}
		}

		protected void HandleViewSpecialRecordUpdated_unsyncd(Guid invokeId, string specialId, 
			Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSpecialRecordUpdated_unsyncd, " +
				"invokeId:{0}, specialId:{1}, error:{2}", 
				invokeId, specialId, errorText));
			try
			{
				Delegate handler = new DataViewSpecialRecordUpdatedHandler(HandleViewSpecialRecordUpdated);
				_CodiaSynchronizer.AddCall(handler, new object[]{invokeId, specialId, error});
				LogTrace.Method.TerminateNormally(this, "HandleViewSpecialRecordUpdated_unsyncd");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSpecialRecordUpdated_unsyncd", e.Message);
			}
		}

		/// <summary>
		/// Runs through the synchronizer: raises SpecialRecordUpdated, then completes the special
		/// update task. Unknown IDs are ignored, and a task of another type is caught as an
		/// InvalidCastException after the event has fired.
		/// </summary>
		protected void HandleViewSpecialRecordUpdated(Guid invokeId, string specialId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format(
				"MethodEnter: HandleViewSpecialRecordUpdated, " +
				"invokeId:{0}, specialId:{1}, error:{2}", 
				invokeId, specialId, errorText));

			try
			{
				ServerTask task = _Scheduler.LookupViewTask(invokeId);
				if (task == null)
				{
					LogTrace.Method.TerminateNormally(this, "HandleViewSpecialRecordUpdated");
					return;
				}

				if (SpecialRecordUpdated != null)
				{
					SpecialRecordUpdated(this, specialId, error);
				}

				UpdateSpecialServerTask updateSpecialTask = (UpdateSpecialServerTask)task;
				updateSpecialTask.HandleServerCompleted(specialId, error);
				LogTrace.Method.TerminateNormally(this, "HandleViewSpecialRecordUpdated");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleViewSpecialRecordUpdated", e.Message);
			}
		}
		#endregion
	}
}
