/*
 * Builds a DevExpress XtraBars menu bar or toolbar inside a user control from an XML bar
 * description, and forwards item clicks and check changes to subscribers. The constructor asks the
 * presentation layer for the description text and keeps its root element in _DomRootNode.
 * Initialize, given that root, walks the tree recursively: it fills _Identifier (symbolic name to
 * numeric id), creates bar objects by reflection into _ItemTable, and groups item links into
 * BarTree lists held in _ToolTable (submenus) and _ContextTable (popup menus). CreateBar then
 * hands these tables to the single Bar and the BarManager. The public lookups resolve string ids
 * through _Identifier and scan those tables, and AddTool inserts items later into a dynamic
 * submenu.
 */
using System;

using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using DevExpress.XtraBars;
using DevExpress.Utils;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
using PrireLin.BaseLib.GUI.Presentation;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Helper;

namespace PrireLin.BaseLib.GUI.Controls
{
  /// <summary>
  /// XtraBar based menu and tool bars.
  /// </summary>
  /// <remarks>
  /// Containes many functions which allowes programmer to create different styles
  /// of bars using good practicable code.
  /// The reading of a description is also part of this class.
  /// </remarks>
  public class BarControlBase : BaseControl, IBarControl
  {
    #region DataMembers

    // creates special messages to identify the cached elements
    private const string _ItemTag = "Items";
    /// <summary>
    /// These names, together with _ItemTag, are compared with names[0] in Initialize. Each one
    /// resets its own table before its children are read, so a repeated section replaces what the
    /// earlier one stored.
    /// </summary>
    private const string _PopupTag = "Popups";
    private const string _ContextTag = "Context";

    // accumulates all bar objects
    protected Hashtable _ItemTable;
    // links the bar objects with an unique string
    protected Hashtable _Identifier;
    // accumulates all menu or tool bar containers
    protected Hashtable _ToolTable;
    // contains the leading items for toolbars
    protected ArrayList _PopupPosList;
    // lookup table for context items
    protected Hashtable _ContextTable;
    // specifies the bar type
    protected BarType _BarType;

    // holds the namespace of the dom document elements
    protected XmlNamespaceManager _Nsmgr;

    // contains the description
    protected XmlNode _DomRootNode;
    // root item of menu or tool bar
    protected int _RootId;

    // specifies the borders of the control
    protected DevExpress.XtraBars.BarDockControl barDockControlTop;
    /// <summary>
    /// CreateBar docks the bar at the top for both bar types, so only the top dock control's height
    /// is watched to size this control.
    /// </summary>
    protected DevExpress.XtraBars.BarDockControl barDockControlBottom;
    protected DevExpress.XtraBars.BarDockControl barDockControlLeft;
    protected DevExpress.XtraBars.BarDockControl barDockControlRight;

    /// <summary>
    /// Owns the bar items; its ItemClick event is wired to OnItemClick in the constructor and
    /// unwired in Dispose.
    /// </summary>
    private DevExpress.XtraBars.BarManager _BarManager;
    private DevExpress.XtraBars.Bar _Bar;
    /// <summary>
    /// PaintStyleName always targets this controller, even after BarController has given the
    /// manager a different one.
    /// </summary>
    private DevExpress.XtraBars.BarAndDockingController _BarAndDockingController;

    /// <summary>
    /// Backing delegates for CustomClickEvent and CustomCheckEvent, invoked from OnItemClick and
    /// OnCheckChanged.
    /// </summary>
    private ClickEventHandler customClick;
    private CheckEventHandler customCheck;

    #endregion
    #region Constructors and Destructor

    /// <summary>
    /// Only builds the designer components; the lookup tables stay null here and are created by the
    /// other constructor.
    /// </summary>
    protected BarControlBase()
    {
      InitializeComponent();
      // -1 means no root menu chosen yet; CreateBar sets it to the first top-level popup that has
      // no parent.
      _RootId = -1;
    }

    /// <summary>
    /// Creates the empty tables, then loads and parses the description. The event wiring is in the
    /// finally block, so the control resizes with its top dock even when no description could be
    /// read.
    /// </summary>
    protected BarControlBase(IPresentationBase presentationLayer, BarType barType, ImageCollection images) : base(presentationLayer)
    {
      InitializeComponent();
      _RootId = -1;
      _BarType = barType;
      _ItemTable = new Hashtable();
      _Identifier = new Hashtable();
      _ToolTable = new Hashtable();
      _ContextTable = new Hashtable();
      _PopupPosList = new ArrayList();
      try
      {// get description
       // check if special bar description is empty and if the sp
       // contains correct xml format
       //
        string spRet = GetUserInterface().GetSpecialDescription();
        if (!GuiHelper.IsNullOrEmptyString(spRet))
        {
          // The text is encoded to UTF-8 bytes so that XmlDocument.Load can read it from a stream.
          MemoryStream spReader = new MemoryStream(Encoding.UTF8.GetBytes(spRet));
          if (spReader != null)
          {
            XmlDocument xmlDom = new XmlDocument();
            // With no resolver, no external resources such as DTDs are fetched while loading.
            xmlDom.XmlResolver = null;
            xmlDom.Load(spReader);

            _Nsmgr = new XmlNamespaceManager(xmlDom.NameTable);
            // The "ec" prefix must be registered before the XPath query below, or the query can't
            // resolve it.
            _Nsmgr.AddNamespace("ec", "urn:bardescriptions");
            // Yields null if the document element is not a BarDescription in that namespace.
            _DomRootNode = xmlDom.SelectSingleNode("ec:BarDescription", _Nsmgr);
            spReader.Close();
          }
        }
      }
      catch (Exception e)
      {
        // Any load or parse failure is logged and swallowed, and the control carries on without a
        // description.
        LogTrace.Method.TerminateAbnormal(this, "BarControlBase", e.Message, null);
      }
      finally
      {
        // Runs whether or not parsing succeeded.
        this.BarManager.ItemClick += new ItemClickEventHandler(this.OnItemClick);

        this.barDockControlTop.SizeChanged += new EventHandler(barDockControlTop_SizeChanged);
        this.barDockControlTop.HandleCreated += new EventHandler(barDockControlTop_HandleCreated);
      }
    }

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The handlers are removed with new delegate instances. This works because delegates compare
      // equal by target and method.
      if (disposing)
      {
        if (this.Bar != null && this.Bar.ItemLinks != null) { this.Bar.ItemLinks.Clear(); }
        if (this.BarManager != null) { this.BarManager.ItemClick -= new ItemClickEventHandler(this.OnItemClick); }
        if (this.barDockControlTop != null) { this.barDockControlTop.SizeChanged -= new EventHandler(barDockControlTop_SizeChanged); }
        if (this.barDockControlTop != null) { this.barDockControlTop.HandleCreated -= new EventHandler(barDockControlTop_HandleCreated); }

        // Each table is cleared and then nulled; the null checks keep a repeated Dispose call
        // harmless.
        if (this._ItemTable != null)
        {
          this._ItemTable.Clear();
          this._ItemTable = null;
        }
        if (this._Identifier != null)
        {
          this._Identifier.Clear();
          this._Identifier = null;
        }
        if (this._ToolTable != null)
        {
          this._ToolTable.Clear();
          this._ToolTable = null;
        }
        if (this._ContextTable != null)
        {
          this._ContextTable.Clear();
          this._ContextTable = null;
        }
        if (this._PopupPosList != null)
        {
          this._PopupPosList.Clear();
          this._PopupPosList = null;
        }
      }
      base.Dispose(disposing);
    }

    #endregion

    #endregion

    #region Default Events

    /// <summary>
    /// Empty hook for derived classes; OnLoad calls it after the base load handling.
    /// </summary>
    protected virtual void OnInitialize()
    {
    }

    /// <summary>
    /// The base implementation is not called at all.
    /// </summary>
    protected override void OnBindingContextChanged(EventArgs e)
    {
    }

    /// <summary>
    /// Exceptions from the base focus handling are logged and not rethrown.
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
      try
      {
        base.OnGotFocus(e);
      }
      catch (Exception excpt)
      {
        LogTrace.Method.TerminateAbnormal(this, "OnGotFocus", excpt.Message, null);
      }
    }

    protected override void OnLostFocus(EventArgs e)
    {
      try
      {
        base.OnLostFocus(e);
      }
      catch (Exception excpt)
      {
        LogTrace.Method.TerminateAbnormal(this, "OnLostFocus", excpt.Message, null);
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      OnInitialize();
    }

    /// <summary>
    /// Tab, Enter, Space and the arrow keys return false without reaching the base method, so this
    /// control does not treat them as dialog keys. All other keys go to the base method. If
    /// anything throws, the base method is tried once more.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
      bool bRet = false;
      try
      {
        switch (keyData)
        {
          case Keys.Tab: case Keys.Enter: case Keys.Space:
            break;
          case Keys.Down: case Keys.Up: case Keys.Left: case Keys.Right:
            break;
          default:
            bRet = base.ProcessDialogKey(keyData);
            break;
        }
        return bRet;
      }
      catch (Exception)
      {
        return base.ProcessDialogKey(keyData);
      }
    }

    /// <summary>
    /// Once the top dock control has a handle, the requested height is replaced by its height. For
    /// example, a request for 512x100 becomes 512 by the dock height.
    /// </summary>
    protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
    {
      if (this.barDockControlTop != null && this.barDockControlTop.IsHandleCreated)
      {
        height = this.barDockControlTop.Height;
      }
      base.SetBoundsCore(x, y, width, height, specified);
    }
    #endregion

    #region Design Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this._BarManager = new DevExpress.XtraBars.BarManager(this.components);
      this._Bar = new DevExpress.XtraBars.Bar();
      this._BarAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.components.Add(this.barDockControlTop);
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.components.Add(this.barDockControlBottom);
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.components.Add(this.barDockControlLeft);
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.components.Add(this.barDockControlRight);
      ((System.ComponentModel.ISupportInitialize)(this._BarManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._BarAndDockingController)).BeginInit();
      this.SuspendLayout();
      // 
      // _BarManager
      // 
      this._BarManager.AllowCustomization = false;
      this._BarManager.AllowShowToolbarsPopup = false;
      this._BarManager.AllowQuickCustomization = false;
      this._BarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this._Bar});
      this._BarManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Built-in Menus", new System.Guid("b1340900-e029-4178-881b-b60d8e2f3df5")),
            new DevExpress.XtraBars.BarManagerCategory("File", new System.Guid("76d438f4-8c99-4952-923e-c28989e802ed")),
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("f84df199-d33c-46e1-a48c-249c4b2949c7")),
            new DevExpress.XtraBars.BarManagerCategory("Help", new System.Guid("2b8b9175-119d-4795-b137-9d2b46edfe27"))});
      this._BarManager.Controller = this._BarAndDockingController;
      this._BarManager.DockControls.Add(this.barDockControlTop);
      this._BarManager.DockControls.Add(this.barDockControlBottom);
      this._BarManager.DockControls.Add(this.barDockControlLeft);
      this._BarManager.DockControls.Add(this.barDockControlRight);
      this._BarManager.Form = this;
      this._BarManager.MaxItemId = 35;
      // 
      // _Bar
      // 
      this._Bar.BarName = "Bar";
      this._Bar.DockCol = 0;
      this._Bar.DockRow = 0;
      this._Bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this._Bar.FloatLocation = new System.Drawing.Point(46, 146);
      this._Bar.FloatSize = new System.Drawing.Size(26, 24);
      this._Bar.OptionsBar.AllowQuickCustomization = false;
      this._Bar.OptionsBar.DisableCustomization = true;
      this._Bar.OptionsBar.DrawDragBorder = false;
      this._Bar.OptionsBar.Hidden = true;
      this._Bar.OptionsBar.UseWholeRow = true;
      this._Bar.Text = "Bar";
      //
      // BarControlBase
      // 
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "BarControlBase";
      this.Size = new System.Drawing.Size(512, 24);
      ((System.ComponentModel.ISupportInitialize)(this._BarManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._BarAndDockingController)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region Help Methods

    /// <summary>
    /// Yields null when UserInterface does not implement IPresentationBase.
    /// </summary>
    protected IPresentationBase GetUserInterface()
    {
      return base.UserInterface as IPresentationBase;
    }

    /// <summary>
    /// Returns all root popup items.
    /// </summary>
    /// <returns>
    /// A vector of the ids of the popup roots.
    /// </returns>
    protected string[] GetRootIds()
    {
      // Copies the ids read from the Popups element's attributes, in the order they were read.
      string[] retIds = new string[_PopupPosList.Count];
      retIds.Initialize();
      _PopupPosList.CopyTo(retIds, 0);
      return retIds;
    }

    #endregion

    #region Public Properties

    public BarManager BarManager { get { return _BarManager; } }

    public DevExpress.XtraBars.Bar Bar { get { return _Bar; } }

    /// <summary>
    /// Replacing the controller here does not change what PaintStyleName affects.
    /// </summary>
    public BarAndDockingController BarController
    {
      set { _BarManager.Controller = value; }
      get { return _BarManager.Controller; }
    }

    public string PaintStyleName
    {
      set { _BarAndDockingController.PaintStyleName = value; }
      get { return _BarAndDockingController.PaintStyleName; }
    }

    /// <summary>
    /// Number to displace the bar entries which are in element [Item].
    /// </summary>
    /// <remarks>DynamicOffset>10000</remarks>
    public int DynamicOffset { get { return 20000; } }

    /// <summary>
    /// Check the status of all tool bars, which contains the focus.
    /// </summary>
    public bool IsFocused { get { return base.Focused; } }

    #endregion
    #region Public Member Functions

    /// <summary>
    /// Scans every item in the manager and sets Enabled on all of them whose Id matches, so
    /// duplicate ids are all affected.
    /// </summary>
    public virtual void Activate(bool active, int id)
    {
      foreach (BarItem item in BarManager.Items)
      {
        if (item.Id == id)
        {
          item.Enabled = active;
        }
      }
    }

    /// <summary>
    /// The fromUser flags are ignored.
    /// </summary>
    public virtual bool SetFocus(params bool[] fromUser)
    {
      return base.Focus();
    }

    /// <summary>
    /// Builds click arguments from the link and goes through OnItemClick, so the same filtering
    /// applies: submenu headers are not forwarded.
    /// </summary>
    public void DelegateMenuClickByLink(BarItemLink link)
    {
      if (link != null)
      {
        ItemClickEventArgs e = new ItemClickEventArgs(link.Item, link);
        this.OnItemClick(this, e);
      }
    }

    /// <summary>
    /// Uses the item's first link. An unknown id or an item without links does nothing.
    /// </summary>
    public void DelegateMenuClickById(string uniqueId)
    {
      BarItem item = this.GetItemById(uniqueId);
      if (item != null && item.Links.Count > 0)
      {
        this.DelegateMenuClickByLink(item.Links[0]);
      }
    }

    /// <summary>
    /// Goes through OnCheckChanged, which forwards only BarCheckItem instances.
    /// </summary>
    public void DelegateMenuCheckByLink(BarItemLink link)
    {
      if (link != null)
      {
        ItemClickEventArgs e = new ItemClickEventArgs(link.Item, link);
        this.OnCheckChanged(this, e);
      }
    }

    /// <summary>
    /// Items that are not BarCheckItem fail the cast and are ignored.
    /// </summary>
    public void DelegateMenuCheckById(string uniqueId)
    {
      BarCheckItem item = this.GetItemById(uniqueId) as BarCheckItem;
      if (item != null && item.Links.Count > 0)
      {
        DelegateMenuCheckByLink(item.Links[0]);
      }
    }

    /// <summary>
    /// Returns every _Identifier key containing uniqueDescr. When cursor ids are given, a key must
    /// also contain "[n]" for at least one of them. For example, with keys "Save[1]" and "Save[2]",
    /// ("Save", 2) gives ["Save[2]"]. The order follows Hashtable enumeration.
    /// </summary>
    public ArrayList GetDynamicDescriptions(string uniqueDescr, params int[] cursorId)
    {
      ArrayList dynList = new ArrayList();
      string s;
      bool bFlag;
      foreach (System.Collections.DictionaryEntry i in _Identifier)
      {
        s = i.Key as string;
        if (s != null && -1 != s.IndexOf(uniqueDescr))
        {
          bFlag = true;
          if (cursorId.Length > 0)
          {
            for (int id = 0; id < cursorId.Length; id++)
            {
              // Only the presence of the bracketed id matters; the first match stops the loop.
              bFlag = (-1 != s.LastIndexOf(String.Format("[{0}]", cursorId[id])));
              if (bFlag)
              {
                break;
              }
            }
          }
          if (bFlag)
          {
            dynList.Add(s);
          }
        }
      }
      return dynList;
    }

    /// <summary>
    /// Reverse lookup by numeric id: it takes the first key mapped to id that contains "[cursor]"
    /// and returns the text before its last occurrence. For example, key "Open[3]" mapped to 42
    /// gives GetDynamicUniqueId(3, 42) == "Open". It returns an empty string when nothing matches.
    /// </summary>
    public string GetDynamicUniqueId(int cursor, int id)
    {
      string uniqueId = string.Empty;
      int iValue;
      int start;
      // ContainsValue compares the boxed int values with Equals, so an int argument matches stored
      // int values.
      if (_Identifier.ContainsValue(id))
      {
        foreach (System.Collections.DictionaryEntry i in _Identifier)
        {
          iValue = (int)i.Value;
          if (iValue == id)
          {
            start = (i.Key as string).LastIndexOf(string.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0}]", cursor));
            if (-1 != start)
            {
              uniqueId = (i.Key as string).Substring(0, start);
              break;
            }
          }
        }
      }
      return uniqueId;
    }

    /// <summary>
    /// Returns the first key whose value equals id, in Hashtable order; several keys may share an
    /// id. It returns an empty string when there is none.
    /// </summary>
    public string GetUniqueId(int id)
    {
      string uniqueId = string.Empty;
      int iValue;
      if (_Identifier.ContainsValue(id))
      {
        foreach (System.Collections.DictionaryEntry i in _Identifier)
        {
          iValue = (int)i.Value;
          if (iValue == id)
          {
            uniqueId = i.Key as string;
            break;
          }
        }
      }
      return uniqueId;
    }

    /// <summary>
    /// Computes the id for a dynamic entry following prevUniqueId. A previous item with Id 12 gives
    /// 12 + 20000 + 1 = 20013, the same value AddTool gives with init set. An unknown id gives -1.
    /// </summary>
    public int GetDynamicItem(string prevUniqueId)
    {
      int id = -1;
      BarItem item = GetItemById(prevUniqueId);
      if (item != null)
      {
        id = item.Id + DynamicOffset + 1;
      }
      return id;
    }

    /// <summary>
    /// Popup menus are matched by Name against the resolved numeric id as text. The result is the
    /// menu's BarTree, not the menu, or null.
    /// </summary>
    public Object GetContextItemById(string uniqueId)
    {
      Object treeRet = null;

      foreach (System.Collections.DictionaryEntry i in _ContextTable)
      {
        BarTree barTree = i.Value as BarTree;
        if (barTree != null)
        {
          if (i.Key is PopupMenu)
          {
            if ((i.Key as PopupMenu).Name.Equals(this.GetId(uniqueId).ToString()))
            {
              treeRet = barTree;
              break;
            }
          }
        }
      }
      return treeRet;
    }

    /// <summary>
    /// Linear search of all manager items; returns the first with that Id, or null.
    /// </summary>
    public BarItem GetItemsByIdFromManager(int id)
    {
      BarItem item = null;

      foreach (BarItem i in BarManager.Items)
      {
        if (id == i.Id)
        {
          item = i;
          break;
        }
      }
      return item;
    }

    /// <summary>
    /// Returns the BarTree of the submenu whose Id equals the resolved id. The int key 0 stored for
    /// the Tools list is skipped because it is not a BarSubItem.
    /// </summary>
    public Object GetLinkItemsById(string uniqueId)
    {
      Object treeRet = null;

      foreach (System.Collections.DictionaryEntry i in _ToolTable)
      {
        BarTree barTree = i.Value as BarTree;
        if (barTree != null)
        {
          if (i.Key is BarSubItem)
          {
            if ((i.Key as BarSubItem).Id == this.GetId(uniqueId))
            {
              treeRet = barTree;
              break;
            }
          }
        }
      }
      return treeRet;
    }

    /// <summary>
    /// Searches the keys of _ToolTable, so only submenus that own a tree can be found. The
    /// non-BarItem key 0 is skipped.
    /// </summary>
    public BarItem GetToolItemById(string uniqueId)
    {
      BarItem item = null;

      BarItem barItem;
      foreach (System.Collections.DictionaryEntry i in _ToolTable)
      {
        barItem = i.Key as BarItem;
        if (barItem != null)
        {
          if (barItem.Id == this.GetId(uniqueId))
          {
            item = barItem;
            break;
          }
        }
      }
      return item;
    }

    /// <summary>
    /// Searches the items created from the description or added by AddTool, matching by the numeric
    /// id that GetId resolves.
    /// </summary>
    public BarItem GetItemById(string uniqueId)
    {
      BarItem item = null;

      BarItem barItem;
      foreach (System.Collections.DictionaryEntry i in _ItemTable)
      {
        barItem = i.Value as BarItem;
        if (barItem != null)
        {
          if (barItem.Id == this.GetId(uniqueId))
          {
            item = barItem;
            break;
          }
        }
      }
      return item;
    }

    /// <summary>
    /// Everything up to and including the first '#' is dropped before the lookup. For example,
    /// "Main#Open" looks up "Open". Unknown names give -1, and a null argument throws.
    /// </summary>
    public int GetId(string uniqueId)
    {
      int retInt = -1;
      string s;

      // remove tuple
      int hashPos = uniqueId.IndexOf('#', 0);
      if (hashPos != -1) { s = uniqueId.Substring(hashPos + 1); }
      else { s = uniqueId; }

      // compare
      if (_Identifier.Contains(s)) { retInt = (int)_Identifier[s]; }

      return retInt;
    }

    // the name of the bar object is unique in the bars objects collection
    public BarItem AddTool(string parentId, Type barType,
                            string newId, string newName, string newCaption,
                            int newImageIndex, string previousId, bool hasGroup, bool init)
    {
      // Returns the new item only if all of these hold: newId is not registered yet, parentId
      // resolves, the parent is a submenu in _ToolTable, and its tree is dynamic. Otherwise it
      // returns null, and the created instance is registered nowhere.
      bool bDone = false;
      // an id already registered (the same dynamic entries added again) is not added: the add fails
      BarItem item = GetId(newId) == -1 ? Activator.CreateInstance(barType) as BarItem : null;
      if (item != null)
      {
        string s = barType.ToString();
        // The name is the short type name followed by newName, for example "BarButtonItem" plus
        // "Print" gives "BarButtonItemPrint". It keys _ItemTable, where a repeated name makes Add
        // throw.
        item.Name = s.Substring(s.LastIndexOf('.') + 1) + newName;
        item.Caption = newCaption;
        item.ImageIndex = newImageIndex;

        // get parent object for menu or toolbar
        int idParent = GetId(parentId);
        if (idParent != -1)
        {
          // adding to the submenu or tool bar container
          BarItem parent = GetToolItemById(parentId);
          if (parent != null && parent is BarSubItem && _ToolTable.Contains(parent))
          {
            BarTree toolTree = _ToolTable[parent] as BarTree;
            if (toolTree != null && toolTree.IsDynamic)
            {
              // The try/finally keeps BeginUpdate and EndUpdate balanced even if a step below
              // throws.
              _BarManager.BeginUpdate();
              try
              {
              // With no previousId, the id continues from the last entry in the tree. A last id of
              // 20005 becomes 20006, or 20005 + 20001 = 40006 when init is set.
              if (previousId == null)
              {
                // in front of the first item
                item.Id = toolTree.GetByIndex(toolTree.GetCount() - 1).Item.Id;
              }
              else
              {
                // previousId must resolve to an item in _ItemTable; otherwise the Id access throws
                // before anything is registered.
                item.Id = GetItemById(previousId).Id;
              }
              item.Id += init ? DynamicOffset + 1 : 1;
              _Identifier.Add(newId, item.Id);
              _ItemTable.Add(item.Name, item);

              LinkPersistInfo newItem = new LinkPersistInfo(item, hasGroup);
              // Check items are hooked like those read from the description, so their changes
              // reach CustomCheckEvent.
              if (item is BarCheckItem)
              {
                (item as BarCheckItem).CheckedChanged += new ItemClickEventHandler(this.OnCheckChanged);
              }

              if (previousId == null)
              {
                // The item is appended both to the tree and to the submenu's links.
                toolTree.Add(newItem);
                BarItemLink barLink = (parent as BarSubItem).AddItem(newItem.Item);
                barLink.BeginGroup = hasGroup;
                bDone = (barLink != null);
              }
              else
              {
                BarItem prevItem = GetItemById(previousId);
                if (prevItem != null)
                {
                  // Only the first link of the previous item whose ItemId matches is used. The new
                  // entry is inserted at that link's position in both the tree and the submenu.
                  foreach (BarItemLink i in (prevItem.Links as BarItemLinkReadOnlyCollection))
                  {
                    if (i.ItemId == prevItem.Id)
                    {
                      toolTree.Insert(toolTree.GetById(i.ItemId), newItem);
                      BarItemLink barLink = (parent as BarSubItem).InsertItem(i, newItem.Item);
                      barLink.BeginGroup = hasGroup;
                      bDone = (barLink != null);
                      break;
                    }
                  }
                }
              }
              }
              finally
              {
                _BarManager.EndUpdate();
              }
            }
          }
        }
      }
      // bDone is set only when a link was created, so every early exit above ends here with null.
      if (bDone) { return item; }
      return null;
    }

    #region recursive call of configuration from XML-Dom-Tree

    #region template

    /// <summary>
    /// Config bar descriptions from xml dom tree.
    /// </summary>
    ///
    /// <param name="root">The xml root node.</param>
    /// <param name="names">The pathname in xml to config.</param>
    ///
    /// <returns>true - if method succeed, otherwise false.</returns>
    ///
    /// <requires>names.length > 0</requires>
    ///
    /// <ensures>
    /// result == true ? _ItemTable.Count > 0 and
    ///                  _ItemTable.Count == _Identifier.Count
    ///                : _ItemTable.Count <= _Identifier.Count
    /// </ensures>
    public bool Initialize(XmlNode root, ImageCollection images, params string[] names)
    {
      // Dispatches on root.Name for the structural elements and otherwise on names[0]. Each
      // recursive call passes the child's element name as names[0]. bRet reports only the last
      // child processed. For example, if BarIdentifier comes before MenuBar, the result is
      // MenuBar's.
      bool bRet = false;
      if (root.Name != null)
      {
        switch (root.Name)
        {
          case "BarDescription":
            {
              //
              // initialization (recursion entry)
              //
              XmlNodeList nodes = root.ChildNodes;
              // Only element children are visited; text and comment nodes are skipped.
              foreach (XmlNode node in nodes)
              {
                if (node is XmlElement)
                {
                  XmlElement elem = node as XmlElement;
                  bRet = Initialize(elem, images, elem.Name);
                }
              }
              break;
            }
          case "BarIdentifier":
            {
              //
              // initialization (recursion start)
              //
              _Identifier.Clear();
              // After clearing, each child element's name becomes a key and its first attribute's
              // value is parsed as an int. For example, <Open id="12"/> maps "Open" to 12.
              // Duplicate names keep the first value. A missing attribute or a non-numeric value
              // throws.
              XmlNodeList nodes = root.ChildNodes;
              foreach (XmlNode node in nodes)
              {
                if (node is XmlElement)
                {
                  XmlElement elem = node as XmlElement;
                  if (!_Identifier.Contains(elem.Name))
                  {
                    _Identifier.Add(elem.Name, Convert.ToInt32(elem.Attributes[0].Value));
                  }
                }
              }
              break;
            }
          // Only the element matching _BarType is read; the other bar kind is skipped with false.
          case "MenuBar": case "ToolBar":
            {
              //
              // now read the bar description
              //
              if (!root.Name.Equals(_BarType.ToString()))
              {// not the correct bar
                break;
              }

              // Each attribute is set as a property of this control by reflection; unknown
              // property names are ignored.
              foreach (XmlAttribute attr in root.Attributes)
              {
                SetDynamicProperty(this, attr.Name, attr.Value);
              }

              XmlNodeList nodes = root.ChildNodes;
              foreach (XmlNode node in nodes)
              {
                if (node is XmlElement)
                {
                  XmlElement elem = node as XmlElement;
                  bRet = Initialize(elem, images, elem.Name);
                }
              }
              // CreateBar runs only if the last child element reported success.
              if (bRet)
              {// create bars with read properties
                CreateBar(images);
              }
              break;
            }
          default:
            {
              // In recursive calls names[0] equals the element's own name.
              if (names != null)
              {
                switch (names[0])
                {
                  // The attributes go to the Bar, the BarManager or Bar.OptionsBar respectively.
                  // Their children are then read through the same dispatch.
                  case "Bar": case "BarManager": case "OptionBar":
                    {
                      foreach (XmlAttribute attr in root.Attributes)
                      {
                        if (names[0].Equals("Bar")) { SetDynamicProperty(Bar, attr.Name, attr.Value); }
                        else if (names[0].Equals("BarManager")) { SetDynamicProperty(BarManager, attr.Name, attr.Value); }
                        else if (names[0].Equals("OptionBar")) { SetDynamicProperty(Bar.OptionsBar, attr.Name, attr.Value); }
                      }
                      XmlNodeList nodes = root.ChildNodes;
                      foreach (XmlNode node in nodes)
                      {
                        if (node is XmlElement)
                        {
                          XmlElement elem = node as XmlElement;
                          bRet = Initialize(elem, images, elem.Name);
                        }
                      }
                      break;
                    }
                  case _ItemTag: case _PopupTag: case _ContextTag:
                    {
                      // remove all item references (only when start reading)
                      if (names[0].Equals(_ItemTag)) { _ItemTable.Clear(); }
                      else if (names[0].Equals(_PopupTag))
                      {
                        _ToolTable.Clear();
                        _PopupPosList.Clear();
                        foreach (XmlAttribute attr in root.Attributes)
                        {
                          // Each attribute value of the Popups element becomes a root popup id, in
                          // attribute order. CreateBar resolves these ids through GetToolItemById.
                          _PopupPosList.Add(attr.Value);
                        }
                      }
                      else if (names[0].Equals(_ContextTag)) { _ContextTable.Clear(); }

                      XmlNodeList nodes = root.ChildNodes;
                      foreach (XmlNode node in nodes)
                      {
                        if (node is XmlElement)
                        {
                          XmlElement elem = node as XmlElement;
                          bRet = Initialize(elem, images, elem.Name);
                        }
                      }
                      break;
                    }
                  // A flat toolbar list. _ToolTable is cleared first, dropping any submenu trees
                  // read before it. Items are referenced by Name in _ItemTable, so they must have
                  // been read before this element.
                  case "Tools":
                    {
                      //
                      // set the linked tool list
                      //
                      _ToolTable.Clear();

                      XmlNodeList nodes = root.ChildNodes;
                      IEnumerator e = nodes.GetEnumerator();
                      // The first attribute is required and names the tree.
                      BarTree btree = new BarTree(root.Attributes[0].Value, false);
                      while (e.MoveNext())
                      {
                        if (e.Current is XmlElement)
                        {
                          XmlElement ints = e.Current as XmlElement;
                          if (ints.Attributes.Count > 0)
                          {
                            string name = string.Empty;
                            string beginGroup = "false";
                            foreach (XmlAttribute attr in ints.Attributes)
                            {
                              switch (attr.Name)
                              {
                                case "Name":
                                  name = attr.Value;
                                  break;
                                case "BeginGroup":
                                  beginGroup = attr.Value;
                                  break;
                                default:
                                  break;
                              }
                            }
                            // Set for every child with attributes; names not found in _ItemTable
                            // are skipped without error.
                            bRet = true; // sub trees can be empty, contains definitions only
                            if (_ItemTable.Contains(name))
                            {
                              BarItem iBar = _ItemTable[name] as BarItem;
                              if (iBar != null)
                              {
                                // The hint is replaced by its localized text before the link is
                                // stored.
                                iBar.Hint = this.GetUserInterface().GetLocalizedStringFromResource(iBar, iBar.Hint);
                                btree.Add(new LinkPersistInfo(iBar, Convert.ToBoolean(beginGroup)));
                              }
                            }
                          }
                        }
                      }
                      // Stored under the int key 0. CreateBar adds this tree's entries to a
                      // toolbar, and the table lookups skip this key.
                      _ToolTable.Add(0, btree);
                      break;
                    }
                  default:
                    {
                      //
                      // deserialization of instance objects
                      //
                      // to create the correct object, the string must adapted to a correct formatted
                      // namespace for the CLI instantiate method
                      //
                      BarTree btree = null;
                      // Any other element name is taken as a class name in the BarComponents
                      // namespace of this assembly: <X ...> creates
                      // PrireLin.BaseLib.GUI.Presentation.BarComponents.X. An unknown name makes
                      // CreateInstance throw.
                      Object instanceObject = null;
                      System.Runtime.Remoting.ObjectHandle objHandle = null;
                      if ((objHandle = Activator.CreateInstance(typeof(BarControlBase).Assembly.FullName.ToString(),
                                                       new StringBuilder("PrireLin.BaseLib.GUI.Presentation.BarComponents").AppendFormat(".{0}", names[0]).ToString()))
                            != null)
                      {
                        instanceObject = objHandle.Unwrap();
                      }
                      if (instanceObject != null)
                      {
                        // the uniqueId must located at the first position in the xml tag
                        if (root.Attributes.Count > 0)
                        {
                          // The first attribute's name is the property to set, and its value is a
                          // symbolic id resolved through GetId. For example, Id="Open" with Open
                          // mapped to 12 sets the property from "12"; an unknown name gives "-1".
                          string uniqueId = root.Attributes[0].Name;
                          if (uniqueId != string.Empty)
                          {
                            // _Identifier - lookup the defined Id values
                            //             - can be flat or tree structure
                            if (SetDynamicProperty(instanceObject, uniqueId, GetId(root.Attributes[uniqueId].Value).ToString()))
                            {// also create a container for sub items
                              // A submenu takes its tree name from the second attribute and an
                              // optional boolean third attribute as hide, so it needs at least two
                              // attributes.
                              bool hide = false;
                              if (instanceObject is BarSubItem)
                              {// create tree list only for container bar objects
                                if (3 == root.Attributes.Count) { hide = Convert.ToBoolean(root.Attributes[2].Value); }
                                btree = new BarTree(root.Attributes[1].Value, hide);
                              }
                              else if (instanceObject is PopupMenu)
                              {
                                // Popup menus get an unnamed tree for their context entries.
                                btree = new BarTree(string.Empty, false);
                              }

                              // pass through all sub nodes (properties or lists)
                              XmlNodeList nodes = root.ChildNodes;
                              // Each child element sets the property of its own name to its inner
                              // text. Children of submenus and popups that carry attributes are
                              // also read as link references: Name picks an item already in
                              // _ItemTable, and BeginGroup="true" starts a new group before it.
                              foreach (XmlNode node in nodes)
                              {
                                XmlElement elem = node as XmlElement;
                                if (elem == null) { continue; }

                                // provides the sub items of a bar object
                                SetDynamicProperty(instanceObject, elem.Name, elem.InnerText);
                                // provides reference links for bar object which can has a tool or context menu
                                if ((instanceObject is BarSubItem || instanceObject is PopupMenu) && elem.Attributes.Count > 0)
                                {
                                  string name = string.Empty;
                                  string beginGroup = "false";
                                  foreach (XmlAttribute attr in elem.Attributes)
                                  {
                                    switch (attr.Name)
                                    {
                                      case "Name":
                                        name = attr.Value;
                                        break;
                                      case "BeginGroup":
                                        beginGroup = attr.Value;
                                        break;
                                      default:
                                        break;
                                    }
                                  }
                                  // Referenced items must already be defined; unknown names are
                                  // silently left out of the tree.
                                  if (_ItemTable.Contains(name))
                                  {
                                    BarItem iBar = _ItemTable[name] as BarItem;
                                    if (iBar != null)
                                    {
                                      btree.Add(new LinkPersistInfo(iBar, Convert.ToBoolean(beginGroup)));
                                    }
                                  }
                                }
                              }
                              // Success depends only on setting the id property, not on the
                              // children.
                              bRet = true;
                              // Check items never own a tree; only submenus and popup menus are
                              // stored as containers.
                              if (instanceObject is BarCheckItem)
                              {
                                (instanceObject as BarCheckItem).CheckedChanged += new ItemClickEventHandler(this.OnCheckChanged);
                              }
                              else if (btree != null)
                              {
                                if (instanceObject is BarSubItem)
                                {
                                  _ToolTable.Add(instanceObject, btree);
                                }
                                else if (instanceObject is PopupMenu)
                                {
                                  _ContextTable.Add(instanceObject, btree);
                                }
                              }
                            }
                          }
                        }
                        // Only BarItem instances are registered, keyed by the Name set from the
                        // description. Popup menus are not BarItems and are kept only in
                        // _ContextTable. A repeated Name makes Hashtable.Add throw.
                        if (bRet && instanceObject is BarItem)
                        {
                          BarItem iBarItem = instanceObject as BarItem;
                          if (iBarItem != null)
                          {
                            // The caption is localized before the item is stored.
                            iBarItem.Caption = this.GetUserInterface().GetLocalizedStringFromResource(iBarItem, iBarItem.Caption);
                            _ItemTable.Add(iBarItem.Name, instanceObject);
                          }
                        }
                      }
                      break;
                    }
                }
              }
              break;
            }
        }
      }
      return bRet;
    }
    #endregion

    /// <summary>
    /// Changes the property of a given object.
    /// </summary>
    ///
    /// <param name="dynObject">An object to modify.</param>
    /// <param name="name">Name of the property.</param>
    /// <param name="value"><Value of the proeprty./param>
    ///
    /// <returns>true if methode succeed, otherwise false.</returns>
    ///
    /// <remarks>None.</remarks>
    private bool SetDynamicProperty(Object dynObject, string name, string value)
    {
      // Looks up a public property by its exact, case-sensitive name. If there is none, it changes
      // nothing and returns false. The string is converted to the property's type by TypeDecoder,
      // and failures in the conversion or the setter propagate to the caller.
      bool bRet = false;
      System.Reflection.PropertyInfo info = dynObject.GetType().GetProperty(name);
      if (info != null)
      {
        bRet = true;
        TypeDecoder decoder = new TypeDecoder(value);
        info.SetValue(dynObject, decoder.ToType(info.PropertyType), null);
      }
      return bRet;
    }
    #endregion

    /// <summary>
    /// <para>Adds a bar to the menu or tool bar tree for correct linking to the root</para>
    /// </summary>
    private void CreateBar(ImageCollection images)
    {
      // Works in three phases: top-level links go onto the Bar, all items are registered with the
      // manager, and each submenu's and popup's tree becomes its persisted links. Then the images
      // and docking are set.
      ArrayList arrLinkBars = new ArrayList();

      // create list of linked bars for root menu or tool bar
      BarItem barItem;
      BarTree barTree;
      // For a menu bar, each root id naming a submenu with a tree becomes a top-level link. For a
      // toolbar this loop adds nothing.
      foreach (string pos in _PopupPosList)
      {
        barItem = GetToolItemById(pos);
        if (barItem != null)
        {
          try
          {
            barTree = _ToolTable[barItem] as BarTree;
            if (barTree != null)
            {
              if (_BarType == BarType.MenuBar)
              {
                if (!barTree.HasParent && -1 == _RootId)
                {
                  _RootId = barItem.Id;
                }
                arrLinkBars.Add(new LinkPersistInfo(barItem));
              }
            }
          }
          catch (Exception e)
          {
            LogTrace.Method.TerminateAbnormal(this, "CreateBar", e.Message, null);
          }
        }
      }

      // pass all sub items of the root menu or tool bar
      BarTree barLinkTree;
      // For a toolbar, every entry of every tree in _ToolTable is appended, in Hashtable order;
      // this includes the Tools list under key 0.
      foreach (System.Collections.DictionaryEntry i in _ToolTable)
      {
        barLinkTree = i.Value as BarTree;
        if (barLinkTree != null)
        {
          switch (_BarType)
          {
            case BarType.ToolBar:
              for (int j = 0; j < barLinkTree.GetCount(); j++)
              {
                arrLinkBars.Add(barLinkTree.GetByIndex(j));
              }
              break;
            default:
              continue;
          }
        }
      }

      // link all information to the bar objects
      LinkPersistInfo[] linkBar = new LinkPersistInfo[arrLinkBars.Count];
      linkBar.Initialize();
      arrLinkBars.CopyTo(linkBar, 0);
      // The top-level links are attached to the single bar.
      Bar.LinksPersistInfo.AddRange(linkBar);

      // get all bar objects for the bar manager
      ArrayList linkedBarItems = new ArrayList();
      // Every BarItem from the description is registered, including items that appear only inside
      // submenus or popups.
      foreach (System.Collections.DictionaryEntry i in _ItemTable)
      {
        if (i.Value is BarItem)
        {
          linkedBarItems.Add(i.Value as BarItem);
        }
      }

      // define the bar manager objects
      BarItem[] itemBars = new BarItem[linkedBarItems.Count];
      itemBars.Initialize();
      linkedBarItems.CopyTo(itemBars, 0);
      this._BarManager.Items.AddRange(itemBars);

      // pass all linked objects to the bar manager
      foreach (System.Collections.DictionaryEntry i in _ToolTable)
      {
        Array.Clear(linkBar, 0, linkBar.Length);
        barTree = i.Value as BarTree;
        // Only submenus with a non-empty tree get links; empty trees are skipped.
        if (barTree != null && i.Key is BarSubItem && barTree.GetCount() > 0)
        {
          linkBar = new LinkPersistInfo[barTree.GetCount()];
          linkBar.Initialize();
          for (int j = 0; j < barTree.GetCount(); j++)
          {
            linkBar.SetValue(barTree.GetByIndex(j), j);
          }
          (i.Key as BarSubItem).LinksPersistInfo.AddRange(linkBar);
        }
      }

      foreach (System.Collections.DictionaryEntry i in _ContextTable)
      {
        Array.Clear(linkBar, 0, linkBar.Length);
        barTree = i.Value as BarTree;
        // Same as above for popup menus, whose trees came from the Context section.
        if (barTree != null && i.Key is PopupMenu && barTree.GetCount() > 0)
        {
          linkBar = new LinkPersistInfo[barTree.GetCount()];
          linkBar.Initialize();
          for (int j = 0; j < barTree.GetCount(); j++)
          {
            linkBar.SetValue(barTree.GetByIndex(j), j);
          }
          (i.Key as PopupMenu).LinksPersistInfo.AddRange(linkBar);
        }
      }

      // passing the imagelist to the bar manager object
      this._BarManager.Images = images;

      // Both bar kinds dock at the top; a menu bar is also made the manager's main menu. Any other
      // type fails the contract check.
      switch (_BarType)
      {
        case BarType.MenuBar:
          this.Bar.CanDockStyle = BarCanDockStyle.Top;
          this.Bar.DockStyle = BarDockStyle.Top;
          this.BarManager.MainMenu = this.Bar;
          break;
        case BarType.ToolBar:
          this.Bar.CanDockStyle = BarCanDockStyle.Top;
          this.Bar.DockStyle = BarDockStyle.Top;
          break;
        default:
          DbC.Fail(this, String.Format("The 'barType' argument contains unknown value: {0}.", this._BarType));
          break;
      }

    }

    #endregion

    #region EventHandling and Delegation

    /// <summary>
    /// Clicks on submenu headers are not forwarded; leaf items reach CustomClickEvent subscribers,
    /// if there are any.
    /// </summary>
    protected virtual void OnItemClick(object sender, ItemClickEventArgs e)
    {
      if (!(e.Item is BarSubItem) && customClick != null)
      {
        customClick(sender, e);
      }
    }

    /// <summary>
    /// Only check items are forwarded to CustomCheckEvent subscribers.
    /// </summary>
    protected virtual void OnCheckChanged(object sender, ItemClickEventArgs e)
    {
      if (e.Item is BarCheckItem && customCheck != null)
      {
        customCheck(sender, e);
      }
    }

    /// <summary>
    /// Synchronized add and remove lock on this instance, so concurrent subscriptions can't lose a
    /// handler.
    /// </summary>
    public event ClickEventHandler CustomClickEvent
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { customClick += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { customClick -= value; }
    }

    public event CheckEventHandler CustomCheckEvent
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { customCheck += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { customCheck -= value; }
    }

    #endregion

    /// <summary>
    /// These two handlers, with SetBoundsCore, keep the control's height equal to the top dock
    /// control's height, both when its handle is created and when it resizes.
    /// </summary>
    private void barDockControlTop_HandleCreated(object sender, EventArgs e)
    {
      this.Height = this.barDockControlTop.Height;
    }

    private void barDockControlTop_SizeChanged(object sender, EventArgs e)
    {
      this.Height = this.barDockControlTop.Height;
    }
  }
}
