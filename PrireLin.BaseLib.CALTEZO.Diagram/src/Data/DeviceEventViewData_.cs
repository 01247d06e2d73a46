/*
 * Holds the display settings of one device event view, such as activity and visibility flags,
 * colors, ordering key, the two scales, size and position, and lets one instance take over the
 * settings of another. Individual property setters only store a value. The DeviceEventViewChanged
 * event is raised only by SetDeviceEventView, after all copied fields are in place, so subscribers
 * are notified once per bulk update rather than once per field.
 */
namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
    using System.Drawing;
    using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
    using System;
    using System.Windows.Forms;
    using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

    public class DeviceEventViewData_
    {
        // Attributs
        protected bool active = true;
        protected bool visible = true;
        protected bool isMarkVisible = true;
        /// <summary>
        /// The constructor has no parameter for this color or for isMarkVisible, so new instances
        /// start with Green and true. SetDeviceEventView copies isMarkVisible but leaves this color
        /// unchanged.
        /// </summary>
        protected Color coloredGroupColor = Color.Green;
        protected Color coloredColor = Color.Yellow;
        protected Color borderColor = Color.Black;
        protected uint orderKey;
        protected BaseScale xScale;
        protected BaseScale yScale;
        protected int height;
        protected int width;
        protected float position = 0.0F;
        // Valeurs de diffusion
        public virtual bool IsActive
        {
            get { return active; }
            set { active = value; }
        }

        public virtual bool IsVisible
        {
            get { return visible; }
            set { visible = value; }
        }

        public virtual bool IsMarkVisible
        {
            get { return isMarkVisible; }
            set { isMarkVisible = value; }
        }

        public virtual Color ColoredGroupColor
        {
            get { return coloredGroupColor; }
            set { coloredGroupColor = value; }
        }

        public virtual Color ColoredColor
        {
            get { return coloredColor; }
            set { coloredColor = value; }
        }

        public virtual Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        public virtual UInt32 OrderKey
        {
            get { return orderKey; }
            set { orderKey = value; }
        }

        public BaseScale XScale
        {
            get { return xScale; }
            set { xScale = value; }
        }

        public BaseScale YScale
        {
            get { return yScale; }
            set { yScale = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public virtual float Position
        {
            get { return position; }
            set { position = value; }
        }

        // Ereignisse
        public event DeviceEventViewChangedHandler DeviceEventViewChanged;
        // Konstruktor
        public DeviceEventViewData_(
            bool aActive,
            bool aVisible,
            Color aColoredColor,
            Color aBorderColor,
            uint aOrderKey,
			BaseScale aXScale,
            BaseScale aYScale,
            int aHeight,
            int aWidth,
			float aPosition
            )
        {
            // Values go through the virtual property setters, so an override in a derived class
            // already runs during construction, before the body of any derived constructor.
            IsActive = aActive;
            IsVisible = aVisible;
            ColoredColor = aColoredColor;
            BorderColor = aBorderColor;
            OrderKey = aOrderKey;
            XScale = aXScale;
            YScale = aYScale;
            Height = aHeight;
            Width = aWidth;
            Position = aPosition;
			}
		
        // Methode
        public void SetDeviceEventView(
            DeviceEventViewData_ aDeviceEventView)
        {
            // Wert niederschreiben
            this.active = aDeviceEventView.active;
            // The source is read through its properties, apart from active, which is read from the
            // field, so the source's overridden getters apply. This instance is written through
            // its fields, bypassing its own setters. A null argument throws at the first read,
            // before anything is copied.
            this.isMarkVisible = aDeviceEventView.IsMarkVisible;
            this.visible = aDeviceEventView.IsVisible;
            this.coloredColor = aDeviceEventView.ColoredColor;
            this.borderColor = aDeviceEventView.BorderColor;
            this.orderKey = aDeviceEventView.OrderKey;
            this.xScale = aDeviceEventView.XScale;
            this.yScale = aDeviceEventView.YScale;
            this.height = aDeviceEventView.Height;
            this.width = aDeviceEventView.Width;
            this.position = aDeviceEventView.Position;

            // Ereignis aussenden
            if (DeviceEventViewChanged != null)
            {
                // The event is raised only after every field is copied, so a handler reading this
                // instance sees the complete new state. With no subscriber the copy happens
                // silently.
                DeviceEventViewChanged(this);
            }


		}
	}
}
