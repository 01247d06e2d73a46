/*
 * Builds the printed diagram legend as a table of colour swatches beside channel labels, showing
 * only the channels whose curves are visible. The constructor stores the data container and then
 * runs BuildDataStructures, which fills the inherited columns and rows lists. Channels one and two
 * share the first row and channels three and four the second. OnHasReachedBottomLine tells the
 * base table when to move to a new page.
 */
using System.Collections;
using CoDIA.Frameworks.BasicDataObjects.Framework;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram;
using LORVINOR.CoDIA.OCPBase.Printing;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.Graphic
{
    /// <summary>
    /// The printed legend of the diagram.
    /// </summary>
    public class PrintTableDiagramLegend : PrintTableBase
    {
        #region Fields
        /// <summary>
        /// The HistoROM data to print.
        /// </summary>
        protected BoHistoROMDataContainer boHistoROMDataContainer;
        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public PrintTableDiagramLegend(BoHistoROMDataContainer allHistoROMData) : base((IBasicDataObjectContainer)null)
        {
            Log.Notice(this, "MethodEnter: PrintTableDiagramLegend");
            verticalGap = false;
            this.boHistoROMDataContainer = allHistoROMData;

            // Must run after the container is assigned, because BuildDataStructures reads it and
            // fails its contract checks when it is null.
            this.BuildDataStructures();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called when [has reached bottom line].
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public override bool OnHasReachedBottomLine(IPrintContextBase context)
        {
            // Reports the bottom once the write position is inside a 20 mm margin above the page
            // end; for example, with 10 units per mm and a page height of 2970, any position above
            // 2770 counts as reached.
            return context.LogYPos > context.PageHeight - 20 * context.YPixelsPerMm;
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Builds the data structures.
        /// </summary>
        protected void BuildDataStructures()
        {
            Log.Notice(this, "MethodEnter: BuildDataStructures");

            #region Check parameters

            DbC.RequireMemberNotNull(this, boHistoROMDataContainer);
            DbC.RequireMemberNotNull(this, boHistoROMDataContainer.HistoROMView);
            DbC.RequireMemberNotNull(this, boHistoROMDataContainer.HistoROMCurveData);
            // The fixed indexes 0 to 3 below depend on exactly four curves being present.
            DbC.Assert(this, boHistoROMDataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves for printing.");

            // Get visiblity of channel1-4
            bool ch1 = boHistoROMDataContainer.HistoROMCurveData[0].Visible;
            bool ch2 = boHistoROMDataContainer.HistoROMCurveData[1].Visible;
            bool ch3 = boHistoROMDataContainer.HistoROMCurveData[2].Visible;
            bool ch4 = boHistoROMDataContainer.HistoROMCurveData[3].Visible;
            #endregion

            // Four columns form two swatch-and-label pairs (widths 10, 40, 10, 40), so each
            // visible channel fills one pair with its two items.
            this.columns = new ArrayList();
            this.columns.Add(new TableColumn(10, false, 0.0f, horizontalGap: false, alignment: TableColumnAlignment.Center));
            this.columns.Add(new TableColumn(40, false, 0.0f, horizontalGap: false, alignment: TableColumnAlignment.Left));
            this.columns.Add(new TableColumn(10, false, 0.0f, horizontalGap: false, alignment: TableColumnAlignment.Center));
            this.columns.Add(new TableColumn(40, false, 0.0f, horizontalGap: false, alignment: TableColumnAlignment.Left));
            this.rows = new ArrayList();

            TableRow row;
         
            // Line 1 of rows in 2 columns
            row = new TableRow(horizontalGap:false);

            // Items are packed from the left, so if channel one is hidden and channel two is
            // visible, channel two lands in the first pair.
            if (ch1 == true)
            {
                row.AddItem(new TableItem(boHistoROMDataContainer.HistoROMView.CurveColorY1));
                row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelOne"])));
            }

            if (ch2 == true)
            {
                row.AddItem(new TableItem(boHistoROMDataContainer.HistoROMView.CurveColorY2));
                row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelTwo"])));
            }

            // A fresh row is started only when this one has items; otherwise the empty row is
            // reused, so if only channels three and four are visible they form the only row.
            if (row.Items.Count > 0)
            {
                this.rows.Add(row);

                // Line 2 of rows in 2 columns
                row = new TableRow(horizontalGap: false);
            }

            if (ch3 == true)
            {
                row.AddItem(new TableItem(boHistoROMDataContainer.HistoROMView.CurveColorY3));
                row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelThree"])));
            }

            if (ch4 == true)
            {
                row.AddItem(new TableItem(boHistoROMDataContainer.HistoROMView.CurveColorY4));
                row.AddItem(new TableItem(string.Format("{0}", boHistoROMDataContainer.LabelsAndCaptions["LabelChannelFour"])));
            }

            // When all four channels are hidden, no row is added and the legend has no rows.
            if (row.Items.Count > 0)
            {
                this.rows.Add(row);
            }
        }
        #endregion
    }
}
