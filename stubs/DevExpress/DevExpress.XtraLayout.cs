// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
	/// <summary>Whether MinSize and MaxSize of an item are used (Custom) or taken from its control.</summary>
	public enum SizeConstraintsType
	{
		Default,
		SupportHorzAlignment,
		Custom
	}

	/// <summary>One cell of a layout: a rectangle in the layout's design coordinates.</summary>
	public class BaseLayoutItem : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public Utils.Padding Padding { get; set; }
		public Utils.Padding Spacing { get; set; }
		public Size TextSize { get; set; }
		public int TextToControlDistance { get; set; }
		public bool TextVisible { get; set; } = true;
		public SizeConstraintsType SizeConstraintsType { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	/// <summary>A layout cell holding one control.</summary>
	public class LayoutControlItem : BaseLayoutItem
	{
		public Control Control { get; set; }
	}

	/// <summary>A layout cell left empty.</summary>
	public class EmptySpaceItem : BaseLayoutItem
	{
	}

	/// <summary>The items of a group.</summary>
	public class LayoutGroupItemCollection : CollectionBase
	{
		public BaseLayoutItem this[int index]
		{
			get { return (BaseLayoutItem)List[index]; }
		}

		public int Add(BaseLayoutItem item)
		{
			return List.Add(item);
		}

		public void AddRange(BaseLayoutItem[] items)
		{
			foreach (BaseLayoutItem item in items)
			{
				List.Add(item);
			}
		}
	}

	/// <summary>A group of layout items; the root group spans the whole layout control.</summary>
	public class LayoutControlGroup : BaseLayoutItem
	{
		private readonly LayoutGroupItemCollection items = new LayoutGroupItemCollection();

		public LayoutGroupItemCollection Items
		{
			get { return items; }
		}
	}

	/// <summary>
	/// A panel that places its controls by the items of its Root group: each item's rectangle
	/// (less its padding) is scaled from the root's design size to the panel's current size.
	/// </summary>
	public class LayoutControl : Panel, ISupportInitialize
	{
		private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
		private readonly StyleController styleController = new StyleController();
		private LayoutControlGroup root;

		public bool AllowCustomizationMenu { get; set; } = true;

		public UserLookAndFeel LookAndFeel
		{
			get { return lookAndFeel; }
		}

		public LayoutControlGroup Root
		{
			get { return root; }
			set { root = value; PerformLayout(); }
		}

		/// <summary>Editors that name the layout as their style controller share its look.</summary>
		public static implicit operator StyleController(LayoutControl layout)
		{
			return layout == null ? null : layout.styleController;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (root == null || root.Size.Width <= 0 || root.Size.Height <= 0)
			{
				return;
			}
			double sx = (double)ClientSize.Width / root.Size.Width;
			double sy = (double)ClientSize.Height / root.Size.Height;
			foreach (BaseLayoutItem item in root.Items)
			{
				LayoutControlItem controlItem = item as LayoutControlItem;
				if (controlItem == null || controlItem.Control == null)
				{
					continue;
				}
				Utils.Padding p = controlItem.Padding;
				int x = (int)Math.Round((item.Location.X + p.Left) * sx);
				int y = (int)Math.Round((item.Location.Y + p.Top) * sy);
				int w = (int)Math.Round((item.Size.Width - p.Left - p.Right) * sx);
				int h = (int)Math.Round((item.Size.Height - p.Top - p.Bottom) * sy);
				if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0)
				{
					h = Math.Min(h, item.MaxSize.Height - p.Top - p.Bottom);
				}
				controlItem.Control.Bounds = new Rectangle(x, y, Math.Max(w, 0), Math.Max(h, 0));
			}
		}
	}
}
