namespace PrireLin.BaseLib.CALTEZO.Prinitng {
    using System;
    using System.Drawing;

    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Localization;
    using CoDIA.Infrastructure.Logging;

    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
    using OneClickPrintService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;

    using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;


    /// <summary>
    /// Defines the basic behavior and runtime context of any printable items.
    /// </summary>
    public abstract class PrintItemBase : IPrintItemBase {
        /// <summary>
        /// Occurs, when a page has been printed.
        /// </summary>
        public event PrintItemBaseDelegates.PagePrintedHandler PagePrinted;

        /// <summary>
        /// Occurs, when the state of the item changes.
        /// </summary>
        public event PrintItemBaseDelegates.StateChangedHandler StateChanged;

        /// <summary>
        /// Occurs, when the printing process has finished.
        /// </summary>
        public event PrintItemBaseDelegates.PrintFinishedHandler PrintFinished;

        /// <summary>
        /// Occurs, when the progress status of the printing job has changed.
        /// </summary>
        public event PrintItemBaseDelegates.ProgressChangedHandler ProgressChanged;


        /// <summary>
        /// the current state of the print item
        /// </summary>
        protected PrintStatus _State;

        /// <summary>
        /// the print job being executed (if any)
        /// </summary>
        protected IPrintJobBase _Job;

        /// <summary>
        /// the underlying print manager
        /// </summary>
        protected IPrintManagerBase _PrintManager;

        /// <summary>
        /// the OCP item describing the item to be printed
        /// </summary>
        protected OneClickPrintItem _OcpItem;

        /// <summary>
        /// the print handle of the item
        /// </summary>
        protected PrintHandle _Handle;

        /// <summary>
        /// a potential error that occurred while printing this item
        /// </summary>
        protected Exception _Error;

        /// <summary>
        /// true, if printing of a page is in progress
        /// </summary>
        protected bool _PrintingPage;


        /// <summary>
        /// Creates an OCP item describing the item to be printed.
        /// </summary>
        /// <param name="config">a print configuration (if any)</param>
        /// <returns>the OCP item</returns>
        protected abstract OneClickPrintItem OnCreateOcpItem(OneClickPrintConfiguration config);


        /// <summary>
        /// Creates a new print item base.
        /// </summary>
        /// <param name="printManager">the underlying print manager</param>
        /// <param name="config">a print configuration (if any)</param>
        protected PrintItemBase(IPrintManagerBase printManager, OneClickPrintConfiguration config) {
            // store the details
            _PrintManager = printManager;
            // This abstract call runs before the derived constructor body, so an override must not
            // rely on fields that the derived constructor assigns; they still hold their default
            // values here.
            _OcpItem = OnCreateOcpItem(config);

            // and set the initial state
            _State = PrintStatus.NotInitialized;
        }


        /// <summary>
        /// Creates a (non-running) print job for this item.
        /// </summary>
        /// <param name="colored">true, if colored output is to be provided</param>
        /// <param name="landscape">true, if landscape orientation is to be used (portrait mode otherwise)</param>
        /// <param name="config">a print configuration (if any)</param>
        /// <returns>a new print job</returns>
        protected virtual IPrintJobBase OnCreateJob(bool colored, bool landscape, OneClickPrintConfiguration config) {
            // store in member for convenience
            _Job = _PrintManager.CreateJob(colored, landscape);

            // and return to caller
            return _Job;
        }

        /// <summary>
        /// Changes the current state of the item.
        /// </summary>
        /// <param name="state">the new state</param>
        protected virtual void ChangeState(PrintStatus state) {
            // bail out if nothing to do
            if (state == _State) return;

            // step 1: store previous state and update current state
            PrintStatus prev = _State;
            // The state is updated before the event is raised, so handlers reading State see the
            // new value, and the event argument carries the previous one.
            _State = state;

            // step 2: raise "state changed" event (if applicable)
            if (StateChanged != null) StateChanged(this, prev);
        }


        /// <summary>
        /// Called, when a new page is required.
        /// By default, this will raise the PagePrinted event.
        /// </summary>
        protected virtual void NeedPage() {
            // switch according to current state
            switch (_State) {
            // The first page request after Print only moves Preparing to Printing and raises no
            // PagePrinted, because no page has been supplied yet; NextPage is refused until this
            // has happened.
            case PrintStatus.Preparing:
                ChangeState(PrintStatus.Printing);
                break;

            // A further request in Printing means the page supplied through NextPage is done, so
            // the flag set there is cleared and PagePrinted is raised.
            case PrintStatus.Printing:
                _PrintingPage = false;

                if (PagePrinted != null) PagePrinted(this);
                break;

            default:
                Log.Warn(this, String.Format("Page request cannot be satisfied in current state (state={0})", _State));
                break;
            }
        }

        /// <summary>
        /// Called, when the printing has been completed.
        /// By default, this will raise the corresponding PrintFinished event.
        /// </summary>
        /// <param name="canceled">true, if printing has been canceled</param>
        /// <param name="error">a potential printing error (or null, if no error occurred)</param>
        protected virtual void CompletePrint(bool canceled, Exception error) {
            // switch according to current state
            switch (_State) {
            case PrintStatus.Preparing:
            case PrintStatus.Printing:
                // Error is stored before any state change, so StateChanged listeners can already
                // read it.
                _Error = error;

                if (error != null)
                    ChangeState(PrintStatus.Failed);
                else if (canceled)
                    ChangeState(PrintStatus.Canceled);
                else
                    ChangeState(PrintStatus.Completed);

                // stop print job
                StopPrintJob();

                // PrintFinished comes last, after the state and Error are set and the job has been
                // detached.
                if (PrintFinished != null)
                    PrintFinished(this, canceled, error);

                break;

            default:
                // Only Preparing and Printing accept a completion; any other report, for example
                // one arriving after CancelPrint has already completed the item, is just logged.
                Log.Debug(this, String.Format("Ignoring print completion (state={0})", _State));
                break;
            }
        }

        /// <summary>
        /// Called, when the progress of the print job has changed.
        /// By default this will raise the ProgressChanged event.
        /// </summary>
        /// <param name="current">the number of pages already printed</param>
        /// <param name="final">hopefully the number of total pages to be printed</param>
        /// <param name="message">a textual message describing the current action</param>
        protected virtual void NotifyPrintJobProgress(uint current, uint final, LocalizedString message) {
            // just pass to event (if subscribed)
            if (ProgressChanged != null)
                ProgressChanged(this, current, final, message);
        }


        /// <summary>
        /// Called, when the print job is reset.
        /// </summary>
        protected virtual void ResetPrintJob() {
            // forget about the job
            _Job = null;
        }

        /// <summary>
        /// Called, when the current print job should be run.
        /// By default, this will also register all required event handlers so that print processes can be synchronized.
        /// </summary>
        protected virtual void RunPrintJob() {
            Boolean createdJob = false;     // indicates whether the job has been initialized in this run (so that it can be cleaned up later on if something goes wrong)

            // _Job must be null on entry. StopPrintJob never clears it and only ResetPrintJob
            // does, which InitPrint calls, so a second Print after a finished run throws here
            // unless InitPrint ran in between.
            try {
                // preliminary step: make sure we don't start it twice accidentally
                if (_Job != null) throw new CoDIAException("Job already running.");

                // get the relevant parameters from the item itself
                OneClickPrintConfiguration cfg = _OcpItem.Configuration;
                // Colour and orientation are read from the item's configuration each time a job is
                // run, so a configuration set after construction takes effect on the next run.
                Boolean colored = cfg.HasColors;
                Boolean landscape = (cfg.PrintPageOrientation == PrintPageOrientation.Landscape);

                // create a job instance and store in member for convenience; note that we DON'T start it (yet) - this is done once the image has been supplied)
                _Job = OnCreateJob(colored, landscape, cfg);
                // An override of OnCreateJob may return null; that is treated as a failure before
                // any handler is attached.
                if (_Job == null) throw new CoDIAException("Job is not existent.");

                // make sure all events are passed to our handlers
                _Job.ProgressChanged += new PrintJobBaseDelegates.ProgressChangedHandler(HandlePrintJobProgressChanged);
                // All three handlers are attached before RunJob, so notifications the job raises
                // as soon as it is submitted still reach this item.
                _Job.NewPageRequired += new PrintJobBaseDelegates.NewPageRequiredHandler(HandlePrintJobNewPageRequired);
                _Job.Completed += new PrintJobBaseDelegates.CompletedHandler(HandlePrintJobCompleted);

                // and submit the job to the print manager
                _PrintManager.RunJob(_Job);
            }
            catch (Exception exc) {
                // report to log
                Trace.CatchedException(this, exc);

                // clean things up
                if (createdJob) StopPrintJob();

                // and re-throw
                throw;
            }
        }

        /// <summary>
        /// Called, when the current print job shall be stopped.
        /// </summary>
        protected virtual void StopPrintJob() {
            // (apparently) nothing to do?
            if (_Job == null) return;

            // make sure to us no longer be notified
            _Job.ProgressChanged -= new PrintJobBaseDelegates.ProgressChangedHandler(HandlePrintJobProgressChanged);
            // Removing works with a fresh delegate because delegates compare equal by target and
            // method; removing a handler that is not attached does nothing.
            _Job.NewPageRequired -= new PrintJobBaseDelegates.NewPageRequiredHandler(HandlePrintJobNewPageRequired);
            _Job.Completed -= new PrintJobBaseDelegates.CompletedHandler(HandlePrintJobCompleted);

            // and withdraw it from the print manager
            _Job.Cancel();
        }


        /// <summary>
        /// Gets the current state of the item.
        /// </summary>
        public PrintStatus State {
            get {return _State;}
        }

        /// <summary>
        /// Gets the handle identifying the item while it is being printed.
        /// The handle will be defined once printing has started, it will be null otherwise.
        /// </summary>
        public PrintHandle Handle {
            // The handle is assigned by InitPrint and kept after printing ends; it stays null
            // until InitPrint has run once.
            get {return _Handle;}
        }

        /// <summary>
        /// Gets a potential error that occurred while printing.
        /// </summary>
        public Exception Error {
            get {return _Error;}
        }

        /// <summary>
        /// Gets a flag indicating whether a page is being currently printed.
        /// </summary>
        public Boolean IsPrintingPage {
            // True from NextPage until the job requests the next page.
            get {return _PrintingPage;}
        }

        /// <summary>
        /// Gets a structure identifying the item for print purposes.
        /// </summary>
        public PrintItemIdentifier Ident {
            get {return _OcpItem.PrintItemId;}
        }

        /// <summary>
        /// Gets the print configuration describing how the item should be printed.
        /// </summary>
        public OneClickPrintConfiguration Config {
            get {return _OcpItem.Configuration;}
            // No state check is made; NextPage reads the orientation from the current item on
            // every page, while colour and orientation of the job are taken when it is created.
            set {
                // apparently, the entire item has to be re-created...
                _OcpItem = OnCreateOcpItem(value);
            }
        }

        /// <summary>
        /// Gets the OCP item identifying the item to be printed.
        /// </summary>
        public OneClickPrintItem OcpItem {
            get {return _OcpItem;}
        }


        /// <summary>
        /// Resets the state so that printing can be restarted.
        /// This function may be called from everywhere, thus resetting the item forcefully if required.
        /// </summary>
        public virtual void ResetState() {
            Log.Notice(this, "MethodEnter: ResetState");

            try {
                // react according to current state
                switch (_State) {
                // {Unknown, Initializing, Initialized, Restarting, Rejected}: the item is not initialized
                case PrintStatus.Unknown:
                case PrintStatus.Initializing:
                case PrintStatus.Initialized:
                case PrintStatus.Restarting:
                case PrintStatus.Rejected:
                    Log.Error(this, "The print item is not initialized");
                    // Every exception thrown in this switch is logged in the catch below and then
                    // re-thrown to the caller.
                    throw new CoDIAException("The print item is not initialized.");

                // {Preparing, Printing}: the item is currently being printed
                case PrintStatus.Preparing:
                case PrintStatus.Printing:
                    Log.Error(this, "The print item is currently being printed");
                    throw new OneClickPrintService.PrintingBusyException("The print item is currently being printed.");

                // {NotInitialized, Failed, Completed, Canceled}: reset the item's state to its initial state
                case PrintStatus.NotInitialized:
                case PrintStatus.Failed:
                case PrintStatus.Completed:
                case PrintStatus.Canceled:
                    // Only the state is reset here; Handle, Error and the job stay as they are
                    // until InitPrint clears them.
                    ChangeState(PrintStatus.NotInitialized);

                    // add exit trace
                    LogTrace.Method.TerminateNormally(this, "ResetState");
                    break;

                // Unknown (or invalid) state: throw an exception...
                default:
                    Log.Error(this, String.Format("Invalid state (state={0})", _State));
                    throw new CoDIAException(String.Format("Invalid state {0}.", _State));
                }
            }
            catch (Exception exc) {
                // report exception
                Trace.CatchedException(this, exc);

                // provide exit trace
                LogTrace.Method.TerminateAbnormal(this, "ResetState", exc.Message, null);

                // and re-throw
                throw;
            }
        }

        /// <summary>
        /// Prepares the print item for printing after resetting it.
        /// </summary>
        public virtual void InitPrint() {
            // react according to current state
            switch (_State) {
            // {Preparing|Printing} -> throw an exception as it is being printed already
            case PrintStatus.Preparing:
            case PrintStatus.Printing:
                Log.Error(this, "The print item is being printed already");
                throw new OneClickPrintService.PrintingBusyException("The print item is being printed already.");

            // {Unknown, Initializing, Initialized, Restarting, Rejected} -> throw an exception as it is not initialized
            case PrintStatus.Unknown:
            case PrintStatus.Initializing:
            case PrintStatus.Initialized:
            case PrintStatus.Restarting:
            case PrintStatus.Rejected:
                Log.Error(this, "The print item is not initialized");
                throw new CoDIAException("The print item is not initialized.");

            // Unknown (or invalid) state: throw exception...
            default:
                Log.Error(this, String.Format("Invalid state (state={0})", _State));
                throw new CoDIAException(String.Format("Invalid state {0}.", _State));

            // {NotInitialized, Failed, Completed, Canceled} -> re-initialize the print item
            case PrintStatus.NotInitialized:
            // InitPrint does not change the state; it only gives the next run a fresh handle, no
            // error, no page in progress and no job.
            case PrintStatus.Failed:
            case PrintStatus.Completed:
            case PrintStatus.Canceled:
                // initialize everything
                _Handle = new PrintHandle();
                _Error = null;
                _PrintingPage = false;
                ResetPrintJob();
                break;
            }
        }

        /// <summary>
        /// Triggers printing of the item.
        /// </summary>
        public virtual void Print() {
            Boolean failed = false;    // indicates whether printing has been started (so that it can be cleaned up later on if something goes wrong)

            try {
                // react according to current state
                switch (_State) {
                // {Preparing, Printing}: print is running already...
                case PrintStatus.Preparing:
                case PrintStatus.Printing:
                    Log.Error(this, "The print item is being printed already");
                    throw new OneClickPrintService.PrintingBusyException("The print item is being printed already.");

                // {Unknown, Initializing, Initialized, Restarting, Rejected}: use ResetState...
                case PrintStatus.Unknown:
                case PrintStatus.Initializing:
                case PrintStatus.Initialized:
                case PrintStatus.Restarting:
                case PrintStatus.Rejected:
                    Log.Error(this, "The print item is not initialized");
                    throw new CoDIAException("The print item is not initialized.");

                // Unknown (or invalid) state: throw an exception...
                default:
                    Log.Error(this, String.Format("Invalid state (state={0})", _State));
                    throw new CoDIAException(String.Format("Invalid state {0}.", _State));

                // {NotInitialized, Failed, Completed, Canceled}: let the printing begin...
                case PrintStatus.NotInitialized:
                case PrintStatus.Failed:
                case PrintStatus.Completed:
                case PrintStatus.Canceled:
                    // update the item's state
                    ChangeState(PrintStatus.Preparing);
                    failed = true;

                    // trigger printing & synchronization
                    RunPrintJob();
                    break;
                }
            }
            catch (Exception exc) {
                // report to log
                Trace.CatchedException(this, exc);

                // clean things up
                if (failed) {
                    ChangeState(PrintStatus.Failed);
                    StopPrintJob();
                }

                // and re-throw
                throw;
            }
        }

        /// <summary>
        /// Cancels printing of the item.
        /// </summary>
        public virtual void CancelPrint() {
            // react according to current state
            switch (_State) {
            // {Unknown, Initializing, Initialized, NotInitialized, Restarting, Rejected}: nothing to do, as printing has not started at all
            case PrintStatus.Unknown:
            case PrintStatus.Initializing:
            case PrintStatus.Initialized:
            case PrintStatus.NotInitialized:
            case PrintStatus.Restarting:
            case PrintStatus.Rejected:
                Log.Error(this, "Printing has not been started");
                throw new OneClickPrintService.PrintNotStartedException("Printing has not been started.");

            // {Failed, Completed}: nothing to do, as printing has already stopped
            case PrintStatus.Failed:
            case PrintStatus.Completed:
                Log.Error(this, "Printing has finished already");
                throw new OneClickPrintService.PrintNotStartedException("Printing has finished already.");

            // Canceled: nothing to do, as printing has already been stopped
            case PrintStatus.Canceled:
                Log.Error(this, "Printing has been canceled");
                throw new OneClickPrintService.PrintNotStartedException("Printing has been canceled.");

            // Unknown (or invalid) state: throw an exception...
            default:
                Log.Error(this, String.Format("Invalid state (state={0})", _State));
                throw new CoDIAException(String.Format("Invalid state {0}.", _State));

            // {Preparing, Printing}: printing has been initialized or is running, a cancellation simply has to be issued to cancel the process...
            case PrintStatus.Preparing:
            case PrintStatus.Printing:
                // Cancelling reports completion directly with no error; CompletePrint stops the
                // job, which detaches the handlers and cancels it.
                CompletePrint(true, null);
                break;
            }
        }

        /// <summary>
        /// Provides a page for the current print job.
        /// </summary>
        /// <param name="pad">the page area</param>
        /// <param name="area">the effective page area</param>
        public virtual void NextPage(Graphics pad, Rectangle area) {
            // react according to current state
            switch (_State) {
            // {Unknown, Initializing, Initialized, NotInitialized, Restarting, Rejected}: printing has not started at all
            case PrintStatus.Unknown:
            case PrintStatus.Initializing:
            case PrintStatus.Initialized:
            case PrintStatus.NotInitialized:
            case PrintStatus.Restarting:
            case PrintStatus.Rejected:
                Log.Error(this, "Printing has not been started");
                throw new OneClickPrintService.PrintNotStartedException("Printing has not been started.");

            // Preparing: printing is still being initialized, thus, a new page cannot be provided at the moment...
            case PrintStatus.Preparing:
                // Pages can only be supplied after the first page request has moved the item to
                // Printing.
                Log.Error(this, "Printing is still being prepared");
                throw new OneClickPrintService.PrintNotStartedException("Printing is still being prepared.");

            // Canceled: printing has been canceled, thus, no more pages can be provided
            case PrintStatus.Canceled:
                Log.Error(this, "Printing has been canceled");
                throw new OneClickPrintService.PrintCanceledException("Printing has been canceled.");

            // {Failed, Completed}: nothing to do, as printing has already stopped
            case PrintStatus.Failed:
            case PrintStatus.Completed:
                Log.Error(this, "Printing has finished already");
                throw new OneClickPrintService.PrintNotStartedException("Printing has finished already.");

            // Unknown (or invalid) state: throw an exception...
            default:
                Log.Error(this, String.Format("Invalid state (state={0})", _State));
                throw new CoDIAException(String.Format("Invalid state {0}.", _State));

            // Printing: main printing state
            case PrintStatus.Printing:
                // provide page to the print manager
                _PrintingPage = true;
                // _Job is set here, because Printing is only reached through a page request from
                // the job created in RunPrintJob.
                _Job.ProvidePage(pad, area, (_OcpItem.Configuration.PrintPageOrientation == PrintPageOrientation.Landscape));
                break;
            }
        }


        /// <summary>
        /// Called, when the progress status of the underlying print job has changed.
        /// </summary>
        /// <param name="job">the affected job</param>
        /// <param name="current">the number of pages already printed</param>
        /// <param name="final">hopefully the number of total pages to be printed</param>
        /// <param name="message">a textual message describing the current action</param>
        private void HandlePrintJobProgressChanged(IPrintJobBase job, uint current, uint final, LocalizedString message) {
            // Exceptions in these handlers are logged and swallowed, so nothing thrown by
            // overrides or listeners reaches the job that raised the event.
            Log.Notice(this, "MethodEnter: HandlePrintJobProgressChanged");

            // sanity checks
            try {
                // stray notification?
                if (job != _Job) {
                    // A job that is not the current one, for example one left over after InitPrint
                    // cleared _Job, is ignored without touching the state.
                    Log.Warn(this, "Stray job notification");

                    // add exit trace
                    LogTrace.Method.TerminateNormally(this, "HandlePrintJobProgressChanged");

                    return;
                }

                // pass to overridable
                NotifyPrintJobProgress(current, final, message);

                // add exit trace
                LogTrace.Method.TerminateNormally(this, "HandlePrintJobProgressChanged");
            }
            catch (Exception exc) {
                // report exception
                Trace.CatchedException(this, exc);

                // provide exit trace
                LogTrace.Method.TerminateAbnormal(this, "HandlePrintJobProgressChanged", exc.Message, null);
            }
        }

        /// <summary>
        /// Called, when the print job requires a new page.
        /// </summary>
        /// <param name="job">the affected job</param>
        private void HandlePrintJobNewPageRequired(IPrintJobBase job) {
            Log.Notice(this, "MethodEnter: HandlePrintJobNewPageRequired");

            // sanity checks
            try {
                // stray notification?
                if (job != _Job) {
                    Log.Warn(this, "Stray job notification");

                    // add exit trace
                    LogTrace.Method.TerminateNormally(this, "HandlePrintJobNewPageRequired");

                    return;
                }

                // pass to overridable
                NeedPage();

                // add exit trace
                LogTrace.Method.TerminateNormally(this, "HandlePrintJobNewPageRequired");
            }
            catch (Exception exc) {
                // report exception
                Trace.CatchedException(this, exc);

                // provide exit trace
                LogTrace.Method.TerminateAbnormal(this, "HandlePrintJobNewPageRequired", exc.Message, null);
            }
        }

        /// <summary>
        /// Called, when the print job has been completed.
        /// </summary>
        /// <param name="job">the affected job</param>
        private void HandlePrintJobCompleted(IPrintJobBase job) {
            Log.Notice(this, "MethodEnter: HandlePrintJobCompleted");

            // sanity checks
            try {
                // stray notification?
                if (job != _Job) {
                    Log.Warn(this, "Stray job notification");

                    // add exit trace
                    LogTrace.Method.TerminateNormally(this, "HandlePrintJobCompleted");

                    return;
                }

                // the print job has ended, thus, detach from it
                StopPrintJob();

                // pass to overridable
                CompletePrint(job.Canceled, job.Error);

                // add exit trace
                LogTrace.Method.TerminateNormally(this, "HandlePrintJobCompleted");
            }
            catch (Exception exc) {
                // report exception
                Trace.CatchedException(this, exc);

                // provide exit trace
                LogTrace.Method.TerminateAbnormal(this, "HandlePrintJobCompleted", exc.Message, null);
            }
        }
    }
}
