// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	/// <summary>One page of an XtraTabControl.</summary>
	public class XtraTabPage : TabPage
	{
		public XtraTabPage()
		{
		}

		public XtraTabPage(string text)
			: base(text)
		{
		}
	}

	/// <summary>Arguments of a page change: the page left and the page now shown.</summary>
	public class TabPageChangedEventArgs : EventArgs
	{
		private readonly XtraTabPage prevPage;
		private readonly XtraTabPage page;

		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
		{
			this.prevPage = prevPage;
			this.page = page;
		}

		public XtraTabPage PrevPage
		{
			get { return prevPage; }
		}

		public XtraTabPage Page
		{
			get { return page; }
		}
	}

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	/// <summary>Tab control whose pages are XtraTabPages; raises SelectedPageChanged after each change of page.</summary>
	public class XtraTabControl : TabControl
	{
		private XtraTabPage lastPage;

		public event TabPageChangedEventHandler SelectedPageChanged;

		/// <summary>The page shown, or null when none is (or it is not an XtraTabPage).</summary>
		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { SelectedTab = value; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			XtraTabPage previous = lastPage;
			lastPage = SelectedTabPage;
			if (SelectedPageChanged != null)
			{
				SelectedPageChanged(this, new TabPageChangedEventArgs(previous, lastPage));
			}
		}
	}
}
