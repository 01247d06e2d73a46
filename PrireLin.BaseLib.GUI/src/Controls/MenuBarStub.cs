/*
 * Implements a menu bar on BarControlBase with the menu bar type. Enter and Escape return focus to
 * the presentation layer, and every other key goes to the base so shortcuts keep working. Focus
 * handling is a two-step handshake: SetFocus records in _FocusedIndex whether the request came
 * from the user. OnGotFocus then opens the first root popup when it did, and losing focus clears
 * the request. Activate enables or disables items by id and repeats the change on an associated
 * toolbar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace PrireLin.BaseLib.GUI.Controls
{
    /// <summary>
    /// Menu bar control based on the bar control base.
    /// </summary>
    internal class MenuBarStub : BarControlBase,
                                 IMenuBar
    {
	#region Attributes

        /// <summary>
        /// Pending-open flag: 1 means the next OnGotFocus opens the first root popup, and -1 means
        /// it does nothing. SetToplevelFocus, OnLostFocus and any SetFocus that is not from the
        /// user set it back to -1.
        /// </summary>
        private int _FocusedIndex;
        protected IToolBar _Toolbar = null;

	#endregion

	#region Methods
        
        /// <summary>
        /// Creates a new menu bar.
        /// </summary>
        /// <param name="presentationLayer"></param>
        /// <param name="images"></param>
        public MenuBarStub(IPresentationBase presentationLayer, ImageCollection images)
            : base(presentationLayer, BarType.MenuBar, images)
        {
            // Starts with no pending popup open.
            _FocusedIndex = -1;

            InitializeComponent();
            
            this.components.Add(this);
            Initialize(_DomRootNode, images);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool rv;
            try
            {
                switch (keyData)
                {
                    case Keys.Enter: rv = PressEnter(); break;
                    // The result of the presentation layer's SetFocus decides whether Escape
                    // counts as handled.
                    case Keys.Escape: rv = GetUserInterface().SetFocus(); break;

                    default:
                        // base call is necesarry to use shortcuts
                        rv = base.ProcessDialogKey(keyData);
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception from the Enter or Escape handling falls back to base key
                // processing, so the key still gets its default treatment.
                rv = base.ProcessDialogKey(keyData);
            }
            return rv;
        }

        public override bool SetFocus(params bool[] fromUser)
        {
            // SetFocus(true) sets the flag to 1; SetFocus(), SetFocus(false) and any other call
            // set it to -1. Only the first argument is read.
            if (fromUser.Length > 0)
            {
                _FocusedIndex = (fromUser[0]) ? 1 : -1;
            }
            else
            {
                _FocusedIndex = -1;
            }

            // The flag is set before the base call, so it is already in place if focus arrives
            // during that call.
            return base.SetFocus(fromUser);
        }

        #region Overrides of UserControlBase

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (1 == _FocusedIndex)
            {
                // Always opens the popup of the first root id, whichever root the user last used.
                SetToplevelFocus(GetId(GetRootIds()[0]));
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            _FocusedIndex = -1;
        }

        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Menu
            //
            this.Name = "MenuBarStub";
            this.Size = new System.Drawing.Size(512, 24);
            this.ResumeLayout(false);
        }

        public virtual BarSubItem AddPopup(int id, string title,
                                           params LinkPersistInfo[] persistInfo)
        {
            BarSubItem barSubItem = new BarSubItem();
            // Adds the new submenu to the bar's top-level links; the given persist infos become
            // its own entries.
            Bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {new LinkPersistInfo(barSubItem)});

            barSubItem.Id            = id;
            barSubItem.Caption       = title;
            // The name is built from the caption, so "File" gives "PopUp_File", and two popups
            // with the same title get the same name.
            barSubItem.Name          = "PopUp_" + title;
            barSubItem.LinksPersistInfo.AddRange(persistInfo);

            return barSubItem;
        }

        public virtual void AddRange(int maxId, BarItem[] barItems)
        {
            BarManager.Items.AddRange(barItems);
            // MaxItemId takes the caller's value as given and is not computed from barItems.
            BarManager.MaxItemId = maxId;
        }

        #endregion

        #region IBarControl Members

        public override void Activate(bool active, int id)
        {
            // Every item is checked, so if several items share the id, each one changes and the
            // toolbar is called once per match.
            foreach (BarItem barItem in BarManager.Items)
            {
                if (barItem.Id == id)
                {
                    barItem.Enabled = active;

                    // ASSOCIATE TOOLBAR?
                    if (_Toolbar != null)
                        _Toolbar.Activate(active, id);
                }
            }
        }

        #endregion

        #region IMenuBar Members

        /// <summary>
        /// While this is null, Activate changes only the menu items.
        /// </summary>
        public IToolBar AssociateToolBar
        {
            get { return _Toolbar; }
            set { _Toolbar = value; }
        }

        #endregion

        #region IMenu Members

        public void CloseMenu()
        {
            BarManager.CloseMenus();
        }

        public void AdaptChecker(int id)
        {
            // Only sets Checked to true; it never unchecks other items, and ids that do not belong
            // to check items are ignored.
            BarItem pItem = BarManager.Items.FindById(id);
            if (pItem != null
                && pItem is BarCheckItem)
            {
                (pItem as BarCheckItem).Checked = true;
            }
        }
        #endregion

        #region IDropDown Members

        public bool Opened
        {
            get
            {
                bool rv = false;

                // Returns false when the first root item is missing, is not a submenu, or has no
                // links.
                BarItem pItem = BarManager.Items.FindById(GetId(GetRootIds()[0]));
                if (pItem != null
                    && pItem is BarSubItem
                    && pItem.Links.Count > 0)
                {
                    rv = (pItem.Links[0] as BarSubItemLink).Opened;
                }
                return rv;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Sets the focus to topmost Barpage.
        /// </summary>
        private void SetToplevelFocus(int rootId)
        {
            // OPEN FIRST PAGE
            BarItem barItem = BarManager.Items.FindById(rootId);
            if (barItem != null
                && barItem is BarSubItem)
            {
                if (barItem.Links.Count > 0)
                {
                    // The flag is cleared before opening, so the popup is not opened again on the
                    // next focus.
                    _FocusedIndex = -1;
                    BarSubItemLink barSubItemLink = barItem.Links[0] as BarSubItemLink;
                    // Opens only a menu that is closed and able to open, and selects the link
                    // first so it shows as highlighted.
                    if (barSubItemLink != null && !barSubItemLink.Opened
                        && barSubItemLink.CanOpenMenu)
                    {
                        BarManager.SelectLink(barSubItemLink);
                        barSubItemLink.OpenMenu();
                    }
                }
            }
        }

        /// <summary>
        /// callback handler that's called, when the enter-key was pressed.
        /// </summary>
        private bool PressEnter()
        {
            // The result of SetFocus is ignored; returning false reports Enter as not handled.
            GetUserInterface().SetFocus();

            return false;
        }

        #endregion

    }
}
