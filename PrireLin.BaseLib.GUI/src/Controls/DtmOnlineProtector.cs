using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CoDIA.Infrastructure.Logging;
using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.Controls
{
    /// <summary>
    /// Picture control that stays centered on its parent and is shaped by the outline of its image.
    /// </summary>
    internal class DtmOnlineProtector : PictureBox, IDtmOnlineProtector
    {
	#region Methods

        /// <summary>
        /// Creates a new DtmOnlineProtector instance.
        /// </summary>
        public DtmOnlineProtector()
        {
            // AutoSize makes the control take the image's size, which the centring in
            // UpdatePosition relies on.
            this.SizeMode = PictureBoxSizeMode.AutoSize;
            this.BackColor = Color.Transparent;
        }

        #endregion

        #region Properties

        public object Content
        {
            get
            {
                return this.Image;
            }
            set
            {
                this.Image = value as Image;
                // A null or non-image value clears the picture but leaves any earlier region in
                // place.
                if (null != this.Image)
                {
                    // as there is no way to create transparent images and
                    // the transparency of GIFs doesn't work, we calculate 
                    // the form region for a shaped window avoiding the
                    // borders of the displayed image.
                    try
                    {
                        // The region is built from a copy of the image. If it fails, the control
                        // keeps its previous region and the image is still shown.
                        GraphicsPath imgPath = CalcImagePath(new Bitmap(this.Image));
                        this.Region = new Region(imgPath);
                    }
                    catch (Exception ex)
                    {
                        Log.Debug(this, "Failed to calculate control region by image.", ex);
                    }
                }
            }
        }

        #endregion

        #region Overrides of Control

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (null != this.Parent)
            {
                // The handler is added each time a parent is set and is never removed.
                // OnParentSizeChanged therefore only reacts to the current parent.
                this.Parent.SizeChanged += OnParentSizeChanged;
                UpdatePosition();
            }
        }

        private void UpdatePosition()
        {
            if (null != this.Parent)
            {
                // The control is centred and clamped at zero, so a child larger than its parent
                // sticks to the top-left corner. Example: parent 300 wide, control 100 wide gives
                // x = 100.
                this.Location = new Point(Math.Max(0, (this.Parent.Width - this.Width) / 2),
                                            Math.Max(0, (this.Parent.Height - this.Height) / 2));
            }
        }

        private void OnParentSizeChanged(object sender, EventArgs e)
        {
            // Events from a former parent are ignored here.
            if (ReferenceEquals(this.Parent, sender))
            {
                UpdatePosition();
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Returns the image outline as graphics path
        /// </summary>
        /// <param name="bitmap"></param>
        private static GraphicsPath CalcImagePath(Bitmap bitmap)
        {
            // Each run of non-background pixels in a row becomes a rectangle one pixel high, and
            // their union forms the outline.
            GraphicsPath imgPath = new GraphicsPath();

            // first determine the background pixel color
            // that'll be the one in the upper left corner
            Color bgPx = bitmap.GetPixel(0, 0);

            // iterate over all image lines
            for (int y = 0; y < bitmap.Height; y++)
            {
                // determine the individual line segments
                int segStart;
                for (int x = 0; x < bitmap.Width; x++)
                {
                    // The pixel at (0,0) is treated as the background. Any other colour, including
                    // near-matches, counts as foreground.
                    if (bitmap.GetPixel(x, y) != bgPx)
                    {
                        // foreground pixel -> start of segment
                        segStart = x;
                        // look for the end of the segment
                        for (; x < bitmap.Width; x++)
                        {
                            if (bitmap.GetPixel(x, y) == bgPx)
                            {
                                break;
                            }
                        }
                        // add the new "line" to the path
                        imgPath.AddRectangle(new Rectangle(segStart, y, x - segStart, 1));
                    }
                }
            }

            return imgPath;
        }

	    #endregion
    }
}
