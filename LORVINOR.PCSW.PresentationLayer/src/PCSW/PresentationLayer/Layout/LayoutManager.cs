using System;
using System.Windows.Forms;

namespace LORVINOR.PCSW.PresentationLayer.Layout
{
    /// <summary>
    /// Layout units of the presentation layer: a layout line is the height of one row of text in
    /// the dialog font plus the gap between two rows.
    /// </summary>
    public static class LayoutManager
    {
        /// <summary>Gap between two rows of controls, in pixels.</summary>
        private const int LineGap = 4;

        /// <summary>Height in pixels of the given number of layout lines.</summary>
        public static float MapLinesToPixelNew(float lines)
        {
            return (float)Math.Round(lines * (Control.DefaultFont.Height + LineGap));
        }
    }
}
