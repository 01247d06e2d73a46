// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
	/// <summary>Owns the bars and bar items of a form.</summary>
	public class BarManager : Component
	{
	}

	/// <summary>A tool bar, menu bar or status bar.</summary>
	public class Bar
	{
	}

	/// <summary>Shared look of bars and docking.</summary>
	public class BarAndDockingController : Component
	{
	}

	/// <summary>An item shown in bars through links.</summary>
	public class BarItem : Component
	{
	}

	/// <summary>One appearance of a bar item in a bar.</summary>
	public class BarItemLink
	{
		private BarItem item;

		public BarItemLink(BarItem item)
		{
			this.item = item;
		}

		public BarItem Item
		{
			get { return item; }
		}
	}

	/// <summary>Arguments of a click on a bar item.</summary>
	public class ItemClickEventArgs : EventArgs
	{
		private readonly BarItem item;
		private readonly BarItemLink link;

		public ItemClickEventArgs(BarItem item, BarItemLink link)
		{
			this.item = item;
			this.link = link;
		}

		public BarItem Item
		{
			get { return item; }
		}

		public BarItemLink Link
		{
			get { return link; }
		}
	}
}
