using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.OperationControl;
using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Diagram
{
    /// <summary>
    /// The HistoROM chart: a diagram control on the HistoROM diagram core, drawn by the HistoROM
    /// diagram renderer. Its bound properties (CurveData ... SetDiagramScaleRange) are set by the
    /// DiagramViewModel; mouse wheel over the scale stripes and left clicks into the section
    /// content are reported to the form.
    /// </summary>
    public class DiagramControl : BaseDiagramControl, IControl
    {
        /// <summary>Id of the time scale of the chart.</summary>
        private const string XScaleId = "X";

        /// <summary>Part of the visible time range a zoom or scroll step takes.</summary>
        private const float ZoomFactor = 0.5f;
        private const float ScrollFactor = 0.1f;

        /// <summary>Arguments of a left click into the section content.</summary>
        public class SectionContentLeftClickEventArgs : EventArgs
        {
            /// <summary>Position of the click on the time axis (world coordinate).</summary>
            public readonly float xAxisPosition;

            public SectionContentLeftClickEventArgs(float xAxisPosition)
            {
                this.xAxisPosition = xAxisPosition;
            }
        }

        public delegate void SectionContentLeftClickEventHandler(object sender, SectionContentLeftClickEventArgs e);

        /// <summary>Raised for a mouse wheel turned over the scale stripes (outside the section grid).</summary>
        public event MouseEventHandler ScalestripeMouseWheel;

        /// <summary>Raised for a left click into the section grid.</summary>
        public event SectionContentLeftClickEventHandler SectionContentLeftClick;

        /// <summary>The renderer that puts the HistoROM data container onto the diagram.</summary>
        public HistoROMDiagramRenderer diagramRenderer;

        private IView view;
        private PointF[] curveData = new PointF[0];
        private bool setCurveCursor;
        private bool showHideCurve = true;
        private bool setZoomScale;
        private bool switchCursur;
        private BoHistoROMDataContainer container;
        private BoHistoROMEventValueListElement scaleRangeElement;

        public DiagramControl()
            : base()
        {
            this.diagramRenderer = new HistoROMDiagramRenderer(this.Core as DiagramCore);
        }

        protected override IBaseDiagramCore CreateCore()
        {
            return new DiagramCore();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.diagramRenderer != null)
            {
                this.diagramRenderer.Dispose();
                this.diagramRenderer = null;
            }
            base.Dispose(disposing);
        }

        #region Bound properties

        /// <summary>Curve points last given by the view model.</summary>
        public PointF[] CurveData
        {
            get { return this.curveData; }
            set { this.curveData = value ?? new PointF[0]; }
        }

        /// <summary>Shows (true) or hides the cursors of the chart.</summary>
        public bool SetCurveCursor
        {
            get { return this.setCurveCursor; }
            set
            {
                this.setCurveCursor = value;
                if (this.CursorManager != null)
                {
                    foreach (PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors.BaseCursor cursor in new ArrayList(this.CursorManager.Cursors))
                    {
                        this.CursorManager.ShowCursor(cursor.UniqueId, value);
                    }
                }
            }
        }

        /// <summary>Setting true takes back the last scale change.</summary>
        public bool UndoZoom
        {
            get { return false; }
            set
            {
                if (value && this.ScaleManager != null && this.ScaleManager.CanUndoScaleChanges)
                {
                    this.ScaleManager.UndoScaleChanges();
                }
            }
        }

        public bool ShowHideCurve
        {
            get { return this.showHideCurve; }
            set { this.showHideCurve = value; this.Invalidate(); }
        }

        public bool SetZoomScale
        {
            get { return this.setZoomScale; }
            set { this.setZoomScale = value; }
        }

        /// <summary>Setting true makes the next cursor the current one.</summary>
        public bool SwitchCursur
        {
            get { return this.switchCursur; }
            set
            {
                this.switchCursur = value;
                if (value && this.CursorManager != null)
                {
                    this.CursorManager.ToNextCursor();
                }
            }
        }

        /// <summary>Zooms the time axis in around the given mouse position.</summary>
        public PointF DiagramZoomIn
        {
            get { return PointF.Empty; }
            set { this.ZoomTime(value.X, ZoomFactor); }
        }

        /// <summary>Zooms the time axis out around the given mouse position.</summary>
        public PointF DiagramZoomOut
        {
            get { return PointF.Empty; }
            set { this.ZoomTime(value.X, 1.0f / ZoomFactor); }
        }

        /// <summary>Scrolls the time axis towards later times.</summary>
        public PointF DiagramScrollUp
        {
            get { return PointF.Empty; }
            set { this.ScrollTime(ScrollFactor); }
        }

        /// <summary>Scrolls the time axis towards earlier times.</summary>
        public PointF DiagramScrollDown
        {
            get { return PointF.Empty; }
            set { this.ScrollTime(-ScrollFactor); }
        }

        /// <summary>A new data container: the renderer draws it.</summary>
        public BoHistoROMDataContainer SetUpdate
        {
            get { return this.container; }
            set
            {
                this.container = value;
                if (value != null && this.diagramRenderer != null)
                {
                    this.diagramRenderer.UpdateControl(value);
                    this.Invalidate();
                }
            }
        }

        /// <summary>Centres the time axis on the event list element given.</summary>
        public BoHistoROMEventValueListElement SetDiagramScaleRange
        {
            get { return this.scaleRangeElement; }
            set
            {
                this.scaleRangeElement = value;
                BaseScale xScale = this.XScale;
                if (value != null && xScale != null)
                {
                    float half = xScale.RangeExtent / 2.0f;
                    this.ChangeTimeRange(value.PositionAxisX - half, value.PositionAxisX + half);
                }
            }
        }

        #endregion

        #region Mouse

        /// <summary>
        /// Handles a mouse wheel turned over the chart: over the scale stripes it is reported
        /// through ScalestripeMouseWheel; inside the section grid it is not handled here.
        /// </summary>
        public bool ProcessMouseWheel(MouseEventArgs e)
        {
            Point point = this.PointToClient(Control.MousePosition);
            if (!this.ClientRectangle.Contains(point) || this.Core == null || this.Core.View == null)
            {
                return false;
            }
            if (this.Core.View.SectionGridArea.Contains(point))
            {
                return false;
            }
            if (this.ScalestripeMouseWheel != null)
            {
                this.ScalestripeMouseWheel(this, new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta));
            }
            return true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && this.Core != null && this.Core.View != null)
            {
                Rectangle grid = this.Core.View.SectionGridArea;
                if (grid.Contains(e.X, e.Y) && this.SectionContentLeftClick != null)
                {
                    this.SectionContentLeftClick(this, new SectionContentLeftClickEventArgs(this.XPixelToWorld(e.X)));
                }
            }
        }

        #endregion

        #region Time axis

        private BaseScale XScale
        {
            get { return this.ScaleManager == null ? null : this.ScaleManager.LookupScale(XScaleId); }
        }

        /// <summary>The time at a pixel column of the section grid.</summary>
        private float XPixelToWorld(int x)
        {
            BaseScale xScale = this.XScale;
            Rectangle grid = this.Core.View.SectionGridArea;
            if (xScale == null || grid.Width <= 0)
            {
                return 0.0f;
            }
            return xScale.RangeLower + (x - grid.Left) * xScale.RangeExtent / grid.Width;
        }

        private void ZoomTime(float pixelX, float factor)
        {
            BaseScale xScale = this.XScale;
            if (xScale == null || this.Core.View == null)
            {
                return;
            }
            float centre = this.XPixelToWorld((int)pixelX);
            float lower = centre - (centre - xScale.RangeLower) * factor;
            float upper = centre + (xScale.RangeUpper - centre) * factor;
            this.ChangeTimeRange(lower, upper);
        }

        private void ScrollTime(float part)
        {
            BaseScale xScale = this.XScale;
            if (xScale == null)
            {
                return;
            }
            float step = xScale.RangeExtent * part;
            this.ChangeTimeRange(xScale.RangeLower + step, xScale.RangeUpper + step);
        }

        private void ChangeTimeRange(float lower, float upper)
        {
            BaseScale xScale = this.XScale;
            if (xScale == null || !(upper > lower))
            {
                return;
            }
            Log.Notice(this, string.Format("Time axis {0} .. {1}", lower, upper));
            this.ScaleManager.ChangeRange(xScale, new ScaleRange(lower, upper), true);
            this.Invalidate();
        }

        #endregion

        #region IControl

        public bool GetIsHandleCreated()
        {
            return this.IsHandleCreated;
        }

        public IntPtr GetHandle()
        {
            return this.Handle;
        }

        /// <summary>
        /// The chart holds no child controls, so there is nothing to lay out.
        /// </summary>
        public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
        }

        public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
        {
            if (null == rootView || null != this.view)
            {
                return;
            }
            DiagramView newView = new DiagramView(viewModelRef, areaId, supportTooltip);
            newView.AttachComponent(this);
            this.view = newView;
            rootView.AttachToModel(this.view, true);
        }

        public void DetachView(IRootView rootView)
        {
            if (null != rootView && null != this.view)
            {
                rootView.DetachFromModel(this.view);
                this.view.DetachComponent();
                this.view = null;
            }
        }

        #endregion
    }
}
