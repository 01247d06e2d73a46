/*
 * Specializes the section view for tank traces, with echo on the X axis and level on the Y axis.
 * It exposes typed casts of the view model and content, and converts between world and pixel
 * coordinates in both directions. Each conversion fetches its mapper afresh from the view model's
 * scale manager, so it always uses the current scales. The two axes of a point are converted
 * independently.
 */
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace
{
    public class TtSectionView : SectionView
    {

        public TtSectionView(
            ViewBase parent,
            TtSectionViewModel viewModel)
            : base(parent, viewModel)
        {
        }

        public TtSectionViewModel ViewModel
        {
            // The constructor accepts only a TtSectionViewModel, and this cast relies on that.
            get { return (TtSectionViewModel)base.ViewModel; }
        }

        public CoordinateMapper EchoMapper
        {
            get
            {
                // Nothing is cached, so a scale change takes effect on the next conversion.
                return GetXMapper(ViewModel.ScaleManager.EchoScale);
            }
        }

        public CoordinateMapper LevelMapper
        {
            get
            {
                return GetYMapper(ViewModel.ScaleManager.LevelScale);
            }
        }

        /// <summary>
        /// This hides the base Content only when the view is referenced as TtSectionView. The cast
        /// throws if the content is not a TtContentView.
        /// </summary>
        public new TtContentView Content
        {
            get
            {
                return (TtContentView)base.Content;
            }
        }

        public int EchoWorldToPixel(float world)
        {
            return EchoMapper.PosWorldToPixel(world);
        }

        public int LevelWorldToPixel(float world)
        {
            return LevelMapper.PosWorldToPixel(world);
        }

        /// <summary>
        /// X goes through the echo mapper and Y through the level mapper. Each result is a whole
        /// pixel.
        /// </summary>
        public Point PosWorldToPixel(PointF world)
        {
            return new Point(
                EchoWorldToPixel(world.X),
                LevelWorldToPixel(world.Y));
        }

        public float EchoPixelToWorld(int pixel)
        {
            return EchoMapper.PosPixelToWorld(pixel);
        }

        public float LevelPixelToWorld(int pixel)
        {
            return LevelMapper.PosPixelToWorld(pixel);
        }

        /// <summary>
        /// Because world-to-pixel returns integers, a round trip through pixels can come back as a
        /// slightly different world value.
        /// </summary>
        public PointF PosPixelToWorld(Point pixel)
        {
            return new PointF(
                EchoPixelToWorld(pixel.X),
                LevelPixelToWorld(pixel.Y));
        }
    }
}
