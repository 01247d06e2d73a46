/*
 * Delegate types for the events a print item raises toward its client while printing.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
  public class PrintItemBaseDelegates
  {
    /// <summary>
    /// Raised when the item's job requests a new page.
    /// </summary>
    public delegate void PagePrintedHandler(IPrintItemBase sender);
    public delegate void PrintFinishedHandler(IPrintItemBase sender);
    public delegate void ProgressChangedHandler(IPrintItemBase sender, uint current, uint final, LocalizedString message);
  }
}
