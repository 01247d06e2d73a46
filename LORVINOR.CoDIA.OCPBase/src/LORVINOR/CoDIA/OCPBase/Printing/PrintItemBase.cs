using System;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Printing
{
  /// <summary>
  /// Base class representing printable document components.
  /// </summary>
  public abstract class PrintItemBase : OneClickPrintHandle, IPrintItemBase, IDisposable
  {
    #region Fields

    /// <summary>
    /// Current print job
    /// </summary>
    protected IPrintJobBase printJob;
    /// <summary>
    /// Print manager creating and running the jobs
    /// </summary>
    protected IPrintManagerBase _PrintManager;
    /// <summary>
    /// OCP item registered with the OCP service
    /// </summary>
    protected OneClickPrintItem ocpItem;
    /// <summary>
    /// Last error
    /// </summary>
    protected Exception _Error;
    /// <summary>
    /// Page printing indication
    /// </summary>
    protected bool _PrintingPage;

    #endregion Fields

    #region Methods

    /// <summary>
    /// Create an ocp item
    /// </summary>
    /// <param name="config">Print configuration</param>
    /// <param name="children">Child OCP items</param>
    /// <returns>The created OCP item</returns>
    protected abstract OneClickPrintItem CreateOcpItem(
        OneClickPrintConfiguration config,
      OneClickPrintItem[] children
    );

    #endregion Methods

    #region Events

    public event PrintItemBaseDelegates.PagePrintedHandler PagePrinted;
    public event PrintItemBaseDelegates.PrintFinishedHandler PrintFinished;
    public event PrintItemBaseDelegates.ProgressChangedHandler ProgressChanged;

    #endregion Events

    #region Constructors and Destructor

    /// <summary>
    /// Constructs a new instance of PrintItem and initializes it.
    /// </summary>
    /// <param name="printManager">Print manager used to create and run the jobs</param>
    protected PrintItemBase(IPrintManagerBase printManager)
    {
      Log.Notice(this, "MethodEnter: PrintItemBase()");

      // A null manager is rejected here, because CreateJob and RunPrintJob depend on it.
      DbC.RequireParameterNotNull(this, printManager);

      _PrintManager = printManager;

      //  Fixed child items
      childItems = null;
    }

    /// <summary>
    /// Release unmannaged, not owned resources.
    /// </summary>
    ~PrintItemBase()
    {
      Log.Notice(this, "MethodEnter: ~OneClickPrintCommunicator");
      Dispose(false);
    }

    /// <summary>
    /// Release resources.
    /// </summary>
    public void Dispose()
    {
      Log.Notice(this, "MethodEnter: Dispose");
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Release resources; dispose of own resources if disposing is true; always dispose of inner class resources.
    /// </summary>
    /// <param name="disposing">Indicates deterministic disposal (managed & unmanaged) or non-deterministic
    /// (unmanaged resources by garbace collection) disposal</param>
    protected virtual void Dispose(bool disposing)
    {
      Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");

      // The job and references are only touched on deterministic disposal. The finalizer path
      // leaves them for collection.
      if (disposing)
      {
        // The job is disposed before the other references are cleared. Its handlers stay attached.
        ResetPrintJob();

        //dispose references - to be able to detect access errors
        _PrintManager = null;
        ocpItem = null;
        _Error = null;

        //dispose own references
        if (childItems != null)
        {
          for (int i = 0; i < childItems.Length; i++)
          {
            // Children are only unreferenced here, not disposed.
            childItems[i] = null;
          }
          childItems = null;
        }

      }
    }

    #endregion Constructor, Destructor, Dispose

    #region Print job processing

    /// <summary>
    /// Create a print job for the printing itme
    /// </summary>
    /// <param name="colored">Colored printing</param>
    /// <param name="landscape">Landscape orientation</param>
    protected virtual void CreateJob(bool colored, bool landscape)
    {
      Log.Notice(this, "MethodEnter: CreateJob()");

      DbC.RequireParameterNotNull(this, _PrintManager);

      // Reads ocpItem.Name, so Initialize must have run first. A null result is handled by
      // RunPrintJob.
      printJob = _PrintManager.CreateJob(colored, landscape, ocpItem.Name);
    }

    /// <summary>
    /// Inform the client of pending up call for the next page.
    /// </summary>
    protected virtual void NeedPage()
    {
      Log.Notice(this, "MethodEnter: NeedPage()");

      // The job's page request reaches subscribers only through PagePrinted. With no subscriber
      // attached, the request is not passed on.
      if (PagePrinted != null)
      {
        PagePrinted(this);
      }
    }

    /// <summary>
    /// Notify job stop.
    /// </summary>
    protected virtual void CompletePrint()
    {
      // Stopping first detaches the job's handlers and cancels it before PrintFinished subscribers
      // run. printJob stays set, so PrintFinishedIntentionalPrematurely is still readable inside
      // them.
      StopPrintJob();

      //  Give the user the chance to do something when the job is finished
      if (PrintFinished != null)
      {
        PrintFinished(this);
      }
    }

    /// <summary>
    /// Convert job progress to item progress (if necessary) and forward notification.
    /// </summary>
    /// <param name="current">Current progress</param>
    /// <param name="final">Final progress</param>
    /// <param name="message">Progress message</param>
    protected virtual void NotifyPrintJobProgress(uint current, uint final, LocalizedString message)
    {
      //  No calculations done, just forwarding
      if (ProgressChanged != null)
      {
        ProgressChanged(this, current, final, message);
      }
    }

    /// <summary>
    /// Reset job instance by blind release.
    /// </summary>
    protected virtual void ResetPrintJob()
    {
      // Disposes without cancelling or detaching handlers. Clearing printJob is what allows
      // RunPrintJob to start a new job.
      if (printJob != null)
      {
        printJob.Dispose();
        printJob = null;
      }
    }

    /// <summary>
    /// Start a new print job. A call to this function will call NeedPage and other 
    /// notification functions in the base class.
    /// </summary>
    protected virtual void RunPrintJob()
    {
      Log.Notice(this, "MethodEnter: RunPrintJob()");

      // StopPrintJob leaves printJob set. A second Print therefore needs InitPrint, ResetState or
      // Dispose in between, or this assertion fails.
      DbC.Assert(this, printJob == null, "Job already running.");

      DbC.RequireMemberNotNull(this, ocpItem);
      DbC.RequireMemberNotNull(this, ocpItem.Configuration);
      DbC.RequireMemberNotNull(this, _PrintManager);

      OneClickPrintConfiguration config = ocpItem.Configuration;
      bool colored = config.HasColors;
      bool landscape = (config.PrintPageOrientation == PrintPageOrientation.Landscape);

      // Color and orientation come from the configuration at the moment printing starts.
      CreateJob(colored, landscape);

      if (printJob != null)
      {
        // Handlers are attached before RunJob, so notifications raised while the job runs reach
        // this item.
        printJob.ProgressChanged += new PrintJobBaseDelegates.ProgressChangedHandler(HandlePrintJobProgressChanged);
        printJob.NewPageRequired += new PrintJobBaseDelegates.NewPageRequiredHandler(HandlePrintJobNewPageRequired);
        printJob.Completed += new PrintJobBaseDelegates.CompletedHandler(HandlePrintJobCompleted);

        // Run it...
        _PrintManager.RunJob(printJob);
      }
      else
      {
        // With no job created, there is nothing to cancel, and PrintFinished is raised directly.
        CompletePrint();
      }
    }

    /// <summary>
    /// Terminate the running print job.
    /// </summary>
    protected virtual void StopPrintJob()
    {
      Log.Notice(this, "MethodEnter: StopPrintJob");

      if (printJob != null)
      {
        // Removing fresh delegate instances works because delegate equality compares target and
        // method.
        printJob.ProgressChanged -= new PrintJobBaseDelegates.ProgressChangedHandler(HandlePrintJobProgressChanged);
        printJob.NewPageRequired -= new PrintJobBaseDelegates.NewPageRequiredHandler(HandlePrintJobNewPageRequired);
        // Handlers are detached before Cancel, so notifications raised by cancelling cannot call
        // CompletePrint again.
        printJob.Completed -= new PrintJobBaseDelegates.CompletedHandler(HandlePrintJobCompleted);

        // Stop it - ouch !
        printJob.Cancel();
      }
    }

    #endregion Print job processing

    #region Properties

    /// <summary>
    /// Id of current page print request (RequestNextElement by OneClickPrinter)
    /// </summary>
    private int printNextPageRequestId = 0;
    public int PrintNextPageRequestId
    {
      get { return printNextPageRequestId; }
      set { printNextPageRequestId = value; }
    }

    /// <summary>
    /// Child items
    /// </summary>
    private IPrintItemBase[] childItems;
    /// <summary>
    /// InitPrint and Dispose use the childItems field directly, so overriding this property does
    /// not change them. Every entry must be non-null, because InitPrint calls each one.
    /// </summary>
    public virtual IPrintItemBase[] ChildItems
    {
      get { return childItems; }
      set { childItems = value; }
    }

    /// <summary>
    /// True, if currently a page is beeing printed
    /// </summary>
    public bool IsPrintingPage
    {
      get { return _PrintingPage; }
    }

    /// <summary>
    /// Returns the OCP Item id of this item.
    /// </summary>
    public PrintItemIdentifier Ident
    {
      // Only valid after Initialize, since ocpItem is null until then.
      get { return ocpItem.PrintItemId; }
    }

    /// <summary>
    /// Return internal OCPItem copy
    /// </summary>
    public OneClickPrintItem OcpItem
    {
      get { return ocpItem; }
    }

    /// <summary>
    /// Flag set if user clicks cancel button during print. 
    /// </summary>
    public bool PrintFinishedIntentionalPrematurely
    {
      // Reads from the current job, i.e. before InitPrint, ResetState or Dispose clears it; false
      // when no job was created.
      get { return printJob != null && printJob.PrintFinishedIntentionalPrematurely; }
    }

    #endregion Properties

    #region IOneClickPrintItem Member

    /// <summary>
    /// Creates and returns an OCPItem object to be registered with the OCP service.
    /// </summary>
    public OneClickPrintItem Initialize(OneClickPrintConfiguration config, OneClickPrintItem[] children)
    {
      Log.Notice(this, "MethodEnter: Initialize");

      DbC.RequireParameterNotNull(this, config);
      // A second Initialize fails this contract. The children passed here are independent of
      // ChildItems.
      DbC.Require(this, ocpItem == null, "Initialize print item only ones.");

      ocpItem = CreateOcpItem(config, children);

      return ocpItem;
    }

    /// <summary>
    /// This method/event is invoked by the OCP when printing is finished.
    /// The OneClickProvider should perform the necessary post-print handling.
    /// </summary>
    public virtual void ResetState()
    {
      Log.Notice(this, "MethodEnter: ResetState");

      InitPrint();
    }

    // methods and properties used by the OCP UI
    public virtual void InitPrint()
    {
      Log.Notice(this, "MethodEnter: InitPrint");

      // Clears the state first, then releases the job, then resets the children recursively.
      _Error = null;
      _PrintingPage = false;

      ResetPrintJob();
      if (childItems != null)
      {
        for (int c = 0; c < childItems.Length; c++)
        {
          childItems[c].InitPrint();
        }
      }
    }

    /// <summary>
    /// Initiate the printing process (OCP is up)
    /// </summary>
    public virtual void Print()
    {
      Log.Notice(this, "MethodEnter: Print");
      RunPrintJob();
    }

    /// <summary>
    /// Cancel the printing process on request from user AFTER page is 
    /// sent.
    /// </summary>
    public virtual void CancelPrint()
    {
      Log.Notice(this, "MethodEnter: CancelPrint");
      // Takes the same path as normal completion: the job is cancelled and detached, then
      // PrintFinished is raised.
      CompletePrint();
    }

    /// <summary>
    /// Print the next page and give signal to client.
    /// OCP host (element in OneClickPrint hierarchy) calls this function.
    /// </summary>
    public virtual void NextPage(System.Drawing.Graphics pad, System.Drawing.Rectangle area)
    {
      Log.Notice(this, "MethodEnter: NextPage");

      DbC.RequireParameterNotNull(this, pad);
      DbC.RequireParameterNotNull(this, area);
      // A page can only be provided while a job exists, i.e. after Print and before InitPrint.
      DbC.RequireMemberNotNull(this, printJob);

      // The flag stays true until InitPrint resets it; nothing else here clears it.
      _PrintingPage = true;
      // Orientation is read again for each page from the configuration.
      printJob.ProvidePage(pad, area, ocpItem.Configuration.PrintPageOrientation == PrintPageOrientation.Landscape);
    }
    #endregion IOneClickPrintItem Member

    #region Private Member

    /// <summary>
    /// Forward job notification and do transformations, if necessary.
    /// </summary>
    /// <param name="job">Notifying job</param>
    /// <param name="current">Current progress</param>
    /// <param name="final">Final progress</param>
    /// <param name="message">Progress message</param>
    private void HandlePrintJobProgressChanged(IPrintJobBase job, uint current, uint final, LocalizedString message)
    {
      Log.Notice(this, "MethodEnter: HandlePrintJobProgressChanged");

      // A job other than the current one violates the contract. Stopped jobs are detached, so they
      // should not reach here.
      DbC.Assert(this, job == printJob, "Stray job notification");

      NotifyPrintJobProgress(current, final, message);
    }

    /// <summary>
    /// Signal the client to deliver a new page and inform parent.
    /// </summary>
    /// <param name="job">Notifying job</param>
    private void HandlePrintJobNewPageRequired(IPrintJobBase job)
    {
      Log.Notice(this, "MethodEnter: HandlePrintJobNewPageRequired");

      DbC.Assert(this, job == printJob, "Stray job notification");

      NeedPage();
    }

    /// <summary>
    /// Finish printing when the job has completed.
    /// </summary>
    /// <param name="job">Notifying job</param>
    private void HandlePrintJobCompleted(IPrintJobBase job)
    {
      Log.Notice(this, "MethodEnter: HandlePrintJobCompleted");

      DbC.Assert(this, job == printJob, "Stray job notification");

      CompletePrint();
    }

    #endregion Private Member
  }
}
