/*
 * Copies the contents of a HistoROM data container into the diagram held by a DiagramCore.
 * UpdateControl is the main path. It stores the container, pushes colors and tick formats to the
 * scale stripes and scales, and syncs the cursors. It then refreshes the curve and shape layers
 * according to the container's dirty flags. View ranges and units are collected per scale into
 * hashtables and applied with a single ChangeScales call. The code expects a section named "sec0"
 * whose content holds the layers, scales named X and Y1 to Y5, and curve arrays of at least four
 * entries, with indexes 0 to 3 tied to Y1 to Y4.
 */
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Interfaces;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using LORVINOR.PCSW.ComponentLayer;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using System;
using System.Collections;
using System.Drawing;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram
{
    /// <summary>
    /// Renders the data of a HistoROM data container into the diagram.
    /// </summary>
    public class HistoROMDiagramRenderer : IHistoROMDiagramRenderer, IDisposable
    {
        //reference to original datacointaner from presenter
        private BoHistoROMDataContainer dataContainer;
        /// <summary>
        /// The other three properties read through this core, so with a null core each of them
        /// throws NullReferenceException.
        /// </summary>
        private DiagramCore diagramCore;

        #region Properties

        public DiagramCore Core
        {
            get { return diagramCore; }
        }

        public BaseCursorManager CursorManager
        {
            get { return this.Core.CursorManager; }
        }

        public BaseModelRoot Model
        {
            get { return this.Core.Model; }
        }

        public BaseScaleManager ScaleManager
        {
            get { return this.Core.ScaleManager; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoROMDiagramRenderer(DiagramCore core)
		{
            if (this.dataContainer != null)
            {
                this.dataContainer.Dispose();
            }
            this.dataContainer = null;
            this.diagramCore = core;
		}
		#endregion
		
		#region IDisposable
		/// <summary>
		/// Public implementation of Dispose pattern callable by consumers.
		/// </summary>
		public void Dispose()
		{ 
			Dispose(true);
		}

        
		/// <summary>
		/// Protected implementation of Dispose pattern.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}
		#endregion

        #region Set PresentationLayer
        /// <summary>
        /// Update current Control.
        /// </summary>
        /// <param name="histoROMDataContainer"></param>
        public void UpdateControl(BoHistoROMDataContainer histoROMDataContainer)
        {
            DbC.RequireParameterNotNull(this, histoROMDataContainer);
            // Both tables are keyed by BaseScale objects. scaleUnit maps a scale to its unit
            // string and viewRange maps it to a ScaleRange. Both are handed to ChangeScales at the
            // end.
            Hashtable scaleUnit = new Hashtable();
            Hashtable viewRange = new Hashtable();

            BoHistoROMView viewData = histoROMDataContainer.HistoROMView;
            BoHistoROMCurveData[] curveData = histoROMDataContainer.HistoROMCurveData;
            // Device data is dereferenced here, so the container must carry it. View and curve
            // data are required to be non-null by SetViewModelTickTextInfo below.
            string strOperationHour = histoROMDataContainer.HistoROMDeviceData.OperationHour;
            BoHistoROMEventData[] eventData = histoROMDataContainer.HistoROMEventData;

            dataContainer = histoROMDataContainer;

            SectionViewModel section = (SectionViewModel)Core.ViewModel.LookupSection("sec0");
            ContentViewModel content = ((ContentViewModel)(section).Content);
            // These three steps run on every call, whatever the dirty flags. SetScaleTickTextInfo
            // indexes curveData 0 to 3, so the array needs four entries.
            SetViewModelTickTextInfo(viewData, curveData);
            SetScaleTickTextInfo(curveData, strOperationHour);
            SetCursor(histoROMDataContainer);
            // The layer loop runs only if curve data changed and exists, event data changed and
            // exists, or the cursors changed.
            if ((histoROMDataContainer.HistoROMCurveDataDirty == true && curveData != null) ||
                (histoROMDataContainer.HistoRomEventDataDirty == true && eventData != null) ||
                histoROMDataContainer.HistoROMCursorsDirty == true)
            {
                foreach (object layerModel in content.Layers)
                {
                    if (layerModel is CurveLayerViewModel)
                    {
                        // Curve layers refresh only when the curve data is dirty, even when the
                        // loop ran because of events or cursors.
                        if (histoROMDataContainer.HistoROMCurveDataDirty == true)
                        {
                            CurveLayerViewModel curveLayerViewModel = (CurveLayerViewModel)layerModel;
                            SetCurvePoints(curveLayerViewModel, curveData, viewData);
                            // SetCurveUnit uses Hashtable.Add, so a second curve layer on the same
                            // vertical scale throws ArgumentException.
                            scaleUnit = SetCurveUnit(scaleUnit, curveLayerViewModel, curveData);
                        }
                    }
                    else if (layerModel is BaseShapeLayerViewModel)
                    {
                        // Shape layers follow event or cursor changes. If only the cursors are
                        // dirty and eventData is null, SetShapePoints gives the layer an empty
                        // array.
                        if (histoROMDataContainer.HistoRomEventDataDirty == true ||
                            histoROMDataContainer.HistoROMCursorsDirty == true)
                        {
                            BaseShapeLayerViewModel baseShapeLayerViewModel = (BaseShapeLayerViewModel)layerModel;
                            SetShapePoints(baseShapeLayerViewModel, eventData);
                        }
                    }
                }
            }

            //set viewranges for histo-roms curvelayer
            if (histoROMDataContainer.HistoROMCurveDataDirty == true ||
               histoROMDataContainer.HistoRomViewDirty == true ||
               histoROMDataContainer.DataLoadedFromFile == true ||
               histoROMDataContainer.ContainerReset == true)
            {
                // Ranges from the view data enter the table only when curves, view, file load or
                // reset flags are set; otherwise Y1 to Y4 get no range from the view data on this
                // call.
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y1"), new ScaleRange(viewData.ViewRangeMinY1, viewData.ViewRangeMaxY1));
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y2"), new ScaleRange(viewData.ViewRangeMinY2, viewData.ViewRangeMaxY2));
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y3"), new ScaleRange(viewData.ViewRangeMinY3, viewData.ViewRangeMaxY3));
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y4"), new ScaleRange(viewData.ViewRangeMinY4, viewData.ViewRangeMaxY4));
            }
            // Runs on every call. A missing or empty curve sets its scale to 0..0, which replaces
            // any view range added above because AddScaleRanges overwrites. Example: if the view
            // is dirty and curveData[2] has no points, Y3 first gets
            // ViewRangeMinY3..ViewRangeMaxY3 and then 0..0. curveData must have entries 0 to 3 or
            // the indexing throws.
            if ((curveData[0] == null) ||
                (curveData[0].CurvePoints == null) ||
                (curveData[0].CurvePoints.Length == 0))
            {
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y1"), new ScaleRange(0.0f, 0.0f));
            }

            if ((curveData[1] == null) ||
                (curveData[1].CurvePoints == null) ||
                (curveData[1].CurvePoints.Length == 0))
            {
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y2"), new ScaleRange(0.0f, 0.0f));
            }

            if ((curveData[2] == null) ||
                (curveData[2].CurvePoints == null) ||
                (curveData[2].CurvePoints.Length == 0))
            {
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y3"), new ScaleRange(0.0f, 0.0f));
            }

            if ((curveData[3] == null) ||
                (curveData[3].CurvePoints == null) ||
                (curveData[3].CurvePoints.Length == 0))
            {
                AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y4"), new ScaleRange(0.0f, 0.0f));
            }
            // X always follows the view data, and Y5 gets a fixed 0 to 1000 range. Y5 is the
            // vertical scale that SetCursor attaches new cursors to.
            AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("X"), new ScaleRange(viewData.ViewRangeMinX, viewData.ViewRangeMaxX));
            AddScaleRanges(ref viewRange, this.ScaleManager.LookupScale("Y5"), new ScaleRange(0.0f, 1000.0f));

            //Apply changes
            this.ScaleManager.ChangeScales(viewRange, new Hashtable(), scaleUnit, false);
            // Grid autoscaling is switched on after every update, once the new ranges and units
            // have gone to the scale manager.
            this.Core.Settings.AutoScaleGrid = true;
        }

        /// <summary>
        /// Removing before adding makes the last call for a scale win, so later steps in
        /// UpdateControl override earlier ones for the same scale.
        /// </summary>
        private void AddScaleRanges(ref Hashtable scaleRanges, BaseScale scale, ScaleRange scaleRange)
        {
            if (scaleRanges.ContainsKey(scale))
            {
                scaleRanges.Remove(scale);
            }
            scaleRanges.Add(scale, scaleRange);
        }

        /// <summary>
        ///  Sets the Cursor info depending on HistoROMCursors data in a given BoHistoROMDataContainer.
        /// </summary>
        private void SetCursor(BoHistoROMDataContainer histoROMDataContainer)
        {

            // Does nothing unless the cursor data is dirty.
            if (histoROMDataContainer.HistoROMCursorsDirty)
            {
                for (int i = 0; i <= histoROMDataContainer.HistoROMCursors.Length - 1; i++)
                {
                    BoHistoROMCursors histoROMCursor = histoROMDataContainer.HistoROMCursors[i];
                    // Diagram cursors are matched to data cursors by the string form of the Id.
                    BaseCursor diagramCursor = this.CursorManager.LookupCursor(histoROMCursor.Id.ToString());
                    if (diagramCursor == null)
                    {
                        // A new cursor sits on scales X and Y5 and gets the number count plus one;
                        // with two existing cursors it gets 3. It is then looked up again by Id so
                        // it can be configured.
                        this.CursorManager.AddCursor(histoROMCursor.Id.ToString(), "X", "Y5", uint.Parse((this.CursorManager.Cursors.Count + 1).ToString()), new PointF(0, 0));
                        diagramCursor = this.CursorManager.LookupCursor(histoROMCursor.Id.ToString());
                        diagramCursor.IsMarkVisible = false;
                        diagramCursor.Style = CursorStyle.Rectangle;
                    }

                    // CurrentCursorID is set for each active cursor, so the last active one in the
                    // array ends up current. Inactive cursors do not change it.
                    if (histoROMCursor.Active == true)
                    {
                        this.CursorManager.CurrentCursorID = histoROMCursor.Id.ToString();
                    }
                    diagramCursor.IsActive = histoROMCursor.Active;
                    diagramCursor.IsVisible = histoROMCursor.Visible;
                    diagramCursor.Description = histoROMCursor.Label;
                    // The next line writes the cursor into slot i of the manager's list. This
                    // assumes data cursor i sits at index i, and that the list is an ArrayList
                    // with at least i+1 entries.
                    diagramCursor.CursorStrength = 2;
                    ((ArrayList)this.CursorManager.Cursors)[i] = diagramCursor;

                    // Moves the cursor along X to the data position; Y is always 0.
                    this.CursorManager.MoveCursor(histoROMCursor.Id.ToString(), new System.Drawing.PointF((float)histoROMCursor.Position, 0));
                }
            }
        }

        /// <summary>
        ///  Sets the textlayer text.
        /// </summary>
        public void SetTextLayerText(string text)
        {
            // Sets the same text on each text layer in section sec0; if there are no text layers,
            // nothing changes.
            SectionViewModel section = (SectionViewModel)Core.ViewModel.LookupSection("sec0");
            ContentViewModel content = ((ContentViewModel)(section).Content);

            foreach (object layerModel in content.Layers)
            {
                if (layerModel is ViewModel.BaseTextLayerViewModel)
                {
                    ViewModel.BaseTextLayerViewModel baseTextLayerViewModel = (ViewModel.BaseTextLayerViewModel)layerModel;
                    baseTextLayerViewModel.TextLayerText = text;
                }
            }
        }

        /// <summary>
        /// Sets aditional scale informations like operation hour and scaleformat depending on 
        /// data in a given BoHistoROMCurveData.
        /// </summary>
        /// <param name="histoROMCurveData"></param>
        private void SetScaleTickTextInfo(BoHistoROMCurveData[] histoROMCurveData, string operationHour)
        {
            // Skipped for null data. Otherwise X and Y1 to Y4 must resolve to the Scale type,
            // because a failed as cast leaves null and the assignment throws.
            if (histoROMCurveData != null)
            {
                Scale scale = (this.ScaleManager.LookupScale("X") as Scale);
                scale.OperationHour = operationHour;

                scale = (this.ScaleManager.LookupScale("Y1") as Scale);
                scale.TickTextFormat = histoROMCurveData[0].FormatStringUnit;

                scale = (this.ScaleManager.LookupScale("Y2") as Scale);
                scale.TickTextFormat = histoROMCurveData[1].FormatStringUnit;

                scale = (this.ScaleManager.LookupScale("Y3") as Scale);
                scale.TickTextFormat = histoROMCurveData[2].FormatStringUnit;

                scale = (this.ScaleManager.LookupScale("Y4") as Scale);
                scale.TickTextFormat = histoROMCurveData[3].FormatStringUnit;
            }

        }

        /// <summary>
        /// Sets aditional viewmodel informations like curvecolor and scaleformat depending on 
        /// data in a given BoHistoROMView and BoHistoROMCurveData.
        /// </summary>
        /// <param name="histoROMView"></param>
        /// <param name="histoROMCurveData"></param>
        public void SetViewModelTickTextInfo(BoHistoROMView histoROMView, BoHistoROMCurveData[] histoROMCurveData)
        {
            DbC.RequireParameterNotNull(this, histoROMView);
            DbC.RequireParameterNotNull(this, histoROMCurveData);
            // Left stripes 0 and 1 take Y1 and Y2, right stripes 0 and 1 take Y3 and Y4, and
            // bottom stripe 0 takes X. Stripes at higher indexes are left alone. Each stripe must
            // be a HistoROMScaleStripeViewModel or the cast throws.
            if (this.Core.ViewModel != null)
            {
                SectionViewModel sectionViewModel = (SectionViewModel)this.Core.ViewModel.LookupSection("sec0");
                if (sectionViewModel != null)
                {
                    ArrayList stripes = sectionViewModel.LeftScaleGroup.Stripes;
                    for (int i = 0; i < stripes.Count; i++)
                    {
                        switch (i)
                        {
                            // GetTickTextExtent receives max before min, the reverse of its
                            // parameter names. Both values are measured the same way, so the
                            // result does not change.
                            case 0:
                                ((HistoROMScaleStripeViewModel)(stripes[0])).ColoredAxisTextColor = histoROMView.CurveColorY1;
                                ((HistoROMScaleStripeViewModel)(stripes[0])).TickTextFormat = histoROMCurveData[0].FormatStringUnit;
                                ((HistoROMScaleStripeViewModel)(stripes[0])).TickTextExtent = GetTickTextExtent(histoROMCurveData[0].FormatStringUnit, histoROMView.ViewRangeMaxY1, histoROMView.ViewRangeMinY1);
                                break;
                            case 1:
                                ((HistoROMScaleStripeViewModel)(stripes[1])).ColoredAxisTextColor = histoROMView.CurveColorY2;
                                ((HistoROMScaleStripeViewModel)(stripes[1])).TickTextFormat = histoROMCurveData[1].FormatStringUnit;
                                ((HistoROMScaleStripeViewModel)(stripes[1])).TickTextExtent = GetTickTextExtent(histoROMCurveData[1].FormatStringUnit, histoROMView.ViewRangeMaxY2, histoROMView.ViewRangeMinY2);
                                break;
                        }
                    }

                    stripes = sectionViewModel.RightScaleGroup.Stripes;
                    for (int i = 0; i < stripes.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ((HistoROMScaleStripeViewModel)(stripes[0])).ColoredAxisTextColor = histoROMView.CurveColorY3;
                                ((HistoROMScaleStripeViewModel)(stripes[0])).TickTextFormat = histoROMCurveData[2].FormatStringUnit;
                                ((HistoROMScaleStripeViewModel)(stripes[0])).TickTextExtent = GetTickTextExtent(histoROMCurveData[2].FormatStringUnit, histoROMView.ViewRangeMaxY3, histoROMView.ViewRangeMinY3);
                                break;
                            case 1:
                                ((HistoROMScaleStripeViewModel)(stripes[1])).ColoredAxisTextColor = histoROMView.CurveColorY4;
                                ((HistoROMScaleStripeViewModel)(stripes[1])).TickTextFormat = histoROMCurveData[3].FormatStringUnit;
                                ((HistoROMScaleStripeViewModel)(stripes[1])).TickTextExtent = GetTickTextExtent(histoROMCurveData[3].FormatStringUnit, histoROMView.ViewRangeMaxY4, histoROMView.ViewRangeMinY4);
                                break;
                        }
                    }

                    stripes = sectionViewModel.BottomScaleGroup.Stripes;
                    for (int i = 0; i < stripes.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                ((HistoROMScaleStripeViewModel)(stripes[0])).ColoredAxisTextColor = histoROMView.CurveColorX;
                                ((HistoROMScaleStripeViewModel)(stripes[0])).TickTextFormat = "9.2f";
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a width in characters for tick labels. It starts at 5, is widened by the
        /// format's digit counts, and then by the formatted max and min values. Example: "6.2f"
        /// gives 6+2 = 8, so the width becomes 9; formatting 12345678.9 gives "12345678.90", 11
        /// characters, so the width becomes 12.
        /// </summary>
        private float GetTickTextExtent(string textFormat, float textValueMin, float textValueMax)
        {
            // Initialize with minimum length of a displayed value
            float tickTextExtent = 5f;
            string tickTextSplit;
            // Get the length of textFormat string
            if (textFormat.Length > 0 && textFormat[textFormat.Length - 1] == 'f')
            {
                // A format ending in 'f' must contain a '.' with integers on both sides, or the
                // Split indexing or Int32.Parse throws. A leading '-' parses as negative: "-6.2f"
                // gives -6+2 = -4, so the base of 5 stays.
                tickTextSplit = textFormat.Substring(0, textFormat.Length - 1);
                string[] numbersSplit = tickTextSplit.Split('.');
                int digits = Int32.Parse(numbersSplit[0]) + Int32.Parse(numbersSplit[1]);
                float maxLength = float.Parse(digits.ToString());
                if (maxLength > 5f)
                {
                    // The format string consists of the format sign '-' and the format string itself e.g. '-6.2'
                    tickTextExtent = maxLength + 1f;
                }
            }
            // Replace the max of the 2 length of textMin string and textMax string with tickTextExtent
            string textMax = DataHelper.Sprintf(String.Format("%{0}", textFormat), textValueMax).Trim();
            // Both values are formatted with the format prefixed by '%' and then trimmed. The min
            // check compares against the width already widened by max.
            string textMin = DataHelper.Sprintf(String.Format("%{0}", textFormat), textValueMin).Trim();
            // Widening uses length plus one, so the width always exceeds the longest label that
            // widened it.
            if (textMax.Length > tickTextExtent)
            {
                tickTextExtent = textMax.Length + 1;
            }
            if (textMin.Length > tickTextExtent)
            {
                tickTextExtent = textMin.Length + 1;
            }
            return tickTextExtent;
        }

       

        /// <summary>
        /// Sets manipulated data into current curvelayer viewmodel od diagram depending on passed curvedata.
        /// </summary>
        private void SetCurvePoints(CurveLayerViewModel curveLayerViewModel, BoHistoROMCurveData[] histoROMCurveData, BoHistoROMView histoROMView)
        {
            // The layer's vertical scale name picks the curve: Y1 to Y4 map to indexes 0 to 3. Any
            // other scale leaves the layer unchanged.
            switch (curveLayerViewModel.ScaleV)
            {
                case "Y1":
                    curveLayerViewModel.IsVisible = histoROMCurveData[0].Visible;
                    curveLayerViewModel.LineColor = histoROMView.CurveColorY1;
                    curveLayerViewModel.Curve = histoROMCurveData[0].CurvePoints;
                    break;
                case "Y2":
                    curveLayerViewModel.IsVisible = histoROMCurveData[1].Visible;
                    curveLayerViewModel.LineColor = histoROMView.CurveColorY2;
                    curveLayerViewModel.Curve = histoROMCurveData[1].CurvePoints;
                    break;
                case "Y3":
                    curveLayerViewModel.IsVisible = histoROMCurveData[2].Visible;
                    curveLayerViewModel.LineColor = histoROMView.CurveColorY3;
                    curveLayerViewModel.Curve = histoROMCurveData[2].CurvePoints;
                    break;
                case "Y4":
                    curveLayerViewModel.IsVisible = histoROMCurveData[3].Visible;
                    curveLayerViewModel.LineColor = histoROMView.CurveColorY4;
                    curveLayerViewModel.Curve = histoROMCurveData[3].CurvePoints;
                    break;
            }
        }



        /// <summary>
        /// Stores the unit strings depending on the unit (Y1-Y4) into a given scaleUnit hashtable.
        /// </summary>
        private Hashtable SetCurveUnit(Hashtable scaleUnit, CurveLayerViewModel curveLayerViewModel, BoHistoROMCurveData[] histoROMCurveData)
        {
            // Uses the same scale-to-index mapping as SetCurvePoints. Returns the table it was
            // given, with one more entry when the scale is Y1 to Y4.
            switch (curveLayerViewModel.ScaleV)
            {
                case "Y1":
                    scaleUnit.Add(curveLayerViewModel.ScaleManager.LookupScale("Y1"), histoROMCurveData[0].CurveUnit);
                    break;
                case "Y2":
                    scaleUnit.Add(curveLayerViewModel.ScaleManager.LookupScale("Y2"), histoROMCurveData[1].CurveUnit);
                    break;
                case "Y3":
                    scaleUnit.Add(curveLayerViewModel.ScaleManager.LookupScale("Y3"), histoROMCurveData[2].CurveUnit);
                    break;
                case "Y4":
                    scaleUnit.Add(curveLayerViewModel.ScaleManager.LookupScale("Y4"), histoROMCurveData[3].CurveUnit);
                    break;
            }
            return scaleUnit;
        }

        /// <summary>
        /// Sets manipulated data into current shapelayer viewmodel depending on passed eventdata.
        /// </summary>
        /// <param name="shapeLayerViewModel"></param>
        private void SetShapePoints(BaseShapeLayerViewModel shapeLayerViewModel, BoHistoROMEventData[] eventData)
        {
            // A null event array gives an empty shape array, so the layer is left with no shapes.
            ShapeData[] shapeData = new ShapeData[eventData == null ? 0 : eventData.Length];

            for (int i = 0; i < shapeData.Length; i++)
            {
                // Each shape takes its X position, visibility and selection from the event and
                // also carries the event object itself.
                shapeData[i] = new ShapeData(eventData[i].PositionAxisX, eventData[i].Visible, eventData[i].Selected, eventData[i]);
            }
            shapeLayerViewModel.ShapeModel = shapeData;
        }
        #endregion
    }
}
