using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Base of the forms of the presentation layer: a FormBase with a root view (made by
    /// OnCreateRootView when the form is made) whose root view model is linked to the GUI proxy
    /// by AttachRootModelToProxy. The root model drives the form through the bound properties
    /// CreateUserInterface, ActivationState, SetToolTip, EnableAreas, VisibleAreas and
    /// UpdateDynamicMenuEntrys. A form may have a menu bar and a tool bar (made by OnCreateMenuBar
    /// and OnCreateToolBar, bound to the view models "MenuBarViewModel" and "ToolBarViewModel");
    /// their clicks, checks and selections go to the proxy as bar commands.
    /// </summary>
    public class FormControl : FormBase, IForm, IControl, ISupportToolTip
    {
        /// <summary>
        /// Components owned by the form; disposed with it.
        /// </summary>
        protected System.ComponentModel.Container components;

        /// <summary>
        /// The root view of the form.
        /// </summary>
        protected IRootView rootView;

        /// <summary>
        /// Tool tips of the form's controls; null when the form shows none.
        /// </summary>
        protected ToolTip toolTip;

        /// <summary>
        /// The menu bar; null when the form has none.
        /// </summary>
        protected MenuBarControl menuBar;

        /// <summary>
        /// The tool bar; null when the form has none.
        /// </summary>
        protected ToolBarControl toolBar;

        private MenuBarAdapterBase menuBarAdapter;
        private Control contextMenuParent;
        private ControlLayoutManager layoutManager;
        private IView view;

        protected FormControl()
            : base()
        {
            this.components = new System.ComponentModel.Container();
            this.rootView = this.OnCreateRootView();
            this.OnCreateToolTip();
            this.OnCreateToolBar();
            this.OnCreateMenuBar();
        }

        /// <summary>
        /// Makes the root view of the form; called from the constructor.
        /// </summary>
        protected virtual IRootView OnCreateRootView()
        {
            return new RootView(typeof(FormControl), this);
        }

        /// <summary>
        /// Makes the tool tip of the form (the toolTip field); true when there is one.
        /// </summary>
        protected virtual bool OnCreateToolTip()
        {
            return (null != this.toolTip);
        }

        #region Bars

        protected bool HasMenuBar()
        {
            return (null != this.menuBar);
        }

        protected bool HasToolBar()
        {
            return (null != this.toolBar);
        }

        /// <summary>
        /// Places the menu bar (the menuBar field, set by an override before it calls this base)
        /// at the top of the form and binds it; true when there is one. The base makes none.
        /// </summary>
        protected virtual bool OnCreateMenuBar()
        {
            if (null == this.menuBar)
            {
                return false;
            }
            this.menuBar.Dock = DockStyle.Top;
            this.Controls.Add(this.menuBar);
            this.menuBar.AttachView(this.rootView, "MenuBarViewModel", "MenuBarArea", this.HasToolTip);
            this.menuBar.InitFinishedEvent += new InitFinishedHandler(this.OnFinishedInitializedMenuBar);
            this.menuBar.CustomClickEvent += new ClickEventHandler(this.OnMenuBarClick);
            this.menuBar.CustomCheckEvent += new CheckEventHandler(this.OnMenuBarCheck);
            this.menuBarAdapter = this.OnCreateMenuBarAdapter(this.menuBar);
            return true;
        }

        /// <summary>
        /// Places the tool bar (the toolBar field) at the top of the form and binds it; true when
        /// there is one. The base makes none.
        /// </summary>
        protected virtual bool OnCreateToolBar()
        {
            if (null == this.toolBar)
            {
                return false;
            }
            this.toolBar.Dock = DockStyle.Top;
            this.Controls.Add(this.toolBar);
            this.toolBar.AttachView(this.rootView, "ToolBarViewModel", "ToolBarArea", this.HasToolTip);
            this.toolBar.InitFinishedEvent += new InitFinishedHandler(this.OnFinishedInitializedToolBar);
            this.toolBar.CustomClickEvent += new ClickEventHandler(this.OnToolBarClick);
            this.toolBar.CustomCheckEvent += new CheckEventHandler(this.OnToolBarCheck);
            this.toolBar.CustomSelectedChangedEvent += new EventHandler(this.OnToolBarSelectedChanged);
            return true;
        }

        /// <summary>
        /// Makes the adapter of the menu bar.
        /// </summary>
        protected virtual MenuBarAdapterBase OnCreateMenuBarAdapter(MenuBarControl thisMenuBar)
        {
            return new MenuBarAdapterBase(thisMenuBar);
        }

        /// <summary>
        /// The control on which a right click opens the context menu of the menu bar.
        /// </summary>
        protected virtual Control GetContextMenuParent()
        {
            return this;
        }

        /// <summary>
        /// Called when the menu bar has been loaded from its description: captions, hints and the
        /// default entries of its combo boxes go to the proxy (null tables when loading failed).
        /// </summary>
        protected virtual void OnFinishedInitializedMenuBar(object sender, Hashtable captions, Hashtable hints, Hashtable repositoryEntries)
        {
            ReportBarTables(this.menuBar, captions, hints, repositoryEntries);
        }

        /// <summary>
        /// Called when the tool bar has been loaded from its description.
        /// </summary>
        protected virtual void OnFinishedInitializedToolBar(object sender, Hashtable captions, Hashtable hints, Hashtable repositoryEntries)
        {
            ReportBarTables(this.toolBar, captions, hints, repositoryEntries);
        }

        private static void ReportBarTables(MenuBarControl bar, Hashtable captions, Hashtable hints, Hashtable repositoryEntries)
        {
            BarView barView = (null == bar) ? null : bar.View;
            if (null == barView)
            {
                return;
            }
            if (null != captions)
            {
                barView.UpdateBarCaptions(captions);
            }
            if (null != hints)
            {
                barView.UpdateBarHints(hints);
            }
            if (null != repositoryEntries)
            {
                barView.UpdateBarRepositoryItems(repositoryEntries);
            }
        }

        /// <summary>
        /// A click on a tool bar button; sends the Click command with the item id and args.
        /// </summary>
        protected virtual void OnClickToolBar(int itemId, object args)
        {
            SendClick(this.toolBar, itemId, args);
        }

        /// <summary>
        /// A click on a menu command; sends the Click command with the item id and args.
        /// </summary>
        protected virtual void OnClickMenuBar(int itemId, object args)
        {
            SendClick(this.menuBar, itemId, args);
        }

        private static void SendClick(MenuBarControl bar, int itemId, object args)
        {
            BarView barView = (null == bar) ? null : bar.View;
            if (null != barView)
            {
                if (null == args)
                {
                    barView.Click(itemId);
                }
                else
                {
                    barView.Click(itemId, args);
                }
            }
        }

        private void OnMenuBarClick(object sender, ItemClickEventArgs args)
        {
            this.OnClickMenuBar(args.Item.Id, args.Item.Tag);
        }

        private void OnToolBarClick(object sender, ItemClickEventArgs args)
        {
            this.OnClickToolBar(args.Item.Id, args.Item.Tag);
        }

        private void OnMenuBarCheck(object sender, ItemClickEventArgs args)
        {
            SendCheck(this.menuBar, args.Item as BarCheckItem);
        }

        private void OnToolBarCheck(object sender, ItemClickEventArgs args)
        {
            SendCheck(this.toolBar, args.Item as BarCheckItem);
        }

        private static void SendCheck(MenuBarControl bar, BarCheckItem item)
        {
            BarView barView = (null == bar) ? null : bar.View;
            if (null != barView && null != item)
            {
                barView.Check(item.Id, item.Checked, item.Tag);
            }
        }

        /// <summary>
        /// A new choice in a combo box of the tool bar; sends the item id and the value chosen.
        /// </summary>
        private void OnToolBarSelectedChanged(object sender, EventArgs e)
        {
            BarEditItem item = sender as BarEditItem;
            BarView barView = (null == this.toolBar) ? null : this.toolBar.View;
            if (null != barView && null != item)
            {
                barView.SelectedChanged(item.Id, item.EditValue);
            }
        }

        /// <summary>
        /// Once the form is loaded, a right click on GetContextMenuParent opens the context menu
        /// of the menu bar.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (null != this.menuBarAdapter && null == this.contextMenuParent)
            {
                this.contextMenuParent = this.GetContextMenuParent();
                if (null != this.contextMenuParent)
                {
                    this.contextMenuParent.MouseUp += new MouseEventHandler(this.OnContextMenuParentMouseUp);
                }
            }
        }

        private void OnContextMenuParentMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && null != this.menuBarAdapter)
            {
                this.menuBarAdapter.ShowContextMenu(sender as Control, e.Location);
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Assigning adds the run-time menu entries (cursor menus) through the menu bar adapter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ITreeListRepository[] UpdateDynamicMenuEntrys
        {
            get { return null; }
            set
            {
                if (null != this.menuBarAdapter && null != value)
                {
                    this.menuBarAdapter.InitDynamicCursorMenu(value);
                }
            }
        }

        /// <summary>
        /// Key: area name, value: bool. Enables or disables an area of the menu and tool bar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DictionaryEntry EnableAreas
        {
            get { return new DictionaryEntry(); }
            set
            {
                if (value.Value is bool)
                {
                    if (null != this.menuBar)
                    {
                        this.menuBar.EnableArea = value;
                    }
                    if (null != this.toolBar)
                    {
                        this.toolBar.EnableArea = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key: area name, value: bool. Shows or hides an area of the menu and tool bar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DictionaryEntry VisibleAreas
        {
            get { return new DictionaryEntry(); }
            set
            {
                if (value.Value is bool)
                {
                    if (null != this.menuBar)
                    {
                        this.menuBar.VisibleArea = value;
                    }
                    if (null != this.toolBar)
                    {
                        this.toolBar.VisibleArea = value;
                    }
                }
            }
        }

        /// <summary>
        /// Height of the client area left for the form's content.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(0)]
        [Browsable(false)]
        public virtual int VisibleClientHeight
        {
            get { return this.ClientSize.Height; }
        }

        /// <summary>
        /// Assigning sets a tool tip: the key is a control or the name of a control of the form,
        /// the value its text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DictionaryEntry SetToolTip
        {
            get { return new DictionaryEntry(); }
            set
            {
                if (null == this.toolTip)
                {
                    return;
                }
                Control control = value.Key as Control;
                if (control == null && value.Key is string)
                {
                    Control[] found = this.Controls.Find(value.Key as string, true);
                    control = found.Length > 0 ? found[0] : null;
                }
                if (control != null)
                {
                    this.toolTip.SetToolTip(control, value.Value as string);
                }
            }
        }

        public bool HasToolTip
        {
            get { return (null != this.toolTip); }
        }

        #endregion

        #region IForm

        public IRootView RootView
        {
            get { return this.rootView; }
        }

        /// <summary>
        /// Links the root view model with the GUI proxy: notifications of the proxy reach the
        /// view models, commands of the view models reach the proxy.
        /// </summary>
        public void AttachRootModelToProxy(IGUIProxy uiProxy)
        {
            IRootViewModel model = (null == this.rootView) ? null : this.rootView.GetModel() as IRootViewModel;
            if (null != model && null != uiProxy)
            {
                model.AttachToProxy(uiProxy);
            }
        }

        #endregion

        #region IControl

        public bool GetIsHandleCreated()
        {
            return this.IsHandleCreated;
        }

        public IntPtr GetHandle()
        {
            return this.Handle;
        }

        public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
            if (null == this.layoutManager)
            {
                this.layoutManager = new ControlLayoutManager(this);
            }
            this.layoutManager.Add(ctrl, leftAdjustPct, topAdjustPct, rightAdjustPct, bottomAdjustPct);
        }

        /// <summary>
        /// Attaches the form as a view of another root view (a form inside a form).
        /// </summary>
        public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
        {
            if (null == rootView || null != this.view)
            {
                return;
            }
            ViewBase newView = new ViewBase(GetType(), viewModelRef, areaId, supportTooltip);
            newView.AttachComponent(this);
            this.view = newView;
            rootView.AttachToModel(this.view, true);
        }

        public void DetachView(IRootView rootView)
        {
            if (null != rootView && null != this.view)
            {
                rootView.DetachFromModel(this.view);
                this.view.DetachComponent();
                this.view = null;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != this.contextMenuParent)
                {
                    this.contextMenuParent.MouseUp -= new MouseEventHandler(this.OnContextMenuParentMouseUp);
                    this.contextMenuParent = null;
                }
                if (null != this.menuBarAdapter)
                {
                    this.menuBarAdapter.Dispose();
                    this.menuBarAdapter = null;
                }
                if (null != this.components)
                {
                    this.components.Dispose();
                    this.components = null;
                }
                if (null != this.toolTip)
                {
                    this.toolTip.Dispose();
                    this.toolTip = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
