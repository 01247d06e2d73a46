/*
 * Draws each visible cursor as a one-pixel vertical line across the full height of the layer. The
 * column comes from mapping the cursor's world X through the X mapper for the cursor's own scale.
 * Cursors that are hidden, fall outside the layer horizontally, or have their legs hidden draw
 * nothing. Inactive cursors are drawn dashed.
 */
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace
{
    public class TtCursorLayerView : BaseCursorLayerView
    {
        public TtCursorLayerView (
            ViewBase parent,
            BaseCursorLayerViewModel viewModel)
            : base (parent, viewModel)
        { }

        /// <summary>
        /// Adds no cleanup of its own and passes disposal straight to the base layer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void DrawCursor(
            Graphics pad,
            Point topLeft,
            BaseCursor cursor)
        {
            if (!cursor.IsVisible)
                return;

            CoordinateMapper mapper = MapperProvider.GetXMapper(cursor.XScale);
            int x = mapper.PosWorldToPixel(cursor.Position.X);
            // Only columns 0 to Width-1 are drawn. For example, with a width of 200, x = 200 or x
            // = -1 is skipped.
            if ((x < 0) || (x >= _Size.Width))
                return;

            // The using block disposes the pen even when no line is drawn because the legs are
            // hidden.
            using (Pen pen = new Pen(ViewModel.GetCursorColor(cursor), 1))
            {
                if (cursor.AreLegsVisible)
                {
                    if (!cursor.IsActive)
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                    // x is relative to the layer, so it is offset by topLeft to place it on the
                    // shared drawing surface.
                    Point from = new Point(topLeft.X + x, topLeft.Y);
                    Point to = new Point(topLeft.X + x, topLeft.Y + _Size.Height);
                    pad.DrawLine(pen, from, to);
                }
            }
        }
    }
}
