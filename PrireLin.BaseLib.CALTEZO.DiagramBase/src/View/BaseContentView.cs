/*
 * Draws a diagram's content area: a background, one child view per layer of the view model,
 * per-layer info text, and optional rubber-band and range-bar overlays. The view stays in step
 * with the view model by subscribing to its background, info and layer events; Dispose
 * unsubscribes from them. When bitmap buffering is on, the background and every layer except
 * cursor and shape layers are cached in a bitmap. That bitmap is rebuilt only after something
 * marks it invalid. Render draws the cache, then the uncached layers, then the overlays, then the
 * info text.
 */
using System;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
    public class BaseContentView : ViewBase, IDisposable
    {
        /// <summary>
        /// Rubber band and range bar are drawn straight onto the output on every Render and never
        /// into the cached bitmap, so changing them needs only a Redraw.
        /// </summary>
        protected bool _DrawingRubberBand;
        protected Rectangle _RubberBandArea;

        protected bool _DrawingRangeBar;
        protected int _RangeBarStart;
        protected int _RangeBarEnd;

        protected bool _BitmapBuffering;
        protected Bitmap _Bitmap;
        /// <summary>
        /// Cleared by InvalidateBitmap whenever cached content changes; RebuildBitmap repaints the
        /// bitmap only while this is false.
        /// </summary>
        protected bool _BitmapValid;

        #region Init / Dispose
        public BaseContentView(ViewBase parent, BaseContentViewModel viewModel, bool bitmapBuffering)
      : base(parent, viewModel)
        {
            _BitmapBuffering = bitmapBuffering;
            _RethinkOnChildViewsChanged = true;
            ViewModel.BackgroundChanged += new ContentViewModelBackgroundChangedHandler(HandleBackgroundChanged);
            ViewModel.InfoChanged += new ContentViewModelInfoChangedHandler(HandleInfoChanged);
            ViewModel.LayerAdded += new ContentViewModelLayerAddedHandler(HandleLayerAdded);
            ViewModel.LayerRemoved += new ContentViewModelLayerRemovedHandler(HandleLayerRemoved);
            ViewModel.LayerVisibleChanged += new ContentViewModelLayerVisibleChangedHandler(HandleLayerVisibleChanged);
            // Layers that already exist when the view is built get child views here; later ones
            // arrive through HandleLayerAdded.
            foreach (BaseLayerViewModel layerViewModel in ViewModel.Layers)
                AddChildView(this, layerViewModel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_Bitmap != null)
                {
                    _Bitmap.Dispose();
                    _Bitmap = null;
                }

                if (ViewModel != null)
                {
                    // A new delegate for the same target and method compares equal, so this
                    // removes the handler added in the constructor.
                    ViewModel.BackgroundChanged -= new ContentViewModelBackgroundChangedHandler(HandleBackgroundChanged);
                    ViewModel.InfoChanged -= new ContentViewModelInfoChangedHandler(HandleInfoChanged);
                    ViewModel.LayerAdded -= new ContentViewModelLayerAddedHandler(HandleLayerAdded);
                    ViewModel.LayerRemoved -= new ContentViewModelLayerRemovedHandler(HandleLayerRemoved);
                    ViewModel.LayerVisibleChanged -= new ContentViewModelLayerVisibleChangedHandler(HandleLayerVisibleChanged);
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Rethink/Rebuild
        protected override void Rethink()
        {
            base.Rethink();
            // Every layer view is resized to this view's size, so each layer draws over the full
            // area.
            foreach (BaseLayerView childView in ChildViews)
                childView.Size = _Size;
        }
        #endregion

        #region Properties
        protected BaseContentViewModel ViewModel
        {
            get { return (BaseContentViewModel)base.ViewModel; }
        }
        #endregion

        #region ViewModel Event Handling
        /// <summary>
        /// Exceptions from handlers in this region are caught and discarded, so they do not reach
        /// the code raising the view-model event.
        /// </summary>
        protected virtual void HandleBackgroundChanged(BaseContentViewModel sender, string property)
        {
            try
            {
                // The background is painted into the cached bitmap, so the cache must be rebuilt.
                if (_BitmapBuffering)
                    InvalidateBitmap();
                Redraw();
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleInfoChanged(BaseContentViewModel sender)
        {
            try
            {
                // Info text is drawn directly on each Render, so the bitmap stays valid.
                Redraw();
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleLayerAdded(BaseContentViewModel sender, BaseLayerViewModel layerViewModel)
        {
            try
            {
                AddChildView(this, layerViewModel);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleLayerRemoved(BaseContentViewModel sender, BaseLayerViewModel layerViewModel)
        {
            try
            {
                RemoveChildView(layerViewModel);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleLayerVisibleChanged(BaseContentViewModel sender, BaseLayerViewModel layerViewModel)
        {
            try
            {
                BaseLayerView cv = (BaseLayerView)GetChildView(layerViewModel);
                if (cv != null)
                {
                    // Only a layer held in the cache invalidates it; a hidden or shown cursor or
                    // shape layer just needs a redraw.
                    if (_BitmapBuffering && ChildViewContributesToBitmap(cv))
                        InvalidateBitmap();
                    Redraw();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Event Handling
        public virtual ICollection AllLayers
        {
            get { return ChildViews; }
        }

        public virtual BaseLayerView LookupLayer(BaseLayerViewModel layerViewModel)
        {
            return (BaseLayerView)GetChildView(layerViewModel);
        }

        protected override void OnChildViewAdded(ViewBase childView)
        {
            if (_BitmapBuffering && ChildViewContributesToBitmap(childView))
                InvalidateBitmap();
            base.OnChildViewAdded(childView);
        }

        protected override void OnChildViewRemoved(ViewBase childView)
        {
            if (_BitmapBuffering && ChildViewContributesToBitmap(childView))
                InvalidateBitmap();
            base.OnChildViewRemoved(childView);
        }

        public virtual string QueryToolTipText(Point point)
        {
            return "";
        }
        #endregion

        #region Rubber Band
        public virtual void SetRubberBand(Rectangle area)
        {
            // Skips a redundant redraw when the same area is already shown.
            if (_DrawingRubberBand && _RubberBandArea == area)
                return;
            _DrawingRubberBand = true;
            _RubberBandArea = area;
            Redraw();
        }

        public void ClearRubberBand()
        {
            if (!_DrawingRubberBand)
                return;
            _DrawingRubberBand = false;
            Redraw();
        }
        #endregion

        #region RangeBar
        public void SetRangeBar(int start, int end)
        {
            if (_DrawingRangeBar && start == _RangeBarStart && end == _RangeBarEnd)
                return;
            _DrawingRangeBar = true;
            _RangeBarStart = start;
            _RangeBarEnd = end;
            Redraw();
        }

        public void ClearRangeBar()
        {
            if (!_DrawingRangeBar)
                return;
            _DrawingRangeBar = false;
            Redraw();
        }
        #endregion

        #region Render
        public void Render(Graphics pad, Point topLeft)
        {
            // With buffering off, or at zero size, _Bitmap stays null and the background is
            // painted directly instead.
            RebuildBitmap();
            if (_Bitmap != null)
                pad.DrawImage(_Bitmap, new Rectangle(topLeft, _Size));
            if (_Bitmap == null)
                DrawBackground(pad, topLeft);
            // Drawn after the bitmap so that uncached layers and overlays appear on top. Info text
            // comes last, above everything.
            RenderToOutput(pad, topLeft);
            RenderInfoText(pad, topLeft);
        }

        protected void RebuildBitmap()
        {
            if (!_BitmapBuffering)
                return;
            // A resized view cannot reuse the old bitmap; dropping it here forces a new one at the
            // current size.
            if (_Bitmap != null && _Bitmap.Size != _Size)
            {
                _Bitmap.Dispose();
                _Bitmap = null;
            }
            if (_Bitmap == null)
            {
                // Bitmap cannot be created with a zero dimension, so none is made. Marking it
                // valid skips the repaint below, and Render falls back to DrawBackground.
                if (_Size.Width == 0 || _Size.Height == 0)
                    _BitmapValid = true;
                else
                {
                    _Bitmap = new Bitmap(_Size.Width, _Size.Height);
                    _BitmapValid = false;
                }
            }
            if (_BitmapValid)
                return;
            using (Graphics pad = Graphics.FromImage(_Bitmap))
            {
                // The bitmap is painted at its own origin (0,0); Render later places it at
                // topLeft.
                DrawBackground(pad, new Point(0, 0));
                RenderToBitmap(pad, new Point(0, 0));
            }
            _BitmapValid = true;
        }

        protected virtual void DrawBackground(Graphics pad, Point topLeft)
        {
            using (Brush backgroundBrush = new SolidBrush(ViewModel.BackgroundColor))
                pad.FillRectangle(backgroundBrush, new Rectangle(topLeft, _Size));
        }

        protected virtual void RenderToBitmap(Graphics pad, Point topLeft)
        {
            BaseLayerView bcv;
            // Layers are drawn in view-model order, so later layers paint over earlier ones.
            // Hidden layers and layers without a child view are skipped.
            foreach (BaseLayerViewModel cvm in ViewModel.Layers)
            {
                if (cvm.IsVisible)
                {
                    bcv = LookupLayer(cvm);
                    if (bcv != null)
                        if (ChildViewContributesToBitmap(bcv))
                            bcv.Render(pad, topLeft);
                }
            }
        }

        protected virtual void RenderToOutput(Graphics pad, Point topLeft)
        {
            BaseLayerView bcv;
            foreach (BaseLayerViewModel cvm in ViewModel.Layers)
            {
                if (cvm.IsVisible)
                {
                    bcv = LookupLayer(cvm);
                    if (bcv != null)
                    {
                        // Draws exactly the layers missing from the cache: every visible layer
                        // when buffering is off, otherwise only cursor and shape layers.
                        if (!_BitmapBuffering || !ChildViewContributesToBitmap(bcv))
                            bcv.Render(pad, topLeft);
                    }
                }

            }
            DrawRubberBand(pad, topLeft);
            DrawRangeBar(pad, topLeft);
        }

        protected virtual void RenderInfoText(Graphics pad, Point topLeft)
        {
            // The first pass finds the widest info text so that the whole block can be
            // right-aligned. For example, with a view width of 400 and a widest text of 120 px, x
            // = 400 - 5 - 120 = 275. Every text starts at that same x.
            int maxPixelWidth = 0;
            int x;
            SizeF textSize;
            foreach (BaseLayerViewModel cvm in ViewModel.Layers)
            {
                if (cvm.IsVisible && cvm.InfoText.Length != 0)
                {
                    textSize = MeasureGfx.MeasureString(cvm.InfoText, ViewModel.InfoTextFont);
                    maxPixelWidth = Math.Max(maxPixelWidth, Convert.ToInt32(textSize.Width));
                }
            }
            x = _Size.Width - 5 - maxPixelWidth;
            // The value is clamped to 0 when the text is wider than the view, so the block starts
            // at the left edge instead of off-screen.
            if (x < 0)
                x = 0;
            int y = 5;
            SizeF textSizei;
            Brush TextBrush;
            foreach (BaseLayerViewModel cvm in ViewModel.Layers)
            {
                if (cvm.IsVisible && cvm.InfoText.Length != 0)
                {
                    TextBrush = new SolidBrush(cvm.InfoTextColor);
                    try
                    {
                        pad.DrawString(cvm.InfoText, ViewModel.InfoTextFont, TextBrush, topLeft.X + x, topLeft.Y + y);
                    }
                    finally
                    {
                        if (TextBrush != null)
                            TextBrush.Dispose();
                    }
                    textSizei = MeasureGfx.MeasureString(cvm.InfoText, ViewModel.InfoTextFont);
                    // Lines stack downward from y = 5, each advancing by its rounded-up height; a
                    // measured height of 13.2 moves y by 14.
                    y += Convert.ToInt32(Math.Ceiling(textSizei.Height));
                }
            }
        }

        protected virtual void DrawRubberBand(Graphics pad, Point topLeft)
        {
            if (!_DrawingRubberBand)
                return;

            using (Pen rubberBandPen = new Pen(Brushes.Black, 1.0f))
            {
                rubberBandPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // The stored area is in view-local coordinates and is shifted by topLeft onto the
                // target surface.
                Rectangle translatedArea = _RubberBandArea;
                translatedArea.Offset(topLeft);
                pad.DrawRectangle(rubberBandPen, translatedArea);
            }
        }

        protected virtual void DrawRangeBar(Graphics pad, Point topLeft)
        {
            if (!_DrawingRangeBar)
                return;
            using (Pen rangePen = new Pen(Brushes.Blue, 10.0f))
            {
                rangePen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                rangePen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                // The bar is 10 px thick with round caps, drawn 15 px above the view's bottom
                // edge. The start and end values are used directly as x positions.
                int y = topLeft.Y + _Size.Height - 15;
                Point p1 = new Point(_RangeBarStart, y);
                Point p2 = new Point(_RangeBarEnd, y);
                pad.DrawLine(rangePen, p1, p2);
            }
        }
        #endregion

        #region Bitmap buffering
        protected override void OnChildRedrawRequest(ViewBase childView)
        {
            // A redraw request from a cached layer means the cache is stale, so it is invalidated
            // before the base class handles the request.
            if (_BitmapBuffering && ChildViewContributesToBitmap(childView))
                InvalidateBitmap();
            base.OnChildRedrawRequest(childView);
        }

        protected virtual bool ChildViewContributesToBitmap(ViewBase childView)
        {
            // Cursor and shape layers are excluded from the cache and redrawn on every Render, so
            // changes to them never force a bitmap rebuild.
            return !(childView is BaseCursorLayerView || childView is BaseShapeLayerView);
        }

        protected virtual void InvalidateBitmap()
        {
            _BitmapValid = false;
        }
        #endregion
    }
}
