using System.Drawing;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Interfaces;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using CoDIA.Infrastructure.DesignByContract;
using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.Graphic
{
    /// <summary>
    /// The HistoROM diagram printer to print the contents of the diagram.
    /// </summary>
    public class HistoROMDiagramPrinter : BaseDiagramPrinter
    {
        #region Fields

        /// <summary>
        /// The diagram to print
        /// </summary>
        private IHistoROMDiagramRenderer diagramRenderer;

        /// <summary>
        /// The BusinessObject data container for the HistoROMDiagramPrinter.
        /// </summary>
        private HistoROMBODataContainer dataContainer;

        #endregion

        #region Properties

        /// <summary>
        /// A managed property to set the HistoROM data container.
        /// </summary>
        public HistoROMBODataContainer DataContainer
        {
            set
            {
                dataContainer = value;
            }
        }
        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the HistoROMDiagramPrinter class. This constructor is required for the DiagramPrinter.
        /// </summary>
        public HistoROMDiagramPrinter()
        {
            Log.Notice(this, "MethodEnter: HistoROMDiagramPrinter");
            // The renderer is built on the Core from the base class, so the core must already
            // exist when this runs; the base constructor is expected to have called CreateCore.
            diagramRenderer = new HistoROMDiagramRenderer(Core);
            // Stays null until DataContainer is set; Update and the range and visibility steps
            // require it.
            dataContainer = null;
        }


        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public HistoROMDiagramPrinter(PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseRootViewModel viewModel) : base(viewModel)
        {
            Log.Notice(this, "MethodEnter: HistoROMDiagramPrinter(BaseRootViewModel viewModel)");
            // Same order as the parameterless constructor: the renderer wraps the core created
            // from the given view model.
            diagramRenderer = new HistoROMDiagramRenderer(Core);
            dataContainer = null;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="HistoROMDiagramPrinter"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: HistoROMDiagramPrinter");

            // Only the reference to the renderer is dropped; it is not disposed here.
            if (disposing == true)
            {
                // Get rid of managed resources
                this.diagramRenderer = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Gets the core object.
        /// </summary>
        /// <value>
        /// The core.
        /// </value>
        public new DiagramCore Core
        {
            get
            {
                // The cast holds because both CreateCore overloads return a DiagramCore.
                return (DiagramCore) base.Core;
            }
        }

        #region Methods
        /// <summary>
        /// Creates the core. This method use the view model to create the core
        /// </summary>
        /// <returns></returns>
        protected override PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer.IBaseDiagramCore CreateCore()
        {
            Log.Notice(this, "MethodEnter: CreateCore");
            return new DiagramCore();
        }

        /// <summary>
        /// Creates the core. This method use the view model to create the core
        /// </summary>
        /// <param name="viewModel">The modelCore.</param>
        /// <returns></returns>
        protected override PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer.IBaseDiagramCore CreateCore(PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseRootViewModel viewModel)
        {
            return new DiagramCore(viewModel);
        }

        /// <summary>
        /// Updates the control.
        /// </summary>
        public void Update()
        {
            Log.Notice(this, "MethodEnter: Update");
            // The container is cast to BoHistoROMDataContainer, so a container of any other
            // HistoROMBODataContainer type fails here at run time.
            this.diagramRenderer.UpdateControl((BoHistoROMDataContainer)dataContainer);
            // Printer settings are applied after the renderer update, so fonts, ranges and
            // visibility from the data override what the update put in the view model.
            this.SetPrinterSpecificProperties();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the printer specific properties of the core.
        /// </summary>
        private void SetPrinterSpecificProperties()
        {
            Log.Notice(this, "MethodEnter: SetPrinterSpecificProperties");

            DbC.RequireMemberNotNull(this, Core);
            DbC.RequireMemberNotNull(this, this.Core.ViewModel);
            // Only section "sec0" is adjusted; if no such section exists the print uses the
            // renderer settings unchanged.
            SectionViewModel sectionViewModel = (SectionViewModel)this.Core.ViewModel.LookupSection("sec0");
            if (sectionViewModel != null)
            {
                this.SetFondViewModel(sectionViewModel.LeftScaleGroup);
                this.SetFondViewModel(sectionViewModel.RightScaleGroup);
                this.SetFondViewModel(sectionViewModel.BottomScaleGroup);
                // Ranges are set before visibility; the two steps touch different properties of
                // the same layers.
                this.SetAllRanges((ContentViewModel)sectionViewModel.Content);
                this.SetVisible((ContentViewModel)sectionViewModel.Content);
            }
        }

        /// <summary>
        /// Sets the printer specific font to all scaleStripes of a ScaleGroup
        /// </summary>
        /// <param name="viewModels">The view models.</param>
        private void SetFondViewModel(BaseScaleGroupViewModel viewModels)
        {
            Log.Notice(this, "MethodEnter: SetFondViewModel");

            DbC.RequireParameterNotNull(this, viewModels);

            // The font is shared by all stripes of the group and stays alive while they hold it.
            Font baseFont = new Font(FontFamily.GenericSansSerif, 7.0f);
            foreach (BaseScaleStripeViewModel stripe in viewModels.Stripes)
            {
                stripe.TickTextFont = baseFont;
                stripe.AxisTextFont = baseFont;
            }
        }

        /// <summary>
        /// Sets the upper and lower bound for each scale.
        /// </summary>
        /// <param name="contentViewModel">The view model of the layer</param>
        private void SetAllRanges(ContentViewModel contentViewModel)
        {
            Log.Notice(this, "MethodEnter: SetAllRanges");

            DbC.RequireParameterNotNull(this, contentViewModel);
            DbC.RequireMemberNotNull(this, dataContainer);

            // Every curve layer shares the same X and Y1..Y4 scales in this setup, so the loop
            // stops after the first curve layer it finds.
            foreach (object item in contentViewModel.Layers)
            {
                if (item is CurveLayerViewModel)
                {
                    CurveLayerViewModel layerViewModel = (CurveLayerViewModel)item;
                    // The X range is copied as is, without the zero check used for the Y scales.
                    BaseScale baseScale = layerViewModel.ScaleManager.LookupScale("X");
                    BaseScale baseScaleY = layerViewModel.ScaleManager.LookupScale("Y1");

                    float valueLower = dataContainer.HistoROMView.ViewRangeMinY1;
                    float valueUpper = dataContainer.HistoROMView.ViewRangeMaxY1;

                    baseScale.RangeLower = dataContainer.HistoROMView.ViewRangeMinX;
                    baseScale.RangeUpper = dataContainer.HistoROMView.ViewRangeMaxX;
                    SetUpperLowerBound(baseScaleY, valueLower, valueUpper);

                    baseScaleY = layerViewModel.ScaleManager.LookupScale("Y2");
                    // A missing Y2 or Y3 scale is skipped; a missing Y4 ends the loop just like a
                    // present one.
                    if (baseScaleY != null)
                    {
                        valueLower = dataContainer.HistoROMView.ViewRangeMinY2;
                        valueUpper = dataContainer.HistoROMView.ViewRangeMaxY2;
                        SetUpperLowerBound(baseScaleY, valueLower, valueUpper);
                    }

                    baseScaleY = layerViewModel.ScaleManager.LookupScale("Y3");
                    if (baseScaleY != null)
                    {
                        valueLower = dataContainer.HistoROMView.ViewRangeMinY3;
                        valueUpper = dataContainer.HistoROMView.ViewRangeMaxY3;
                        SetUpperLowerBound(baseScaleY, valueLower, valueUpper);
                    }

                    baseScaleY = layerViewModel.ScaleManager.LookupScale("Y4");
                    if (baseScaleY == null)
                        break;
                    valueLower = dataContainer.HistoROMView.ViewRangeMinY4;
                    valueUpper = dataContainer.HistoROMView.ViewRangeMaxY4;
                    SetUpperLowerBound(baseScaleY, valueLower, valueUpper);
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the upper and lower bound of the base scale for the particular boundaries.
        /// </summary>
        /// <param name="baseScale">The base scale.</param>
        /// <param name="lower">The lower.</param>
        /// <param name="upper">The upper.</param>
        private void SetUpperLowerBound(BaseScale baseScale, float lower, float upper)
        {
            DbC.RequireParameterNotNull(this, baseScale);
            // A bound of 0 means "not set", so a range is applied only if both ends are non-zero;
            // e.g. 0..100 keeps the scale's current range, while -5..100 is applied.
            if (lower != 0 && upper != 0)
            {
                baseScale.RangeLower = lower;
                baseScale.RangeUpper = upper;
            }
        }

        /// <summary>
        /// Invisible some of the displayed curves
        /// </summary>
        /// <param name="contentViewModel">The content view model.</param>
        private void SetVisible(ContentViewModel contentViewModel)
        {
            Log.Notice(this, "MethodEnter: SetAllRanges");

            DbC.RequireParameterNotNull(this, contentViewModel);
            DbC.RequireMemberNotNull(this, dataContainer);

            // Each layer is matched to a channel by its vertical scale name: Y1 to index 0 up to
            // Y4 to index 3, so HistoROMCurveData must hold at least four entries.
            foreach (object item in contentViewModel.Layers)
            {
                if (item is CurveLayerViewModel)
                {
                    CurveLayerViewModel layerViewModel = (CurveLayerViewModel)item;

                    if (layerViewModel.ScaleV == "Y1")
                    {
                        layerViewModel.IsVisible = dataContainer.HistoROMCurveData[0].Visible;
                    }
                    else if (layerViewModel.ScaleV == "Y2")
                    {
                        layerViewModel.IsVisible = dataContainer.HistoROMCurveData[1].Visible;
                    }
                    else if (layerViewModel.ScaleV == "Y3")
                    {
                        layerViewModel.IsVisible = dataContainer.HistoROMCurveData[2].Visible;
                    }
                    else if (layerViewModel.ScaleV == "Y4")
                    {
                        layerViewModel.IsVisible = dataContainer.HistoROMCurveData[3].Visible;
                    }
                }
            }
        }

        #endregion
    }
}
