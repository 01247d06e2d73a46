// Stand-in for the DevExpress library, written from this project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
	/// <summary>Layout of a control: the rectangles its painter draws into.</summary>
	public class BaseControlViewInfo
	{
		private readonly Control owner;

		public BaseControlViewInfo(Control owner)
		{
			this.owner = owner;
		}

		public Control OwnerControl
		{
			get { return owner; }
		}

		/// <summary>The whole client area of the control.</summary>
		public Rectangle Bounds
		{
			get { return owner == null ? Rectangle.Empty : owner.ClientRectangle; }
		}

		/// <summary>The area left for the content, inside a one-pixel border.</summary>
		public Rectangle ClientRect
		{
			get
			{
				Rectangle r = Bounds;
				r.Inflate(-1, -1);
				return r;
			}
		}
	}

	/// <summary>Layout of a text editor.</summary>
	public class TextEditViewInfo : BaseControlViewInfo
	{
		public TextEditViewInfo(Control owner)
			: base(owner)
		{
		}

		/// <summary>The area the text is drawn in.</summary>
		public Rectangle MaskBoxRect
		{
			get { return ClientRect; }
		}
	}
}
