/*
 * Executes one record extract on a persistence session as an OperationServerTask, selecting
 * records by a BoExpression or by sequence indexes. DoExecute creates an IRecordExtractor from
 * _Session, configures it with the selector, hooks a RecordExtractorEventHelper to it and starts
 * it. The extractor's progress and finish events arrive at the _unsyncd handlers. These only queue
 * the matching public handler on _CodiaSynchronizer, so the task's state and the caller's
 * callbacks are touched only when the synchronizer runs the queued calls. Completion is reached
 * through Complete, either from HandleServerCompleted or from Cancel. DoComplete then detaches the
 * events, closes the extractor and reports the invoke id, cancel flag and error to the finished
 * handler. _Extractor being non-null marks a run in progress.
 */
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.Common;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
    public class ExtractTask : OperationServerTask
    {
        protected BoExpression _Condition;
        protected ServerExtractFinishedHandler _FinishedHandler;
        /// <summary>
        /// Created anew by each DoExecute and set back to null on failure and in DoComplete. Cancel
        /// treats null as not running.
        /// </summary>
        protected IRecordExtractor _Extractor;
        /// <summary>
        /// Adapts the extractor's events into ExtractingProceeded and OperationFinished, which are
        /// subscribed in DoExecute and unsubscribed on failure or in DoComplete.
        /// </summary>
        protected RecordExtractorEventHelper _EventHelper;
        protected uint[] _SeqIndexes;
        protected ServerExtractProceededHandler _ProceededHandler;

        public ExtractTask(System.Guid invokeId, ISession session, IDataSet dataSet,
                           CodiaSynchronizer synchronizer, BoExpression condition,
                           ServerExtractProceededHandler proceededHandler,
                           ServerExtractFinishedHandler finishedHandler)
            : base(invokeId, session, dataSet, synchronizer)
        {
            Log.Notice(this, "MethodEnter: ExtractTask, invokeId: " + invokeId);
            if (condition == null)
            {
                Log.Error(this, "null condition");
                throw new CoDIAException("null condition passed to extract task.");
            }
            _Condition = condition;
            _SeqIndexes = null;
            _ProceededHandler = proceededHandler;
            _FinishedHandler = finishedHandler;
            LogTrace.Method.TerminateNormally(this, "ExtractTask");
        }

        public ExtractTask(System.Guid invokeId, ISession session,
                           IDataSet dataSet, CodiaSynchronizer synchronizer,
                           uint[] seqIndexes,
                           ServerExtractProceededHandler proceededHandler,
                           ServerExtractFinishedHandler finishedHandler)
            : base(invokeId, session, dataSet, synchronizer)
        {
            Log.Notice(this, "MethodEnter: ExtractTask, invokeId: " + invokeId);
            if (seqIndexes == null)
            {
                Log.Error(this, "null seq indexes");
                throw new CoDIAException("null seq indexes passed to extract task.");
            }
            _Condition = null;
            // Cloned so that the caller's later edits to its array do not change the indexes
            // handed to the extractor.
            _SeqIndexes = (uint[]) seqIndexes.Clone();
            _ProceededHandler = proceededHandler;
            _FinishedHandler = finishedHandler;
            LogTrace.Method.TerminateNormally(this, "ExtractTask");
        }

        ~ExtractTask()
        {
            Log.Notice(this, "MethodEnter: ~ExtractTask");
        }

        /// <summary>
        /// Together with the flags below, these declare that an extract changes the sequence record
        /// structure and the record number mapping, while leaving record content and special
        /// records unchanged.
        /// </summary>
        public override bool IsChangingSeqRecordStructure
        {
            get { return true; }
        }

        public override bool IsChangingSeqRecordContent
        {
            get { return false; }
        }

        public override bool IsChangingRecordNumberMapping
        {
            get { return true; }
        }

        public override bool IsChangingSpecialRecordStructure
        {
            get { return false; }
        }

        public override bool IsChangingSpecialRecordContent
        {
            get { return false; }
        }

        protected override void DoExecute()
        {
            Log.Notice(this, "MethodEnter: DoExecute");
            try
            {
                Log.Warn("ECRemoting", "_Session.CreateRecordExtractor()");
                _Extractor = _Session.CreateRecordExtractor(_DataSet);
                if (_Extractor == null)
                {
                    Log.Error(this, "Failed to create record extractor");
                    throw new PersistenceServerException(BoPersistenceOperation.Extract,
                                                         "Failed to create record extractor.");
                }
                if (_Condition != null)
                {
                    // The BoExpression is converted by
                    // ExpressionNodeEvaluator.BuildRemotableExpression before being given to the
                    // extractor, rather than being passed as is.
                    _Extractor.Condition = ExpressionNodeEvaluator.BuildRemotableExpression(_Condition);
                }
                else if (_SeqIndexes != null)
                {
                    _Extractor.Indexes = _SeqIndexes;
                }
                else
                {
                    Log.Error(this, "No extract selector");
                    throw new CoDIAException("No selector given in extract task.");
                }
                // The handlers are attached before Run, so events raised once the run starts find
                // a subscriber.
                _EventHelper = new RecordExtractorEventHelper(_Extractor);
                _EventHelper.ExtractingProceeded += HandleServerProceeded_unsyncd;
                _EventHelper.OperationFinished += HandleServerCompleted_unsyncd;
                Log.Warn("ECRemoting", "_Extractor.Run ");
                _Extractor.Run();
                Log.Warn("ECRemoting", "_Extractor.Run done");
                LogTrace.Method.TerminateNormally(this, "DoExecute");
            }
            catch (PersistenceException e)
            {
                Trace.CatchedException(this, e);
                Trace.Error(this, "Persistence server failed to run record extractor", e);
                // Clearing _Extractor and detaching the helper makes a later Cancel treat the task
                // as not running, and stops further events from reaching this task.
                _Extractor = null;
                if (_EventHelper != null)
                {
                    _EventHelper.ExtractingProceeded -= HandleServerProceeded_unsyncd;
                    _EventHelper.OperationFinished -= HandleServerCompleted_unsyncd;
                    _EventHelper = null;
                }
                LogTrace.Method.TerminateAbnormal(this, "DoExecute", e.Message, null);
                // Persistence failures are rethrown as PersistenceServerException tagged with the
                // Extract operation and carrying the original message; any other exception is
                // rethrown unchanged.
                throw new PersistenceServerException(BoPersistenceOperation.Extract, e.Message);
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                _Extractor = null;
                if (_EventHelper != null)
                {
                    _EventHelper.ExtractingProceeded -= HandleServerProceeded_unsyncd;
                    _EventHelper.OperationFinished -= HandleServerCompleted_unsyncd;
                    _EventHelper = null;
                }
                LogTrace.Method.TerminateAbnormal(this, "DoExecute", e.Message, null);
                throw;
            }
        }

        public void Cancel()
        {
            Log.Notice(this, "MethodEnter: Cancel");
            try
            {
                if (_Extractor == null)
                {
                    Log.Warn(this, "Not being executed");
                    LogTrace.Method.TerminateNormally(this, "Cancel");
                    return;
                }
                // The extractor is stopped first, then Complete(true, null) records the run as
                // cancelled with no error.
                _Extractor.Stop();
                Complete(true, null);
                LogTrace.Method.TerminateNormally(this, "Cancel");
            }
            catch (PersistenceException e)
            {
                Trace.CatchedException(this, e);
                Trace.Error(this, "Persistence server failed to cancel record extracter", e);
                LogTrace.Method.TerminateAbnormal(this, "Cancel", e.Message, null);
                throw new PersistenceServerException(BoPersistenceOperation.Extract, e.Message);
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "Cancel", e.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Expects DoExecute to have succeeded, since _EventHelper and _Extractor are dereferenced
        /// without null checks.
        /// </summary>
        protected override void DoComplete()
        {
            Log.Notice(this, "MethodEnter: DoComplete");
            try
            {
                // Unsubscribing before Close means no event raised while the extractor shuts down
                // can queue more calls for this task.
                _EventHelper.ExtractingProceeded -= HandleServerProceeded_unsyncd;
                _EventHelper.OperationFinished -= HandleServerCompleted_unsyncd;
                _EventHelper = null;
                Log.Warn("ECRemoting", "_Extractor.Close ");
                _Extractor.Close();
                Log.Warn("ECRemoting", "_Extractor.Close done");
                _Extractor = null;
                if (_FinishedHandler != null)
                {
                    // Reports the task's _InvokeId together with whatever _Canceled and _Error
                    // hold at completion.
                    _FinishedHandler(_InvokeId, _Canceled, _Error);
                }
                LogTrace.Method.TerminateNormally(this, "DoComplete");
            }
            catch (PersistenceException e)
            {
                Trace.CatchedException(this, e);
                Trace.Error(this, "Persistence server failed to close record extractor", e);
                LogTrace.Method.TerminateAbnormal(this, "DoComplete", e.Message, null);
                throw new PersistenceServerException(BoPersistenceOperation.Extract, e.Message);
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "DoComplete", e.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Does no work beyond queuing. For example, a report of (40, 200) is queued as
        /// HandleServerProceeded with object[] {40u, 200u}. Exceptions are only logged, so they
        /// never propagate back into the extractor's event raise.
        /// </summary>
        protected void HandleServerProceeded_unsyncd(uint current, uint total)
        {
            Log.Notice(this, string.Format("MethodEnter: HandleServerProceeded_unsyncd {0}/{1}", current, total));
            try
            {
                _CodiaSynchronizer.AddCall(new ExtractingProceededHandler(HandleServerProceeded), new object[] {current, total});
                LogTrace.Method.TerminateNormally(this, "HandleServerProceeded_unsyncd");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleServerProceeded_unsyncd", e.Message, null);
            }
        }

        public virtual void HandleServerProceeded(uint current, uint total)
        {
            Log.Notice(this, string.Format("MethodEnter: HandleServerProceeded {0}/{1}", current, total));
            try
            {
                // Progress that the synchronizer delivers after execution has stopped is dropped,
                // so the proceeded callback never fires for an inactive task.
                if (!_Executing)
                {
                    Log.Warn(this, "Not executing");
                    LogTrace.Method.TerminateNormally(this, "HandleServerProceeded");
                    return;
                }
                if (_ProceededHandler != null)
                {
                    // The caller receives the task's invoke id in place of a sender. Exceptions
                    // thrown by the callback are logged and swallowed here.
                    _ProceededHandler(_InvokeId, current, total);
                }
                LogTrace.Method.TerminateNormally(this, "HandleServerProceeded");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleServerProceeded", e.Message, null);
            }
        }

        protected void HandleServerCompleted_unsyncd()
        {
            Log.Notice(this, "MethodEnter: HandleServerCompleted_unsyncd");
            try
            {
                // Queued with an empty argument array, because DataOperationFinishedHandler takes
                // no arguments.
                _CodiaSynchronizer.AddCall(new DataOperationFinishedHandler(HandleServerCompleted), new object[] {});
                LogTrace.Method.TerminateNormally(this, "HandleServerCompleted_unsyncd");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleServerCompleted_unsyncd", e.Message, null);
            }
        }

        public virtual void HandleServerCompleted()
        {
            Log.Notice(this, "MethodEnter: HandleServerCompleted");
            try
            {
                // A finish reported by the server always completes the task as not cancelled and
                // without error; errors reach Complete only through other paths.
                Complete(false, null);
                LogTrace.Method.TerminateNormally(this, "HandleServerCompleted");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleServerCompleted", e.Message, null);
            }
        }
    }
}
