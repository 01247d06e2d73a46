/*
 * Runs one unit of persistence work against a PersistenceContext and reports when it ends. Run
 * stores the context, resets the completion state and hands control to the derived class's
 * PerformRunActions, but never marks the job complete itself. A derived class ends the job by
 * calling Complete, which records the error, runs the completion hook, drops the context and
 * raises Finished.
 */
using System;

using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveDataServices
{
    public abstract class PersistenceJob
    {
        protected Guid _Id;
        protected PersistenceContext _Context;
        protected bool _Complete;
        protected PersistenceJob.FinishedHandler _FinishedHandler;
        protected Exception _Error;

        public delegate void FinishedHandler(PersistenceJob job);
        private PersistenceJob.FinishedHandler _Finished;
        public event PersistenceJob.FinishedHandler Finished
        {
            // Synchronized locks on the job instance, so concurrent subscribe and unsubscribe
            // calls cannot lose handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._Finished += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._Finished -= value;
            }
        }

        public PersistenceJob()
        {
            _Id = Guid.NewGuid();
        }

        public Guid Id
        {
            get
            {
                return _Id;
            }
        }

        public bool IsComplete
        {
            get
            {
                return _Complete;
            }
        }

        public Exception Error
        {
            get
            {
                return _Error;
            }
        }

        protected abstract void PerformRunActions();

        public virtual void Run(PersistenceContext context)
        {
            Log.Notice(this, "MethodEnter: Run");

            try
            {
                _Context = context;
                // Resetting lets a finished job run again; otherwise Complete would see the
                // earlier completion and ignore the new run.
                _Complete = false;
                _Error = null;
                PerformRunActions();
                
                LogTrace.Method.TerminateNormally(this, "Run");
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                // A failed start drops the context but leaves _Complete false and does not raise
                // Finished.
                _Context = null;
                LogTrace.Method.TerminateAbnormal(this, "Run", ex.Message);

                throw;
            }
        }

        protected virtual void Complete(Exception error)
        {
            Log.Notice(this, "MethodEnter: Complete", error);

            try
            {
                // Only the first call per run takes effect; a repeat is logged and ignored, so
                // Finished fires at most once per run.
                if (_Complete)
                {
                    Log.Warn(this, "Not running");
                    LogTrace.Method.TerminateNormally(this, "Complete");

                    return;
                }

                _Complete = true;
                _Error = error;

                // The hook runs while _Context is still set, so overrides can use it; Finished
                // handlers then see a null context, IsComplete true and Error set.
                PerformCompleteActions();

                _Context = null;

                if (_Finished != null)
                {
                    _Finished(this);
                }

                LogTrace.Method.TerminateNormally(this, "Complete");
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "Complete", ex.Message);

                throw;
            }
        }

        protected virtual void PerformCompleteActions()
        {
        }
    }
}
