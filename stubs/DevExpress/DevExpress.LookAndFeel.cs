// Stand-in for the DevExpress library, written from this project's callers.
using System;

namespace DevExpress.LookAndFeel
{
	/// <summary>Painting styles of the controls.</summary>
	public enum LookAndFeelStyle
	{
		Flat,
		UltraFlat,
		Style3D,
		Office2003,
		Skin
	}

	/// <summary>The look of one control: its style and skin, or the application default.</summary>
	public class UserLookAndFeel
	{
		private LookAndFeelStyle style = LookAndFeelStyle.Skin;
		private string skinName = string.Empty;
		private bool useDefaultLookAndFeel = true;

		/// <summary>Raised when style, skin or the default switch changes.</summary>
		public event EventHandler StyleChanged;

		public LookAndFeelStyle Style
		{
			get { return style; }
			set { style = value; OnStyleChanged(); }
		}

		public string SkinName
		{
			get { return skinName; }
			set { skinName = value ?? string.Empty; OnStyleChanged(); }
		}

		public bool UseDefaultLookAndFeel
		{
			get { return useDefaultLookAndFeel; }
			set { useDefaultLookAndFeel = value; OnStyleChanged(); }
		}

		public bool UseWindowsXPTheme { get; set; }

		private void OnStyleChanged()
		{
			if (StyleChanged != null)
			{
				StyleChanged(this, EventArgs.Empty);
			}
		}
	}
}
