/*
 * Builds, at construction time, a six-row, nine-column table of per-channel statistics for exactly
 * four curves. Row 0 holds the channel labels. Rows 1 to 5 hold mean, standard deviation, minimum,
 * maximum and range. Each value column is followed by a unit column, which is left blank when that
 * curve is not visible. Values are read from the container once, so later changes to the container
 * do not show up unless a new table is created.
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
  public class PrintTableChannelStatistic : PrintTableBase
  {
    #region Members

    /// <summary>
    /// Assigned in the constructor before BuildDataStructures reads it. It supplies the labels, the
    /// curves and the statistic values.
    /// </summary>
    protected BoHistoROMDataContainer boHistoROMDataContainer;

    #endregion

    #region Construction / destruction

    public PrintTableChannelStatistic(BoHistoROMDataContainer allHistoROMData)  
      : base(null)
    {
      Log.Notice(this, "MethodEnter: PrintTableChannelStatistic");

      this.verticalGap = false;
      boHistoROMDataContainer = allHistoROMData;
      // The table content is complete when the constructor returns. PrintJobStatistic only adds
      // the caption afterwards.
      this.BuildDataStructures();
    }
    #endregion  
    #region Methods

    #region public methods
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
      DbC.RequireMemberNotNull(this, boHistoROMDataContainer.HistoROMCurveData);
      // Exactly four curves are required, because indexes 0 to 3 are used below, both for the
      // curves and for each statistic list.
      DbC.Assert(this, 
        boHistoROMDataContainer.HistoROMCurveData.Length == 4,
        "Insufficient number of curves for printing.");

      bool visibility_one = boHistoROMDataContainer.HistoROMCurveData[0].Visible;
      bool visibility_two = boHistoROMDataContainer.HistoROMCurveData[1].Visible;
      bool visibility_three = boHistoROMDataContainer.HistoROMCurveData[2].Visible;
      bool visibility_four = boHistoROMDataContainer.HistoROMCurveData[3].Visible;

      // Formatting with "{0}" turns the unit into text and gives an empty string when CurveUnit is
      // null.
      string unitOne = string.Format("{0}", boHistoROMDataContainer.HistoROMCurveData[0].CurveUnit);
      string unitTwo = string.Format("{0}", boHistoROMDataContainer.HistoROMCurveData[1].CurveUnit);
      string unitThree = string.Format("{0}", boHistoROMDataContainer.HistoROMCurveData[2].CurveUnit);
      string unitFour = string.Format("{0}", boHistoROMDataContainer.HistoROMCurveData[3].CurveUnit);

      // Only the unit is hidden for an invisible curve. Its statistic values are still printed in
      // the value column.
      unitOne = visibility_one ? unitOne : string.Empty;
      unitTwo = visibility_two ? unitTwo : string.Empty;
      unitThree = visibility_three ? unitThree : string.Empty;
      unitFour = visibility_four ? unitFour : string.Empty;

      // There is one label column of width 19, then four pairs of a right-aligned value column
      // (14.5) and a left-aligned unit column (6), for a total width of 19 + 4 × 20.5 = 101. Each
      // row below must add nine items in this same order.
      _Columns = new ArrayList();
      _Columns.Add(new TableColumn(19f, false, 0f, 0f, false, TableColumnAlignment.Left));
      _Columns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Right));
      _Columns.Add(new TableColumn(6f, false, 0f, 0f, false, TableColumnAlignment.Left));
      _Columns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Right));
      _Columns.Add(new TableColumn(6f, false, 0f, 0f, false, TableColumnAlignment.Left));
      _Columns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Right));
      _Columns.Add(new TableColumn(6f, false, 0f, 0f, false, TableColumnAlignment.Left));
      _Columns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Right));
      _Columns.Add(new TableColumn(6f, false, 0f, 0f, false, TableColumnAlignment.Left));

      // The loop and the switch build the rows in a fixed order, cases 0 to 5, so moving a case
      // moves its row on the page.
      _Rows = new ArrayList();
      for (int i = 0; i < 6; i++)
      {
        TableRow row = new TableRow(false);
        switch (i)
        {
          case 0:
            // The label and unit cells in the header row are empty, so each channel label sits
            // above its value column.
            row.AddItem(new TableItem(string.Empty));
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelOne"])));
            row.AddItem(new TableItem(string.Empty));
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelTwo"])));
            row.AddItem(new TableItem(string.Empty));
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelThree"])));
            row.AddItem(new TableItem(string.Empty));
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelFour"])));
            row.AddItem(new TableItem(string.Empty));
            break;
          case 1:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelMeanValueViewModel"])));
            // Each statistic list must hold at least four entries. The "as string" cast turns any
            // element that is not a string into a null item instead of throwing.
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.MeanValues[0] as string));
            row.AddItem(new TableItem(unitOne));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.MeanValues[1] as string));
            row.AddItem(new TableItem(unitTwo));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.MeanValues[2] as string));
            row.AddItem(new TableItem(unitThree));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.MeanValues[3] as string));
            row.AddItem(new TableItem(unitFour));
            break;
          case 2:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelStandardDeviationViewModel"])));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.StandardDeviations[0] as string));
            row.AddItem(new TableItem(unitOne));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.StandardDeviations[1] as string));
            row.AddItem(new TableItem(unitTwo));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.StandardDeviations[2] as string));
            row.AddItem(new TableItem(unitThree));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.StandardDeviations[3] as string));
            row.AddItem(new TableItem(unitFour));
            break;
          case 3:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelMinimumViewModel"])));
            // The Minimum, Maximum and Range rows follow the same layout: a label, then a value
            // and a unit for each channel from 0 to 3.
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Minimum[0] as string));
            row.AddItem(new TableItem(unitOne));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Minimum[1] as string));
            row.AddItem(new TableItem(unitTwo));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Minimum[2] as string));
            row.AddItem(new TableItem(unitThree));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Minimum[3] as string));
            row.AddItem(new TableItem(unitFour));
            break;
          case 4:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelMaximumViewModel"])));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Maximum[0] as string));
            row.AddItem(new TableItem(unitOne));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Maximum[1] as string));
            row.AddItem(new TableItem(unitTwo));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Maximum[2] as string));
            row.AddItem(new TableItem(unitThree));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Maximum[3] as string));
            row.AddItem(new TableItem(unitFour));
            break;
          case 5:
            row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelRangeViewModel"])));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Range[0] as string));
            row.AddItem(new TableItem(unitOne));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Range[1] as string));
            row.AddItem(new TableItem(unitTwo));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Range[2] as string));
            row.AddItem(new TableItem(unitThree));
            row.AddItem(new TableItem(boHistoROMDataContainer.HistoRomStatistic.Range[3] as string));
            row.AddItem(new TableItem(unitFour));
            break;
        }
        // Every case adds one row, so the table always ends up with six rows.
        _Rows.Add(row);
      }
    }

    #endregion
    #endregion
  }
}
