/*
 * Delegate types for the events a print job raises to the print item that runs it.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
  public class PrintJobBaseDelegates
  {
    public delegate void CompletedHandler(IPrintJobBase job);
    public delegate void NewPageRequiredHandler(IPrintJobBase job);
    /// <summary>
    /// Progress counts current toward final, and the print item forwards both values and the
    /// message unchanged.
    /// </summary>
    public delegate void ProgressChangedHandler(IPrintJobBase job, uint current, uint final, LocalizedString message);
  }
}
