/*
 * Prints a statistic report as a job built on PrintJobRoot. When the HistoROM table has been read,
 * ProceedAfterReadHistoRomTable builds two tables from the business object's data container and
 * asks for a new page. OnPrint then prints the title once, followed by the overall table and then
 * the channel table. _RenderState moves from Header to HeaderRenderDone to Rendering, and a
 * TitlePrinted flag on the PrintJobInformation passed in stops the title from printing twice. This
 * job owns both tables and disposes them.
 */
using System;
using System.Drawing.Printing;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Interface.Data.Types;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using CoDIA.Frameworks.BasicDataObjects.Framework;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.Statistic
{
  public class PrintJobStatistic : PrintJobRoot
  {
    #region protected members
    /// <summary>
    /// Comes from the caller and is not disposed here. Its TitlePrinted flag is both set and
    /// checked in OnPrint.
    /// </summary>
    private PrintJobInformation printJobInformation;
    /// <summary>
    /// Stays null until ProceedAfterReadHistoRomTable succeeds. OnPrint requires it to be non-null,
    /// so printing may only start after a successful read.
    /// </summary>
    private PrintTableStatistic tableStatistic = null;
    private PrintTableChannelStatistic tableChannelStatistic = null;
    #endregion

    #region constructors

    public PrintJobStatistic(IBusinessLogicBase businessObject, bool rootJob, IPrintSettingsBase settings, PrintJobInformation currentInfo)
      : base(businessObject, rootJob, settings)
    {
      Log.Notice(this, "MethodEnter: PrintJobStatistic");
      printJobInformation = currentInfo;
    }

    #endregion

    #region construction and destruction

    /// <summary>
    /// Disposes the two tables only when disposing is true. The PrintJobInformation reference is
    /// merely dropped, because the caller owns it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      LogTrace.Method.Disposing(this);
      if (disposing)
      {
        printJobInformation = null;
        if (tableStatistic != null)
        {
          tableStatistic.Dispose();
          tableStatistic = null;
        }
        if (tableChannelStatistic != null)
        {
          tableChannelStatistic.Dispose();
          tableChannelStatistic = null;
        }
      }
      base.Dispose(disposing);
    }

    #endregion

    /// <summary>
    /// Print the main contente of the statistic report.
    /// </summary>
    protected override bool OnPrint(IPrintContextBase context)
    {
      Log.Notice(this, "MethodEnter: OnPrint");
      DbC.RequireParameterNotNull(this, context);
      DbC.RequireMemberNotNull(this, this.businessObjectItem);
      DbC.RequireMemberNotNull(this, businessObjectItem.ResourceManager);
      DbC.RequireMemberNotNull(this, tableStatistic);

      // Stays false, so the method returns false, until both tables report that they have finished
      // printing.
      bool done = false;
      // The title is printed only from the Header state and only if this PrintJobInformation has
      // not already recorded a title.
      if ((_RenderState == RenderState.Header) && (!printJobInformation.TitlePrinted))
      {
        // print title
        string text = businessObjectItem.ResourceManager.GetString(HistoROMBoResources.Printing.General.HistoROMText);
        PrintTitle(context, text);
        Log.Debug(this, "Title rendered");
        _RenderState = RenderState.HeaderRenderDone;
        printJobInformation.TitlePrinted = true;
      }

      // The table step also runs in the Header state when the title was recorded earlier, so the
      // tables still print without a second title.
      if ((_RenderState == RenderState.HeaderRenderDone) || (printJobInformation.TitlePrinted))
      {
        // The && short-circuits, so the channel table is printed only once the overall table's
        // PrintTable returns true. The overall table therefore always finishes first.
        if((base.PrintTable(context, tableStatistic)) && 
          (base.PrintTable(context, tableChannelStatistic)))
        {
          done = true;
          Log.Debug(this, "Parameters completely rendered");
          _RenderState = RenderState.Rendering;
        }
      }

      return done;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    protected override void ProceedAfterReadHistoRomTable(Exception error)
    {
      try
      {
        // After a read error the job completes as failed, and no tables or page are set up.
        if (error != null)
        {
          Complete(false);
          LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
          return;
        }
        _RenderState = RenderState.Header;

        // Without the business-object interface, no tables are built and no page is requested.
        if (HasBusinessObjInterface)
        {
          BoHistoROMDataContainer boHistoROMDataContainer = ((businessObjectItem as HistoROM.BO.Interfaces.IHistoROMBusinessLogic).DataManager.HistoROMBoContainer);
          tableStatistic = new PrintTableStatistic(boHistoROMDataContainer);
          // Formatting with "{0}" turns the dictionary value into text, and a null value becomes
          // an empty caption. The tables are built in their constructors, so the caption is set
          // afterwards.
          tableStatistic.Caption = string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["GroupBoxOverallStatisticViewModel"]);
          tableChannelStatistic = new PrintTableChannelStatistic(boHistoROMDataContainer);
          tableChannelStatistic.Caption = string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["GroupBoxChannelStatisticViewModel"]);
          // A page is requested only after both tables exist, since OnPrint reads them.
          StartProvideNewPage();
        }

        LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
      }
      catch (Exception ex)
      {
        // Any exception while building the tables ends the job as failed and is not rethrown.
        Complete(false);
        LogTrace.Method.TerminateAbnormal(this, "ProceedAfterReadRecord", ex.Message, null);
      }
    }
  }
}
