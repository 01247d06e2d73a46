/*
 * Builds, at construction time, a two-column, four-row table of overall statistics: the number of
 * values per channel, the logging interval with its unit, and the times of the first and last
 * values. The row labels come from LabelsAndCaptions and the values come from HistoRomStatistic,
 * each read once. The bottom-of-page test uses the same 20 mm margin as the channel table.
 */
using System.Collections;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.Interface.Data.Types;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.Statistic
{
  public class PrintTableStatistic : PrintTableBase
  {
    #region Members

    protected BoHistoROMDataContainer boHistoROMDataContainer;

    #endregion

    #region Construction / destruction

    public PrintTableStatistic(BoHistoROMDataContainer allHistoROMData)  
      : base(null)
    {
      Log.Notice(this, "MethodEnter: PrintTableStatistic");
      this.splitLine = false;
      this.verticalGap = false;
      // Must be assigned before BuildDataStructures, which checks this field and its statistic and
      // label members for null.
      boHistoROMDataContainer = allHistoROMData;
      this.BuildDataStructures();
    }
    #endregion  
    #region Methods

    #region public methods
    /// <summary>
    /// Returns true once LogYPos passes the page height minus 20 mm, converted to pixels through
    /// YPixelsPerMm.
    /// </summary>
    public override bool OnHasReachedBottomLine(IPrintContextBase context)
    {
      return (context.LogYPos > (context.PageHeight - 20f * context.YPixelsPerMm));
    }

    #endregion
    #region protected methods
    protected void BuildDataStructures()
    {
      Log.Notice(this, "MethodEnter: BuildDataStructures");

      DbC.RequireMemberNotNull(this, boHistoROMDataContainer);
      DbC.RequireMemberNotNull(this, boHistoROMDataContainer.HistoRomStatistic);
      DbC.RequireMemberNotNull(this, boHistoROMDataContainer.LabelsAndCaptions);

      // Both columns are left aligned: a 35-wide label column and a 14.5-wide value column. Each
      // row adds exactly two items to match.
      _Columns = new ArrayList();
      _Columns.Add(new TableColumn(35f, false, 0f, 0f, false, TableColumnAlignment.Left));
      _Columns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Left));

      _Rows = new ArrayList();

      // Cases 0 to 3 set the fixed row order: count, interval, first time, last time.
      for (int i = 0; i < 4; i++)
      {
        TableRow row = new TableRow(false);
        switch (i)
        {
          case 0:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelNumberValuesPerChannelViewModel"])));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.NumberOfValues));
            break;
          case 1:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelLoggingIntervalViewModel"])));
            // The interval and its unit label are joined with no separator, so an interval of 10
            // and a unit label of "s" print as "10s".
            row.AddItem(new TableItem(string.Format("{0}{1}", boHistoROMDataContainer.HistoRomStatistic.LoggingInterval, 
              boHistoROMDataContainer.LabelsAndCaptions["LabelLoggingIntervalUnitViewModel"])));
            break;
          case 2:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelTimeFirstValueViewModel"])));
            // The two time values are passed to TableItem as they are, with no formatting applied
            // here.
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.TimeFirstValue));
            break;
          case 3:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelTimeLastValueViewModel"])));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.TimeLastValue));
            break;
        }
        _Rows.Add(row);
      }
    }

    #endregion
    #endregion
  }
}
