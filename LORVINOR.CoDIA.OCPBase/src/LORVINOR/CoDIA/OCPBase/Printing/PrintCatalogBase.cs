using System;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;


namespace LORVINOR.CoDIA.OCPBase.Printing
{
  /// <summary>
  /// Class which contains the printCatalogHandle and the corresponding OneClickPrintCatalog created by the printing component. 
  /// Dispose should not be called - This is a service client. The owner of this service - ClassViewBasedPrintManager - is
  /// responsible for dispising.
  /// </summary>
  public class PrintCatalogBase : OneClickPrintCatalogHandle, IPrintCatalogBase, IDisposable
  {
    /// <summary>
    /// Returns the Oneclick Printcatalog object used by the OneClickPrint Communicator
    /// </summary>
    public OneClickPrintCatalog Catalog
    {
      //  Hide PrintCatalog which is visible in base
      get { return oneClickPrintCatalog; }
    }

    /// <summary>
    /// Backing variable for new PrintCatalog member
    /// </summary>
    private OneClickPrintCatalog oneClickPrintCatalog = null;

    #region Constructor, Destructor, Dispose

    /// <summary>
    /// Default constructor
    /// </summary>
    public PrintCatalogBase()
    {
      // The catalog is null until OpenCatalog is called; Catalog returns null before then.
      Log.Notice(this, "MethodEnter: PrintCatalogBase()");
    }

    /// <summary>
    /// Finalizer, destructor
    /// </summary>
    ~PrintCatalogBase()
    {
      Log.Notice(this, "MethodEnter: ~PrintCatalogBase");
      // The finalizer passes false, so the catalog reference is left alone during collection.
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

      // Only deterministic disposal drops the catalog; afterwards Catalog returns null, as it does
      // after CloseCatalog.
      if (disposing)
      {
        //dispose own instances
        oneClickPrintCatalog = null;

      }
    }

    #endregion Constructor, Destructor, Dispose

    /// <summary>
    /// Creates or initializes OCPCatalog. Must be called before first property and method call of this class or released in case of error. 
    /// </summary>
    /// <param name="rootItem">Root Item of OCP Catalog.</param>
    public void OpenCatalog(OneClickPrintItem rootItem)
    {
      Log.Notice(this, "MethodEnter: OpenCatalog()");

      // A null root is rejected by contract before any catalog is built.
      DbC.RequireParameterNotNull(this, rootItem);

      // Each call replaces any earlier catalog. Nothing here closes the earlier one first.
      oneClickPrintCatalog = new OneClickPrintCatalog(rootItem);
    }

    /// <summary>
    /// Drops the catalog reference without disposing it; call OpenCatalog again before using
    /// Catalog.
    /// </summary>
    public void CloseCatalog()
    {
      Log.Notice(this, "MethodEnter: CloseCatalog()");

      oneClickPrintCatalog = null;
    }

  }
}
