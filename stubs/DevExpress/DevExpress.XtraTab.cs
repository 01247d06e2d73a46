// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	/// <summary>One page of an XtraTabControl.</summary>
	public class XtraTabPage : TabPage
	{
		private bool pageEnabled = true;

		public XtraTabPage()
		{
		}

		/// <summary>Tool tip text of the page's tab.</summary>
		public string Tooltip
		{
			get { return ToolTipText; }
			set { ToolTipText = value ?? string.Empty; }
		}

		/// <summary>False disables the page and its controls; a disabled page cannot be selected.</summary>
		public bool PageEnabled
		{
			get { return pageEnabled; }
			set { pageEnabled = value; Enabled = value; }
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
	public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
	{
		private XtraTabPage lastPage;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// The window is made inside its parent's window: a parent without a window gets one first
		/// (e.g. a form that measures the control on screen while it is being built). Mono would
		/// otherwise make the control's window without a parent and never place it in the form.
		/// </summary>
		protected override void CreateHandle()
		{
			if (Parent != null && !Parent.IsHandleCreated)
			{
				IntPtr parentHandle = Parent.Handle;
			}
			if (!IsHandleCreated)
			{
				base.CreateHandle();
			}
		}

		/// <summary>A page whose PageEnabled is false cannot be selected.</summary>
		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			XtraTabPage page = e.TabPage as XtraTabPage;
			if (page != null && !page.PageEnabled)
			{
				e.Cancel = true;
			}
			base.OnSelecting(e);
		}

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
