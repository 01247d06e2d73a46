// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	/// <summary>
	/// Owns the bars and bar items of a form. Each visible bar is shown as a tool strip (the main
	/// menu as a menu strip) inside the dock control of its side; the strips are rebuilt when bars,
	/// links or items change outside an init or update bracket.
	/// </summary>
	public class BarManager : Component, ISupportInitialize
	{
		private readonly BarItems items;
		private readonly Bars bars;
		private readonly BarManagerCategoryCollection categories = new BarManagerCategoryCollection();
		private readonly DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
		private readonly BarDockControls dockControls;
		private BarAndDockingController controller;
		private Control form;
		private Bar mainMenu;
		private object images;
		private int initCount;
		private int updateCount;
		private bool rebuildPending;

		/// <summary>Raised when any bar item of this manager is clicked.</summary>
		public event ItemClickEventHandler ItemClick;

		private readonly System.Collections.Generic.Dictionary<Control, PopupMenu> contextMenus = new System.Collections.Generic.Dictionary<Control, PopupMenu>();

		/// <summary>Names the context menu of a control (null removes it).</summary>
		public void SetPopupContextMenu(Control control, PopupMenu menu)
		{
			if (control == null) return;
			if (menu == null) contextMenus.Remove(control); else contextMenus[control] = menu;
		}

		/// <summary>The context menu named for a control, or null.</summary>
		public PopupMenu GetPopupContextMenu(Control control)
		{
			PopupMenu menu;
			return control != null && contextMenus.TryGetValue(control, out menu) ? menu : null;
		}

		public BarManager()
		{
			items = new BarItems(this);
			bars = new Bars(this);
			dockControls = new BarDockControls(this);
		}

		public BarManager(IContainer container)
			: this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public BarItems Items
		{
			get { return items; }
		}

		public Bars Bars
		{
			get { return bars; }
		}

		public BarManagerCategoryCollection Categories
		{
			get { return categories; }
		}

		public BarDockControls DockControls
		{
			get { return dockControls; }
		}

		public BarAndDockingController Controller
		{
			get { return controller; }
			set { controller = value; }
		}

		/// <summary>
		/// The container of the bars: dock controls already placed in another container move to
		/// it, so a form named here shows the bars of a manager built elsewhere.
		/// </summary>
		public Control Form
		{
			get { return form; }
			set
			{
				form = value;
				if (form != null)
				{
					foreach (BarDockControl dock in dockControls)
					{
						if (dock.Parent != null && dock.Parent != form)
						{
							form.Controls.Add(dock);
						}
					}
				}
				Rebuild();
			}
		}

		/// <summary>The bar shown as the main menu.</summary>
		public Bar MainMenu
		{
			get { return mainMenu; }
			set { mainMenu = value; Rebuild(); }
		}

		/// <summary>Images of the items, by ImageIndex: an ImageCollection or an ImageList.</summary>
		public object Images
		{
			get { return images; }
			set { images = value; Rebuild(); }
		}

		public int MaxItemId { get; set; }
		public bool AllowCustomization { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public bool AllowShowToolbarsPopup { get; set; }

		public void BeginInit()
		{
			initCount++;
		}

		public void EndInit()
		{
			if (initCount > 0)
			{
				initCount--;
			}
			Rebuild();
		}

		public void BeginUpdate()
		{
			updateCount++;
		}

		public void EndUpdate()
		{
			if (updateCount > 0)
			{
				updateCount--;
			}
			if (rebuildPending)
			{
				Rebuild();
			}
		}

		/// <summary>Editor settings used by the edit items of this manager.</summary>
		public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems
		{
			get { return repositoryItems; }
		}

		/// <summary>The link last selected by SelectLink.</summary>
		public BarItemLink SelectedLink { get; private set; }

		/// <summary>Closes every open submenu of this manager's items.</summary>
		public void CloseMenus()
		{
			foreach (BarItem item in items)
			{
				foreach (BarItemLink link in item.Links)
				{
					BarSubItemLink subLink = link as BarSubItemLink;
					if (subLink != null)
					{
						subLink.CloseMenu();
					}
				}
			}
		}

		/// <summary>Makes a link the selected one (its shown item gets the selection).</summary>
		public void SelectLink(BarItemLink link)
		{
			SelectedLink = link;
			BarSubItemLink subLink = link as BarSubItemLink;
			if (subLink != null && subLink.Shown != null && !subLink.Shown.IsDisposed)
			{
				subLink.Shown.Select();
			}
		}

		/// <summary>The image of an item's ImageIndex, or null.</summary>
		public System.Drawing.Image GetImage(int index)
		{
			if (index < 0)
			{
				return null;
			}
			DevExpress.Utils.ImageCollection collection = images as DevExpress.Utils.ImageCollection;
			if (collection != null)
			{
				return collection[index];
			}
			ImageList list = images as ImageList;
			if (list != null && index < list.Images.Count)
			{
				return list.Images[index];
			}
			return null;
		}

		/// <summary>Shows the bars again (at once, or when the last init or update bracket closes).</summary>
		internal void Rebuild()
		{
			if (initCount > 0 || updateCount > 0)
			{
				rebuildPending = true;
				return;
			}
			rebuildPending = false;
			foreach (BarDockControl dock in dockControls)
			{
				dock.ClearBars();
			}
			foreach (Bar bar in bars)
			{
				BarDockControl dock = dockControls.GetDockControl(bar.DockStyle);
				if (dock != null)
				{
					dock.AddBar(bar.CreateStrip());
				}
			}
			foreach (BarDockControl dock in dockControls)
			{
				dock.UpdateSize();
			}
		}

		/// <summary>Reports a click on an item link to the item and to the manager's handlers.</summary>
		internal void RaiseItemClick(BarItem item, BarItemLink link)
		{
			ItemClickEventArgs e = new ItemClickEventArgs(item, link);
			item.RaiseItemClick(e);
			if (ItemClick != null)
			{
				ItemClick(this, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (BarDockControl dock in dockControls)
				{
					dock.ClearBars();
				}
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>The items of a bar manager.</summary>
	public class BarItems : CollectionBase
	{
		private readonly BarManager manager;

		internal BarItems(BarManager manager)
		{
			this.manager = manager;
		}

		public BarItem this[int index]
		{
			get { return (BarItem)List[index]; }
		}

		public int Add(BarItem item)
		{
			return List.Add(item);
		}

		public void AddRange(BarItem[] items)
		{
			foreach (BarItem item in items)
			{
				List.Add(item);
			}
		}

		public void Remove(BarItem item)
		{
			List.Remove(item);
		}

		public bool Contains(BarItem item)
		{
			return List.Contains(item);
		}

		/// <summary>The item with this id, or null.</summary>
		public BarItem FindById(int id)
		{
			foreach (BarItem item in List)
			{
				if (item.Id == id)
				{
					return item;
				}
			}
			return null;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			BarItem item = (BarItem)value;
			item.Manager = manager;
			if (item.Id >= manager.MaxItemId)
			{
				manager.MaxItemId = item.Id + 1;
			}
		}
	}

	/// <summary>The bars of a bar manager.</summary>
	public class Bars : CollectionBase
	{
		private readonly BarManager manager;

		internal Bars(BarManager manager)
		{
			this.manager = manager;
		}

		public Bar this[int index]
		{
			get { return (Bar)List[index]; }
		}

		public int Add(Bar bar)
		{
			return List.Add(bar);
		}

		public void AddRange(Bar[] bars)
		{
			foreach (Bar bar in bars)
			{
				List.Add(bar);
			}
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((Bar)value).Manager = manager;
			manager.Rebuild();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((Bar)value).Manager = null;
			manager.Rebuild();
		}
	}

	/// <summary>A named group of items, used when customizing.</summary>
	public class BarManagerCategory
	{
		public BarManagerCategory()
			: this(string.Empty, Guid.NewGuid())
		{
		}

		public BarManagerCategory(string name, Guid guid)
		{
			Name = name;
			Guid = guid;
		}

		public string Name { get; set; }
		public Guid Guid { get; set; }
	}

	/// <summary>The categories of a bar manager.</summary>
	public class BarManagerCategoryCollection : CollectionBase
	{
		public BarManagerCategory this[int index]
		{
			get { return (BarManagerCategory)List[index]; }
		}

		public int Add(BarManagerCategory category)
		{
			return List.Add(category);
		}

		public void AddRange(BarManagerCategory[] categories)
		{
			foreach (BarManagerCategory category in categories)
			{
				List.Add(category);
			}
		}
	}

	/// <summary>The dock controls of a bar manager; each stands for one side of the form.</summary>
	public class BarDockControls : CollectionBase
	{
		private static readonly DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
		private readonly BarManager manager;

		internal BarDockControls(BarManager manager)
		{
			this.manager = manager;
		}

		public BarDockControl this[int index]
		{
			get { return (BarDockControl)List[index]; }
		}

		/// <summary>Adds a dock control; one that has no side yet takes the next of top, bottom, left, right.</summary>
		public int Add(BarDockControl dockControl)
		{
			if (dockControl.Dock == DockStyle.None && List.Count < sides.Length)
			{
				dockControl.Dock = sides[List.Count];
			}
			dockControl.Manager = manager;
			return List.Add(dockControl);
		}

		/// <summary>The dock control of a side, or null (also for floating and standalone bars).</summary>
		internal BarDockControl GetDockControl(BarDockStyle style)
		{
			DockStyle side;
			switch (style)
			{
				case BarDockStyle.Top: side = DockStyle.Top; break;
				case BarDockStyle.Bottom: side = DockStyle.Bottom; break;
				case BarDockStyle.Left: side = DockStyle.Left; break;
				case BarDockStyle.Right: side = DockStyle.Right; break;
				default: return null;
			}
			foreach (BarDockControl dock in List)
			{
				if (dock.Dock == side)
				{
					return dock;
				}
			}
			return null;
		}
	}

	/// <summary>The strip along one side of a form that holds its docked bars.</summary>
	public class BarDockControl : Control
	{
		public BarDockControl()
		{
			TabStop = false;
			Size = new System.Drawing.Size(0, 0);
		}

		public BarManager Manager { get; internal set; }

		internal void ClearBars()
		{
			while (Controls.Count > 0)
			{
				Control strip = Controls[0];
				Controls.RemoveAt(0);
				strip.Dispose();
			}
		}

		internal void AddBar(ToolStrip strip)
		{
			if (strip == null)
			{
				return;
			}
			strip.Dock = (Dock == DockStyle.Left || Dock == DockStyle.Right) ? DockStyle.Fill : DockStyle.Top;
			if (Dock == DockStyle.Left || Dock == DockStyle.Right)
			{
				strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			}
			Controls.Add(strip);
			strip.BringToFront();
		}

		/// <summary>Makes the control as high (or wide) as the bars it holds; zero when it holds none.</summary>
		internal void UpdateSize()
		{
			int extent = 0;
			foreach (Control strip in Controls)
			{
				System.Drawing.Size size = strip.GetPreferredSize(System.Drawing.Size.Empty);
				extent += (Dock == DockStyle.Left || Dock == DockStyle.Right) ? size.Width : size.Height;
			}
			if (Dock == DockStyle.Left || Dock == DockStyle.Right)
			{
				Width = extent;
			}
			else
			{
				Height = extent;
			}
		}
	}

	/// <summary>Where a bar is docked.</summary>
	public enum BarDockStyle
	{
		None,
		Left,
		Top,
		Right,
		Bottom,
		Standalone
	}

	/// <summary>Where a bar may be docked.</summary>
	[Flags]
	public enum BarCanDockStyle
	{
		None = 0,
		Floating = 1,
		Left = 2,
		Top = 4,
		Right = 8,
		Bottom = 16,
		Standalone = 32,
		All = 63
	}

	/// <summary>Whether an item is shown.</summary>
	public enum BarItemVisibility
	{
		Always,
		Never,
		OnlyInCustomizing,
		OnlyInRuntime
	}

	/// <summary>What a link shows: image, caption or both.</summary>
	public enum BarItemPaintStyle
	{
		Standard,
		Caption,
		CaptionInMenu,
		CaptionGlyph
	}

	/// <summary>Behaviour switches of a bar.</summary>
	public class OptionsBar
	{
		public bool AllowQuickCustomization { get; set; } = true;
		public bool DisableCustomization { get; set; }
		public bool DrawDragBorder { get; set; } = true;
		public bool Hidden { get; set; }
		public bool UseWholeRow { get; set; }
		public bool MultiLine { get; set; }
		public bool AllowDelete { get; set; }
		public bool DisableClose { get; set; }
		public bool DrawSizeGrip { get; set; }
	}

	/// <summary>An item placed in a bar or menu, with whether a separator goes before it.</summary>
	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item)
			: this(item, false)
		{
		}

		public LinkPersistInfo(BarItem item, bool beginGroup)
		{
			Item = item;
			BeginGroup = beginGroup;
		}

		public BarItem Item { get; set; }

		public bool BeginGroup { get; set; }
	}

	/// <summary>The links of a bar, submenu or popup menu as set at design time; adding makes the live links.</summary>
	public class LinksInfo : CollectionBase
	{
		private readonly BarItemLinkCollection target;

		internal LinksInfo(BarItemLinkCollection target)
		{
			this.target = target;
		}

		public LinkPersistInfo this[int index]
		{
			get { return (LinkPersistInfo)List[index]; }
		}

		public int Add(LinkPersistInfo info)
		{
			return List.Add(info);
		}

		public void AddRange(LinkPersistInfo[] infos)
		{
			foreach (LinkPersistInfo info in infos)
			{
				if (info != null)
				{
					List.Add(info);
				}
			}
		}

		protected override void OnInsertComplete(int index, object value)
		{
			LinkPersistInfo info = (LinkPersistInfo)value;
			if (info.Item != null)
			{
				target.Add(info.Item).BeginGroup = info.BeginGroup;
			}
		}
	}

	/// <summary>The live links of a bar, submenu or popup menu, in the order shown.</summary>
	public class BarItemLinkCollection : CollectionBase
	{
		private readonly Action changed;

		internal BarItemLinkCollection(Action changed)
		{
			this.changed = changed;
		}

		public BarItemLink this[int index]
		{
			get { return (BarItemLink)List[index]; }
		}

		/// <summary>Places an item at the end and returns its new link.</summary>
		public BarItemLink Add(BarItem item)
		{
			BarItemLink link = item == null ? new BarItemLink(item) : item.CreateLink();
			List.Add(link);
			return link;
		}

		/// <summary>Places an item at the end, starting a new group when beginGroup is set.</summary>
		public BarItemLink Add(BarItem item, bool beginGroup)
		{
			BarItemLink link = Add(item);
			link.BeginGroup = beginGroup;
			return link;
		}

		/// <summary>Places an item before the given link (at the end when that link is not here).</summary>
		public BarItemLink Insert(BarItemLink before, BarItem item)
		{
			BarItemLink link = item == null ? new BarItemLink(item) : item.CreateLink();
			int index = before == null ? -1 : List.IndexOf(before);
			if (index < 0)
			{
				List.Add(link);
			}
			else
			{
				List.Insert(index, link);
			}
			return link;
		}

		public void Remove(BarItemLink link)
		{
			List.Remove(link);
		}

		public int IndexOf(BarItemLink link)
		{
			return List.IndexOf(link);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			BarItemLink link = (BarItemLink)value;
			if (link.Item != null)
			{
				link.Item.Links.AddLink(link);
			}
			Changed();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			BarItemLink link = (BarItemLink)value;
			if (link.Item != null)
			{
				link.Item.Links.RemoveLink(link);
			}
			Changed();
		}

		protected override void OnClear()
		{
			foreach (BarItemLink link in List)
			{
				if (link.Item != null)
				{
					link.Item.Links.RemoveLink(link);
				}
			}
		}

		protected override void OnClearComplete()
		{
			Changed();
		}

		private void Changed()
		{
			if (changed != null)
			{
				changed();
			}
		}
	}

	/// <summary>A tool bar, menu bar or status bar.</summary>
	public class Bar
	{
		private readonly OptionsBar optionsBar = new OptionsBar();
		private readonly BarItemLinkCollection itemLinks;
		private readonly LinksInfo linksPersistInfo;
		private BarDockStyle dockStyle = BarDockStyle.Top;
		private bool visible = true;
		private int updateCount;
		private ToolStrip strip;

		public Bar()
		{
			itemLinks = new BarItemLinkCollection(Changed);
			linksPersistInfo = new LinksInfo(itemLinks);
			BarName = string.Empty;
			Text = string.Empty;
		}

		public Bar(BarManager manager, string name)
			: this()
		{
			BarName = name;
			Text = name;
			if (manager != null)
			{
				manager.Bars.Add(this);
			}
		}

		public BarManager Manager { get; internal set; }

		public string BarName { get; set; }

		public string Text { get; set; }

		public int DockCol { get; set; }

		public int DockRow { get; set; }

		public BarDockStyle DockStyle
		{
			get { return dockStyle; }
			set { dockStyle = value; Changed(); }
		}

		public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

		public System.Drawing.Point FloatLocation { get; set; }

		public System.Drawing.Size FloatSize { get; set; }

		public OptionsBar OptionsBar
		{
			get { return optionsBar; }
		}

		public LinksInfo LinksPersistInfo
		{
			get { return linksPersistInfo; }
		}

		public BarItemLinkCollection ItemLinks
		{
			get { return itemLinks; }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Changed(); }
		}

		public void BeginUpdate()
		{
			updateCount++;
		}

		public void EndUpdate()
		{
			if (updateCount > 0)
			{
				updateCount--;
			}
			Changed();
		}

		public BarItemLink AddItem(BarItem item)
		{
			return itemLinks.Add(item);
		}

		/// <summary>The control that shows this bar (made when first asked for, before the bar is docked).</summary>
		public Control GetBarControl()
		{
			if (strip == null || strip.IsDisposed)
			{
				strip = BuildStrip();
			}
			return strip;
		}

		/// <summary>Makes the strip shown in the dock control; null while the bar is hidden.</summary>
		internal ToolStrip CreateStrip()
		{
			if (!visible)
			{
				return null;
			}
			strip = BuildStrip();
			return strip;
		}

		private ToolStrip BuildStrip()
		{
			bool isMenu = Manager != null && Manager.MainMenu == this;
			ToolStrip result = isMenu ? new MenuStrip() : new ToolStrip();
			result.Text = Text;
			result.GripStyle = optionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
			result.Stretch = optionsBar.UseWholeRow;
			foreach (BarItemLink link in itemLinks)
			{
				if (link.Item == null || link.Item.Visibility == BarItemVisibility.Never || link.Item.Visibility == BarItemVisibility.OnlyInCustomizing)
				{
					continue;
				}
				if (link.BeginGroup && result.Items.Count > 0)
				{
					result.Items.Add(new ToolStripSeparator());
				}
				result.Items.Add(link.Item.CreateToolStripItem(link, isMenu));
			}
			return result;
		}

		private void Changed()
		{
			if (updateCount == 0 && Manager != null)
			{
				Manager.Rebuild();
			}
		}
	}

	/// <summary>Shared look of bars and docking.</summary>
	public class BarAndDockingController : Component, ISupportInitialize
	{
		public BarAndDockingController()
		{
			PaintStyleName = "Default";
		}

		public BarAndDockingController(IContainer container)
			: this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		/// <summary>Name of the painting style of the bars.</summary>
		public string PaintStyleName { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>Read-only list of bar item links.</summary>
	public class BarItemLinkReadOnlyCollection : ReadOnlyCollectionBase
	{
	}

	/// <summary>The links through which one item is shown.</summary>
	public class BarItemLinks : BarItemLinkReadOnlyCollection
	{
		public BarItemLink this[int index]
		{
			get { return (BarItemLink)InnerList[index]; }
		}

		internal void AddLink(BarItemLink link)
		{
			InnerList.Add(link);
		}

		internal void RemoveLink(BarItemLink link)
		{
			InnerList.Remove(link);
		}
	}

	/// <summary>An item shown in bars through links; each shown link becomes a tool strip item.</summary>
	public class BarItem : Component
	{
		private readonly BarItemLinks links = new BarItemLinks();
		private readonly System.Collections.Generic.List<ToolStripItem> shown = new System.Collections.Generic.List<ToolStripItem>();
		private string caption = string.Empty;
		private string hint = string.Empty;
		private bool enabled = true;
		private BarItemVisibility visibility = BarItemVisibility.Always;
		private int imageIndex = -1;
		private System.Drawing.Image glyph;
		private int width;
		private int updateCount;

		/// <summary>Raised when a link of this item is clicked.</summary>
		public event ItemClickEventHandler ItemClick;

		public BarItem()
		{
			Name = string.Empty;
		}

		public BarManager Manager { get; internal set; }

		public int Id { get; set; }

		public string Name { get; set; }

		public object Tag { get; set; }

		public BarItemLinks Links
		{
			get { return links; }
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? string.Empty; Changed(); }
		}

		public string Hint
		{
			get { return hint; }
			set { hint = value; Changed(); }
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; Changed(); }
		}

		public BarItemVisibility Visibility
		{
			get { return visibility; }
			set
			{
				if (visibility != value)
				{
					visibility = value;
					if (updateCount == 0 && Manager != null)
					{
						Manager.Rebuild();
					}
				}
			}
		}

		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; Changed(); }
		}

		public System.Drawing.Image Glyph
		{
			get { return glyph; }
			set { glyph = value; Changed(); }
		}

		/// <summary>Width of the shown item in pixels; 0 means as wide as its content.</summary>
		public int Width
		{
			get { return width; }
			set { width = value; Changed(); }
		}

		public BarItemPaintStyle PaintStyle { get; set; }

		/// <summary>Border drawn around the item.</summary>
		public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }

		public void BeginUpdate()
		{
			updateCount++;
		}

		public void EndUpdate()
		{
			if (updateCount > 0)
			{
				updateCount--;
			}
			Changed();
		}

		public void PerformClick()
		{
			OnClick(null);
		}

		/// <summary>Makes a new link of this item (sub items make BarSubItemLink).</summary>
		internal virtual BarItemLink CreateLink()
		{
			return new BarItemLink(this);
		}

		internal void RaiseItemClick(ItemClickEventArgs e)
		{
			if (ItemClick != null)
			{
				ItemClick(this, e);
			}
		}

		/// <summary>Makes the tool strip item that shows one link of this item.</summary>
		internal ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
		{
			ToolStripItem result = OnCreateToolStripItem(link, inMenu);
			shown.Add(result);
			result.Disposed += delegate { shown.Remove(result); };
			ApplyTo(result);
			return result;
		}

		protected virtual ToolStripItem OnCreateToolStripItem(BarItemLink link, bool inMenu)
		{
			ToolStripItem result = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			result.Click += delegate { OnClick(link); };
			return result;
		}

		/// <summary>Handles a click on a link: tells the item's and the manager's handlers.</summary>
		protected virtual void OnClick(BarItemLink link)
		{
			if (Manager != null)
			{
				Manager.RaiseItemClick(this, link);
			}
			else
			{
				RaiseItemClick(new ItemClickEventArgs(this, link));
			}
		}

		/// <summary>Copies caption, hint, state and image onto a shown item.</summary>
		protected virtual void ApplyTo(ToolStripItem target)
		{
			target.Text = caption;
			target.ToolTipText = hint;
			target.Enabled = enabled;
			System.Drawing.Image image = glyph ?? (Manager == null ? null : Manager.GetImage(imageIndex));
			target.Image = image;
			bool showCaption = image == null || PaintStyle == BarItemPaintStyle.CaptionGlyph || PaintStyle == BarItemPaintStyle.Caption
				|| target.Owner is ToolStripDropDown || target is ToolStripMenuItem;
			target.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text
				: (showCaption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image);
			if (width > 0)
			{
				target.AutoSize = false;
				target.Width = width;
			}
		}

		/// <summary>Shows a changed setting on every shown item (not while in an update bracket).</summary>
		protected void Changed()
		{
			if (updateCount > 0)
			{
				return;
			}
			foreach (ToolStripItem target in shown.ToArray())
			{
				ApplyTo(target);
			}
		}
	}

	/// <summary>One appearance of a bar item in a bar.</summary>
	public class BarItemLink
	{
		private readonly BarItem item;

		public BarItemLink(BarItem item)
		{
			this.item = item;
		}

		public BarItem Item
		{
			get { return item; }
		}

		/// <summary>Id of the item linked.</summary>
		public int ItemId
		{
			get { return item == null ? -1 : item.Id; }
		}

		/// <summary>Whether a separator goes before this link.</summary>
		public bool BeginGroup { get; set; }

		public string Caption
		{
			get { return item == null ? string.Empty : item.Caption; }
		}
	}

	/// <summary>Link of a submenu; it can open and close its drop down.</summary>
	public class BarSubItemLink : BarItemLink
	{
		public BarSubItemLink(BarSubItem item)
			: base(item)
		{
		}

		/// <summary>The tool strip item last made for this link.</summary>
		internal ToolStripDropDownItem Shown { get; set; }

		public bool Opened
		{
			get { return Shown != null && !Shown.IsDisposed && Shown.DropDown.Visible; }
		}

		public bool CanOpenMenu
		{
			get { return Shown != null && !Shown.IsDisposed && Item.Enabled && Item.Visibility != BarItemVisibility.Never; }
		}

		public void OpenMenu()
		{
			if (CanOpenMenu)
			{
				Shown.ShowDropDown();
			}
		}

		internal void CloseMenu()
		{
			if (Shown != null && !Shown.IsDisposed)
			{
				Shown.HideDropDown();
			}
		}
	}

	/// <summary>Base of push and check buttons.</summary>
	public class BarBaseButtonItem : BarItem
	{
	}

	/// <summary>Push button (a menu command in menus).</summary>
	public class BarButtonItem : BarBaseButtonItem
	{
		public BarButtonItem()
		{
		}

		public BarButtonItem(BarManager manager, string caption)
		{
			Caption = caption;
			if (manager != null)
			{
				manager.Items.Add(this);
			}
		}
	}

	/// <summary>Button that toggles Checked on each click.</summary>
	public class BarCheckItem : BarBaseButtonItem
	{
		private bool isChecked;

		/// <summary>Raised after Checked changed.</summary>
		public event ItemClickEventHandler CheckedChanged;

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
				{
					return;
				}
				isChecked = value;
				Changed();
				OnCheckedChanged(new ItemClickEventArgs(this, null));
			}
		}

		protected virtual void OnCheckedChanged(ItemClickEventArgs e)
		{
			if (CheckedChanged != null)
			{
				CheckedChanged(this, e);
			}
		}

		protected override void OnClick(BarItemLink link)
		{
			Checked = !Checked;
			base.OnClick(link);
		}

		protected override void ApplyTo(ToolStripItem target)
		{
			base.ApplyTo(target);
			ToolStripMenuItem menuItem = target as ToolStripMenuItem;
			if (menuItem != null)
			{
				menuItem.Checked = isChecked;
			}
			ToolStripButton button = target as ToolStripButton;
			if (button != null)
			{
				button.Checked = isChecked;
			}
		}
	}

	/// <summary>How a static item is sized.</summary>
	public enum BarStaticItemSize
	{
		None,
		Content,
		Spring
	}

	/// <summary>Text (and image) that cannot be clicked.</summary>
	public class BarStaticItem : BarItem
	{
		public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

		public System.Drawing.StringAlignment TextAlignment { get; set; } = System.Drawing.StringAlignment.Near;

		protected override ToolStripItem OnCreateToolStripItem(BarItemLink link, bool inMenu)
		{
			ToolStripStatusLabel label = new ToolStripStatusLabel();
			label.Spring = AutoSize == BarStaticItemSize.Spring;
			return label;
		}

		protected override void ApplyTo(ToolStripItem target)
		{
			base.ApplyTo(target);
			if (AutoSize == BarStaticItemSize.Spring)
			{
				target.AutoSize = true;
			}
			switch (TextAlignment)
			{
				case System.Drawing.StringAlignment.Center: target.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; break;
				case System.Drawing.StringAlignment.Far: target.TextAlign = System.Drawing.ContentAlignment.MiddleRight; break;
				default: target.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; break;
			}
		}
	}

	/// <summary>An editor in a bar; its kind and entries come from Edit, its value is EditValue.</summary>
	public class BarEditItem : BarItem
	{
		private DevExpress.XtraEditors.Repository.RepositoryItem edit;
		private object editValue;
		private bool applying;

		/// <summary>Raised after EditValue changed, typed, chosen or assigned.</summary>
		public event EventHandler EditValueChanged;

		/// <summary>Whether the user can open the editor (false: display only).</summary>
		public bool CanOpenEdit { get; set; } = true;

		/// <summary>Whether the item takes the free width of its bar.</summary>
		public bool AutoFillWidth { get; set; }

		public DevExpress.XtraEditors.Repository.RepositoryItem Edit
		{
			get { return edit; }
			set
			{
				if (edit != null)
				{
					edit.PropertiesChanged -= OnEditPropertiesChanged;
				}
				edit = value;
				if (edit != null)
				{
					edit.PropertiesChanged += OnEditPropertiesChanged;
				}
				if (Manager != null)
				{
					Manager.Rebuild();
				}
			}
		}

		public object EditValue
		{
			get { return editValue; }
			set
			{
				if (object.Equals(editValue, value))
				{
					return;
				}
				editValue = value;
				Changed();
				OnEditValueChanged(EventArgs.Empty);
			}
		}

		protected virtual void OnEditValueChanged(EventArgs e)
		{
			if (EditValueChanged != null)
			{
				EditValueChanged(this, e);
			}
		}

		private void OnEditPropertiesChanged(object sender, EventArgs e)
		{
			Changed();
		}

		protected override ToolStripItem OnCreateToolStripItem(BarItemLink link, bool inMenu)
		{
			if (edit is DevExpress.XtraEditors.Repository.RepositoryItemProgressBar)
			{
				return new ToolStripProgressBar();
			}
			if (edit is DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
			{
				ToolStripComboBox combo = new ToolStripComboBox();
				combo.DropDownStyle = ComboBoxStyle.DropDownList;
				combo.SelectedIndexChanged += delegate
				{
					DevExpress.XtraEditors.Controls.ImageComboBoxItem chosen = combo.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
					if (!applying && chosen != null)
					{
						EditValue = chosen.Value;
					}
				};
				return combo;
			}
			ToolStripTextBox box = new ToolStripTextBox();
			box.TextChanged += delegate
			{
				if (!applying)
				{
					EditValue = box.Text;
				}
			};
			return box;
		}

		protected override void ApplyTo(ToolStripItem target)
		{
			applying = true;
			try
			{
				target.ToolTipText = Hint;
				target.Enabled = Enabled;
				if (Width > 0)
				{
					target.AutoSize = false;
					target.Width = Width;
				}
				ToolStripComboBox combo = target as ToolStripComboBox;
				DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repository = edit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
				if (combo != null && repository != null)
				{
					combo.Items.Clear();
					foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in repository.Items)
					{
						combo.Items.Add(item);
					}
					DevExpress.XtraEditors.Controls.ImageComboBoxItem current = repository.Items.GetItem(editValue);
					combo.SelectedIndex = current == null ? -1 : repository.Items.IndexOf(current);
					// A read-only combo cannot be opened.
					combo.Enabled = Enabled && !repository.ReadOnly;
				}
				ToolStripTextBox box = target as ToolStripTextBox;
				if (box != null)
				{
					box.Text = editValue == null ? string.Empty : editValue.ToString();
					box.ReadOnly = edit != null && edit.ReadOnly || !CanOpenEdit;
				}
				ToolStripProgressBar progress = target as ToolStripProgressBar;
				DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressSettings = edit as DevExpress.XtraEditors.Repository.RepositoryItemProgressBar;
				if (progress != null && progressSettings != null)
				{
					progress.Minimum = progressSettings.Minimum;
					progress.Maximum = progressSettings.Maximum;
					progress.Step = progressSettings.Step;
					int value;
					if (editValue != null && int.TryParse(editValue.ToString(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value))
					{
						progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, value));
					}
				}
			}
			finally
			{
				applying = false;
			}
		}
	}

	/// <summary>Submenu: an item that opens the items of its own links.</summary>
	public class BarSubItem : BarItem
	{
		private readonly BarItemLinkCollection itemLinks;
		private readonly LinksInfo linksPersistInfo;

		public BarSubItem()
		{
			itemLinks = new BarItemLinkCollection(LinksChanged);
			linksPersistInfo = new LinksInfo(itemLinks);
		}

		/// <summary>Height of the item in a menu (the system menu height).</summary>
		public int Height
		{
			get { return SystemInformation.MenuHeight; }
		}

		public BarItemLinkCollection ItemLinks
		{
			get { return itemLinks; }
		}

		public LinksInfo LinksPersistInfo
		{
			get { return linksPersistInfo; }
		}

		/// <summary>Adds an item at the end of the submenu and returns its link.</summary>
		public BarItemLink AddItem(BarItem item)
		{
			return itemLinks.Add(item);
		}

		/// <summary>Adds an item before the given link and returns the new link.</summary>
		public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
		{
			// an item made at run time joins the submenu's manager, which reports its clicks
			if (item != null && item.Manager == null && Manager != null) Manager.Items.Add(item);
			return itemLinks.Insert(beforeLink, item);
		}

		protected override ToolStripItem OnCreateToolStripItem(BarItemLink link, bool inMenu)
		{
			ToolStripDropDownItem result = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			FillDropDown(result.DropDownItems, itemLinks);
			BarSubItemLink subLink = link as BarSubItemLink;
			if (subLink != null)
			{
				subLink.Shown = result;
			}
			return result;
		}

		internal override BarItemLink CreateLink()
		{
			return new BarSubItemLink(this);
		}

		internal static void FillDropDown(ToolStripItemCollection target, BarItemLinkCollection links)
		{
			foreach (BarItemLink child in links)
			{
				if (child.Item == null || child.Item.Visibility == BarItemVisibility.Never || child.Item.Visibility == BarItemVisibility.OnlyInCustomizing)
				{
					continue;
				}
				if (child.BeginGroup && target.Count > 0)
				{
					target.Add(new ToolStripSeparator());
				}
				target.Add(child.Item.CreateToolStripItem(child, true));
			}
		}

		private void LinksChanged()
		{
			if (Manager != null)
			{
				Manager.Rebuild();
			}
		}
	}

	/// <summary>Context menu made of bar item links.</summary>
	public class PopupMenu : Component
	{
		private readonly BarItemLinkCollection itemLinks;
		private readonly LinksInfo linksPersistInfo;

		public PopupMenu()
		{
			itemLinks = new BarItemLinkCollection(null);
			linksPersistInfo = new LinksInfo(itemLinks);
			Name = string.Empty;
		}

		public PopupMenu(IContainer container)
			: this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public string Name { get; set; }

		public BarManager Manager { get; set; }

		public BarItemLinkCollection ItemLinks
		{
			get { return itemLinks; }
		}

		public LinksInfo LinksPersistInfo
		{
			get { return linksPersistInfo; }
		}

		public BarItemLink AddItem(BarItem item)
		{
			return itemLinks.Add(item);
		}

		/// <summary>Raised before the menu opens (e.g. to adapt its items).</summary>
		public event EventHandler BeforePopup;

		/// <summary>Whether the menu is open now.</summary>
		public bool Opened { get; private set; }

		/// <summary>Removes all links of the menu.</summary>
		public void ClearLinks()
		{
			itemLinks.Clear();
		}

		/// <summary>Shows the menu at a screen position.</summary>
		public void ShowPopup(System.Drawing.Point screenPosition)
		{
			if (BeforePopup != null)
			{
				BeforePopup(this, EventArgs.Empty);
			}
			ContextMenuStrip menu = new ContextMenuStrip();
			BarSubItem.FillDropDown(menu.Items, itemLinks);
			menu.Closed += delegate { Opened = false; menu.BeginInvoke(new MethodInvoker(menu.Dispose)); };
			Opened = true;
			menu.Show(screenPosition);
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
