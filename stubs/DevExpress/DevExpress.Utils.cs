// Stand-in for the DevExpress library, written from this project's callers.
using System.ComponentModel;

namespace DevExpress.Utils
{
	/// <summary>Holds images for bars and lists.</summary>
	public class ImageCollection : Component
	{
		private readonly System.Collections.Generic.List<System.Drawing.Image> images = new System.Collections.Generic.List<System.Drawing.Image>();

		/// <summary>The images, looked up by index.</summary>
		public System.Collections.Generic.List<System.Drawing.Image> Images
		{
			get { return images; }
		}

		/// <summary>Size of each image.</summary>
		public System.Drawing.Size ImageSize { get; set; } = new System.Drawing.Size(16, 16);

		/// <summary>The image at index, or null when index is outside the collection.</summary>
		public System.Drawing.Image this[int index]
		{
			get { return index >= 0 && index < images.Count ? images[index] : null; }
		}

		public int Count
		{
			get { return images.Count; }
		}

		public void AddImage(System.Drawing.Image image)
		{
			images.Add(image);
		}
	}

	/// <summary>Vertical alignment of text and images.</summary>
	public enum VertAlignment
	{
		Default,
		Top,
		Center,
		Bottom
	}

	/// <summary>Whether text wraps.</summary>
	public enum WordWrap
	{
		Default,
		Wrap,
		NoWrap
	}

	/// <summary>Which appearance settings are used instead of the defaults.</summary>
	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseBorderColor { get; set; }
	}

	/// <summary>Text layout settings of an appearance.</summary>
	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
	}

	/// <summary>Colours, font and text layout of a visual element.</summary>
	public class AppearanceObject
	{
		private readonly AppearanceOptions options = new AppearanceOptions();
		private readonly TextOptions textOptions = new TextOptions();
		private System.Drawing.Color backColor = System.Drawing.Color.Empty;
		private System.Drawing.Font font;

		/// <summary>Raised when a colour or the font is set.</summary>
		public event System.EventHandler Changed;

		public System.Drawing.Color BackColor
		{
			get { return backColor; }
			set { backColor = value; OnChanged(); }
		}

		public System.Drawing.Color BackColor2 { get; set; } = System.Drawing.Color.Empty;

		public System.Drawing.Color ForeColor { get; set; } = System.Drawing.Color.Empty;

		public System.Drawing.Color BorderColor { get; set; } = System.Drawing.Color.Empty;

		public System.Drawing.Font Font
		{
			get { return font; }
			set { font = value; OnChanged(); }
		}

		public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }

		public AppearanceOptions Options
		{
			get { return options; }
		}

		public TextOptions TextOptions
		{
			get { return textOptions; }
		}

		/// <summary>Draws a text in the bounds with this appearance's font and fore colour.</summary>
		public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, System.Drawing.Rectangle bounds)
		{
			System.Windows.Forms.TextRenderer.DrawText(cache.Graphics, text, font ?? System.Windows.Forms.Control.DefaultFont, bounds,
				ForeColor.IsEmpty ? System.Drawing.SystemColors.ControlText : ForeColor,
				System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.EndEllipsis);
		}

		private void OnChanged()
		{
			if (Changed != null)
			{
				Changed(this, System.EventArgs.Empty);
			}
		}
	}

	/// <summary>Horizontal alignment of text and images.</summary>
	public enum HorzAlignment
	{
		Default,
		Near,
		Center,
		Far
	}

	/// <summary>The kind of a display or edit format.</summary>
	public enum FormatType
	{
		None,
		Numeric,
		DateTime,
		Custom
	}

	/// <summary>How an editor formats its value for display or editing.</summary>
	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = string.Empty;
	}
}

namespace DevExpress.Utils.Drawing
{
	/// <summary>The graphics that a custom draw handler paints on.</summary>
	public class GraphicsCache
	{
		public GraphicsCache(System.Drawing.Graphics graphics)
		{
			Graphics = graphics;
		}

		public System.Drawing.Graphics Graphics { get; private set; }
	}
}
