using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve
{
    /// <summary>
    /// Section view of the envelope curve: the echo (distance) runs along X, the amplitude along Y.
    /// Pixel positions are relative to the content area.
    /// </summary>
    public class EcSectionView : SectionView
    {

        public EcSectionView(
            ViewBase parent,
            EcSectionViewModel viewModel)
            : base(parent, viewModel)
        {
        }

        public new EcSectionViewModel ViewModel
        {
            get { return (EcSectionViewModel)base.ViewModel; }
        }

        public CoordinateMapper EchoMapper
        {
            get
            {
                // Looked up on every access, so it always follows the current echo scale and
                // content size.
                return GetXMapper(ViewModel.ScaleManager.EchoScale);
            }
        }

        public CoordinateMapper AmplitudeMapper
        {
            get
            {
                return GetYMapper(ViewModel.ScaleManager.AmplitudeScale);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the content is not an EcContentView.
        /// </summary>
        public new EcContentView Content
        {
            get
            {
                return (EcContentView)base.Content;
            }
        }

        public int EchoWorldToPixel(float world)
        {
            return EchoMapper.PosWorldToPixel(world);
        }

        public int AmplitudeWorldToPixel(float world)
        {
            return AmplitudeMapper.PosWorldToPixel(world);
        }

        /// <summary>
        /// X is an echo position and Y an amplitude, each mapped through its own scale.
        /// </summary>
        public Point PosWorldToPixel(PointF world)
        {
            return new Point(
                EchoWorldToPixel(world.X),
                AmplitudeWorldToPixel(world.Y));
        }

        public float EchoPixelToWorld(int pixel)
        {
            return EchoMapper.PosPixelToWorld(pixel);
        }

        public float AmplitudePixelToWorld(int pixel)
        {
            return AmplitudeMapper.PosPixelToWorld(pixel);
        }

        public PointF PosPixelToWorld(Point pixel)
        {
            return new PointF(
                EchoPixelToWorld(pixel.X),
                AmplitudePixelToWorld(pixel.Y));
        }
    }
}
