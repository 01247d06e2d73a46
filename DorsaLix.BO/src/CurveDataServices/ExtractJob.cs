/*
 * Runs one extract of curve records for a job, chosen either by a BoExpression condition or by an
 * explicit list of sequence indexes, and never by both. PerformRunActions hands the selector to
 * the data set in _Context together with the job's _Id and two callbacks. The data set then drives
 * the job through HandleProceeded, which forwards progress to subscribers of Proceeded, and
 * HandleFinished, which completes the job. Cancel asks the data set to stop the extract with the
 * same _Id, unless the job has already completed.
 */
using System.Runtime.CompilerServices;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
    public class ExtractJob : PersistenceJob
    {
        /// <summary>
        /// Expression selector. Only the condition constructor sets it, and it is null otherwise.
        /// PerformRunActions tests it before _SeqIndexes, so it takes precedence if a derived class
        /// sets both.
        /// </summary>
        protected BoExpression _Condition;
        protected uint[] _SeqIndexes;
        /// <summary>
        /// Multicast delegate that backs the Proceeded event. HandleProceeded invokes it, and it
        /// stays null while nobody has subscribed.
        /// </summary>
        private ProceededHandler _ProceededHandlers;

        public ExtractJob(BoExpression condition)
        {
            Log.Notice(this, "MethodEnter: ExtractJob");
            if (condition == null)
            {
                Trace.Error(this, "null condition");
                throw new CoDIAException("null condition passed to extract job.");
            }
            _Condition = condition;
            _SeqIndexes = null;
            LogTrace.Method.TerminateNormally(this, "ExtractJob");
        }

        public ExtractJob(uint[] seqIndexes)
        {
            Log.Notice(this, "MethodEnter: ExtractJob");
            if (seqIndexes == null)
            {
                Trace.Error(this, "null seq indexes");
                throw new CoDIAException("null seq indexes passed to extract job.");
            }
            _Condition = null;
            // Cloned so that later changes to the caller's array cannot alter which records this
            // job extracts.
            _SeqIndexes = (uint[]) seqIndexes.Clone();
            LogTrace.Method.TerminateNormally(this, "ExtractJob");
        }

        ~ExtractJob()
        {
            Log.Notice(this, "MethodEnter: ~ExtractJob");
        }

        public BoExpression Condition
        {
            get { return _Condition; }
        }

        public uint[] SeqIndexes
        {
            // Returns a copy, so callers cannot mutate the job's selector through the returned
            // array; null when the job was built from a condition.
            get { return _SeqIndexes == null ? null : (uint[]) _SeqIndexes.Clone(); }
        }

        /// <summary>
        /// Both accessors are Synchronized, which locks the instance, so concurrent subscribes and
        /// unsubscribes cannot lose a handler while the delegate is being combined.
        /// </summary>
        public event ProceededHandler Proceeded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _ProceededHandlers += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _ProceededHandlers -= value; }
        }

        protected override void PerformRunActions()
        {
            Log.Notice(this, "MethodEnter: PerformRunActions");
            try
            {
                // The data set receives _Id so that its callbacks and a later CancelExtract can
                // identify this run. HandleProceeded and HandleFinished are passed as the
                // callbacks.
                if (_Condition != null)
                {
                    _Context.DataSet.ExtractByExpression(_Id, _Condition, HandleProceeded, HandleFinished);
                }
                else if (_SeqIndexes != null)
                {
                    _Context.DataSet.ExtractRecords(_Id, _SeqIndexes, HandleProceeded, HandleFinished);
                }
                else
                {
                    // Both constructors set exactly one selector, so this branch is reached only
                    // if a derived class clears both protected fields.
                    Trace.Error(this, "No extract selector");
                    throw new CoDIAException("No selector given in extract job.");
                }
                LogTrace.Method.TerminateNormally(this, "PerformRunActions");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "PerformRunActions", e.Message, null);
                throw;
            }
        }

        public void Cancel()
        {
            Log.Notice(this, "MethodEnter: Cancel");
            try
            {
                // A completed job has nothing left to cancel, so Cancel returns quietly instead of
                // calling CancelExtract for a finished _Id.
                if (_Complete)
                {
                    Log.Warn(this, "Not running");
                    LogTrace.Method.TerminateNormally(this, "Cancel");
                    return;
                }
                _Context.DataSet.CancelExtract(_Id);
                LogTrace.Method.TerminateNormally(this, "Cancel");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "Cancel", e.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Drops invokeId and raises Proceeded with the job itself as sender. For example, (id, 40,
        /// 200) reaches each subscriber as (this, 40, 200). An exception from a subscriber is
        /// logged and then rethrown to the data set that called back.
        /// </summary>
        protected virtual void HandleProceeded(System.Guid invokeId, uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleProceeded");
            try
            {
                if (_ProceededHandlers != null)
                {
                    _ProceededHandlers(this, current, total);
                }
                LogTrace.Method.TerminateNormally(this, "HandleProceeded");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleProceeded", e.Message, null);
                throw;
            }
        }

        protected virtual void HandleFinished(System.Guid invokeId, bool canceled, System.Exception error)
        {
            string m = (error == null) ? "-none-" : error.Message;
            Log.Notice(this, "MethodEnter: HandleFinished, error: " + m);
            try
            {
                // A cancelled extract completes with no error even if one was supplied, so
                // cancellation is never reported as a failure.
                if (canceled)
                {
                    Complete(null);
                }
                else
                {
                    Complete(error);
                }
                LogTrace.Method.TerminateNormally(this, "HandleFinished");
            }
            catch (System.Exception e)
            {
                Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleFinished", e.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Signature of Proceeded subscribers: the job raising the event, then the current and
        /// total progress counts.
        /// </summary>
        public delegate void ProceededHandler(ExtractJob job, uint current, uint total);
    }
}
