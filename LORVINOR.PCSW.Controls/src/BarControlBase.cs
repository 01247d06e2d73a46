using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Runtime.Remoting;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
using LORVINOR.PCSW.ComponentLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using LORVINOR.PCSW.Controls.BarComponents;

namespace LORVINOR.PCSW.Controls
{
    /// <summary>
    /// Basis-Steuerelement zur Darstellung der Menu- und Symbolleiste
    /// </summary>
    public class BarControlBase : BaseControl, IBarControl, ITestAutomation
    {
        #region Constructors

        /// <summary>
        /// Runs the parameterless constructor first, so the tables and handlers exist before the
        /// bar type is stored. The type decides which of the MenuBar or ToolBar elements is built
        /// and how CreateBar lays out the links.
        /// </summary>
        protected BarControlBase(BarType bartype)
            : this()
        {
            barType = bartype;
        }

        /// <summary>
        /// Sets up the designer-built manager and dock controls, then the empty lookup tables that
        /// Initialize fills and Dispose clears.
        /// </summary>
        protected BarControlBase()
        {
            InitializeComponent();

            //Attribute, die einmalig initialisiert werden sollen
            rootId = -1;
            // Stays None until a derived constructor sets it; with None neither the MenuBar nor
            // the ToolBar element matches, so no bar content is created.
            barType = BarType.None;
            itemTable = new Hashtable();
            identifier = new Hashtable();
            toolTable = new Hashtable();
            contextTable = new Hashtable();
            popupPosList = new ArrayList();
            repositoryTable = new Hashtable();
            // The virtual OnCreateAreaManager runs here, inside the base constructor, so an
            // override runs before the derived class's own constructor body and cannot rely on
            // fields that body sets. The base version returns null, which turns area assignment,
            // EnableArea and VisibleArea into no-ops.
            areaManager = CreateAreaManager();

            //Registriere sämtliche EventHandler
            barManager.ItemClick += new ItemClickEventHandler(OnItemClick);
            // These two handlers, together with SetBoundsCore, keep the control's height equal to
            // the top dock control that holds the bar.
            barDockControlTop.SizeChanged += new EventHandler(barDockControlTop_SizeChanged);
            barDockControlTop.HandleCreated += new EventHandler(barDockControlTop_HandleCreated);
        }

        /// <summary>
        /// Only parses the XML and keeps nsmgr and domRootNode; no items are built here, and any
        /// parse error is swallowed, leaving both fields null.
        /// </summary>
        protected BarControlBase(BarType bartype, string xmlData)
            : this(bartype)
        {
            try
            {
                if (!DataHelper.IsNullOrEmptyString(xmlData))
                {
                    MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlData));
                    if (null != ms)
                    {
                        XmlDocument doc = new XmlDocument();
                        // Without a resolver, external DTDs or entities referenced by the text are
                        // not fetched during Load.
                        doc.XmlResolver = null;
                        doc.Load(ms);
                        nsmgr = new XmlNamespaceManager(doc.NameTable);
                        nsmgr.AddNamespace("ec", "urn:bardescriptions");
                        // The prefix ec is bound to urn:bardescriptions, so a root element outside
                        // that namespace is not found and domRootNode becomes null.
                        domRootNode = doc.SelectSingleNode("ec:BarDescription", nsmgr);
                        ms.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Protected Overrides

        /// <summary>
        /// Disposes every created BarItem held in itemTable before the tables are cleared, then the
        /// controller and the manager. The fields are set to null, so a member that reaches them
        /// afterwards throws NullReferenceException.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != itemTable)
                {
                    foreach (BarItem item in itemTable.Values)
                    {
                        item.Dispose();
                    }
                    itemTable.Clear();
                    itemTable = null;
                }

                if (null != toolTable)
                {
                    toolTable.Clear();
                    toolTable = null;
                }

                if (null != identifier)
                {
                    identifier.Clear();
                    identifier = null;
                }

                if (null != popupPosList)
                {
                    popupPosList.Clear();
                    popupPosList = null;
                }

                if (null != contextTable)
                {
                    contextTable.Clear();
                    contextTable = null;
                }

                if (null != barAndDockingController)
                {
                    barAndDockingController.Dispose();
                    barAndDockingController = null;
                }

                if (null != barManager)
                {
                    barManager.Dispose();
                    barManager = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ändern des Owners ist nicht erlaubt; mehrere Instanzen!
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            //nothing
        }

        /// <summary>
        /// A new painter and view info are returned on every access; nothing is cached between
        /// calls.
        /// </summary>
        protected override BaseControlPainter Painter
        {
            get
            {
                return new BaseControlPainter();
            }
        }

        protected override BaseControlViewInfo ViewInfo
        {
            get
            {
                return new BaseControlViewInfo(this);
            }
        }

        /// <summary>
        /// Exceptions thrown by the base focus handling are swallowed, so a failing focus change
        /// does not propagate to the caller.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            try
            {
                base.OnGotFocus(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same handling as OnGotFocus, for losing focus.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            try
            {
                base.OnLostFocus(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For Tab, Enter, Space and the four arrow keys it returns false without calling the base,
        /// so the key is not passed up to the parent for dialog handling such as moving focus to
        /// the next control. All other keys go to the base, and if anything throws, the base result
        /// is returned instead.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                bool b = false;
                switch (keyData)
                {
                    case Keys.Tab:
                    case Keys.Enter:
                    case Keys.Space:
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Up:
                    case Keys.Down:
                        break;
                    default:
                        b = base.ProcessDialogKey(keyData);
                        break;
                }
                return b;
            }
            catch (Exception)
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>
        /// Pins the height to the top dock control once its handle exists, so a request for height
        /// 100 while the dock control is 26 high reaches the base as 26. It then fills each
        /// coordinate not flagged in specified from the current bounds, and calls UpdateBounds only
        /// when the result differs from Left, Top, Width or Height.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (null != barDockControlTop && barDockControlTop.IsHandleCreated)
            {
                height = barDockControlTop.Height;
            }
            base.SetBoundsCore(x, y, width, height, specified);
            // When specified is None, every passed value is kept as given, so all four take part
            // in the comparison below.
            if (0 != specified)
            {
                if (0 == (BoundsSpecified.X & specified))
                {
                    x = Left;
                }
                if (0 == (BoundsSpecified.Y & specified))
                {
                    y = Top;
                }
                if (0 == (BoundsSpecified.Width & specified))
                {
                    width = Width;
                }
                if (0 == (BoundsSpecified.Height & specified))
                {
                    height = Height;
                }
            }
            if (x != Left || y != Top || width != Width || height != Height)
            {
                UpdateBounds(x, y, width, height);
            }
        }

        /// <summary>
        /// Hook for derived classes. It is called once, from the base constructor, and its result
        /// is stored in the readonly areaManager.
        /// </summary>
        protected virtual IAreaManager OnCreateAreaManager()
        {
            return null;
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Returns a copy of the top-level menu ids read from the Popups element's attributes, in
        /// attribute order, so callers cannot change popupPosList through it.
        /// </summary>
        protected string[] GetRootIds()
        {
            string[] items = new string[popupPosList.Count];
            items.Initialize();
            popupPosList.CopyTo(items, 0);
            return items;
        }

        /// <summary>
        /// Each key is converted to an int id and the item is searched in BarManager.Items. Ids
        /// without an item are skipped, and a value that is not a string sets the hint to null. A
        /// key that cannot be converted throws out of the loop, leaving the earlier entries
        /// applied.
        /// </summary>
        protected void UpdateHints(Hashtable hints)
        {
            BarItem item;
            foreach (DictionaryEntry entry in hints)
            {
                item = GetItemsByIdFromManager(Convert.ToInt32(entry.Key));
                if (null != item)
                {
                    item.Hint = entry.Value as string;
                }
            }
        }

        /// <summary>
        /// Same lookup as UpdateHints, applied to captions: an unknown id is skipped and a
        /// non-string value sets the caption to null.
        /// </summary>
        protected void UpdateCaptions(Hashtable captions)
        {
            BarItem item;
            foreach (DictionaryEntry entry in captions)
            {
                item = GetItemsByIdFromManager(Convert.ToInt32(entry.Key));
                if (null != item)
                {
                    item.Caption = entry.Value as string;
                }
            }
        }

        /// <summary>
        /// Each key names a BarEditItem by numeric id, and the value must be an IDictionary mapping
        /// int values to display text. The item's combo box list is rebuilt from that dictionary
        /// and the item is widened to fit the text. Entries for any other item or editor type are
        /// ignored.
        /// </summary>
        protected void UpdateRepositoryItems(Hashtable repositoryItems)
        {
            BarItem item;
            BarEditItem barEditItem;
            RepositoryItem repositoryItem;
            RepositoryItemImageComboBox riicb;
            IDictionary entries;
            int key;
            string value;
            Graphics  graphics;
            SizeF size;
            foreach (DictionaryEntry entry in repositoryItems)
            {
                item = GetItemsByIdFromManager(Convert.ToInt32(entry.Key));
                if (item is BarEditItem)
                {
                    barEditItem = item as BarEditItem;
                    repositoryItem = barEditItem.Edit;
                    if (repositoryItem is RepositoryItemImageComboBox)
                    {
                        riicb = repositoryItem as RepositoryItemImageComboBox;
                        if (entry.Value is IDictionary)
                        {
                            entries = entry.Value as IDictionary;
                            // The old list is cleared only when a dictionary is supplied, so an
                            // entry with a non-dictionary value leaves the current choices
                            // untouched.
                            riicb.Items.Clear();
                            foreach (DictionaryEntry e in entries)
                            {
                                // Non-int keys are skipped. The key becomes the combo item's value
                                // and the text its description, with image index -1 for no image.
                                if (e.Key is int)
                                {
                                    key = (int)e.Key;
                                    value = entries[key] as string;
                                    // Reading Handle creates the window handle if it does not
                                    // exist yet, so measuring works even before the control is
                                    // shown.
                                    graphics = Graphics.FromHwnd(base.Handle);
                                    try 
                                    {
                                        size = graphics.MeasureString(value, this.Font);
                                        // The width is the text width plus 32 pixels plus half the
                                        // font height, with a minimum of 100. For example, text
                                        // 120 pixels wide with Font.Height 13 gives 120 + 32 + 6 =
                                        // 158, while a 40-pixel text gives 78 and is raised to
                                        // 100.
                                        item.Width = Math.Max(100, Convert.ToInt32(size.Width) + 32 + Font.Height / 2);
                                    }
                                    finally
                                    {
                                        if (null != graphics)
                                        {
                                            graphics.Dispose();
                                        }
                                    }
                                    riicb.Items.Add(new ImageComboBoxItem(value, key, -1));
                                }
                            }
                            // A list with zero or one entry is made read-only, because there is
                            // nothing to choose between.
                            riicb.ReadOnly = (riicb.Items.Count < 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The key is the item's numeric id and the value is the int value of the entry to select;
        /// other item, editor or value types are ignored.
        /// </summary>
        protected void UpdateSelectedItem(DictionaryEntry entry)
        {
            BarItem item = GetItemsByIdFromManager(Convert.ToInt32(entry.Key));
            if (item is BarEditItem)
            {
                BarEditItem barEditItem = item as BarEditItem;
                if (barEditItem.Edit is RepositoryItemImageComboBox && entry.Value is int)
                {
                    int index = (int)entry.Value;
                    // EditValue is written only when it is null or differs, so an unchanged
                    // selection is not assigned again.
                    if (null == barEditItem.EditValue || index != Convert.ToInt32(barEditItem.EditValue))
                    {
                        barEditItem.EditValue = index;
                    }
                }
            }
        }

        /// <summary>
        /// Parses the description and builds all items between BeginInit and EndInit of the
        /// manager. When the build reports success, it assigns the areas and raises
        /// InitFinishedEvent with the collected captions, hints and default repository entries. Any
        /// exception, from parsing or building, raises InitFinishedEvent with three nulls instead.
        /// An empty description does nothing and raises no event.
        /// </summary>
        protected void Initialize(string description, ImageCollection images, Hashtable areas)
        {
            try
            {
                if (!DataHelper.IsNullOrEmptyString(description))
                {
                    MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(description));
                    if (null != ms)
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(ms);
                        nsmgr = new XmlNamespaceManager(doc.NameTable);
                        nsmgr.AddNamespace("ec", "urn:bardescriptions");
                        domRootNode = doc.SelectSingleNode("ec:BarDescription", nsmgr);
                        ms.Close();
                        //Initialisierung beginnen
                        bool b = false;
                        Hashtable hintTable = null;
                        Hashtable captionTable = null;
                        // This local hides the repositoryTable field within this method. It only
                        // collects the tables of default entries, keyed by id, that are handed to
                        // InitFinishedEvent; the field keeps the created repository items.
                        Hashtable repositoryTable = null;
                        BarManager.BeginInit();
                        // When no ec:BarDescription element was found, domRootNode is null, this
                        // call throws, and the catch below reports the failure.
                        b = Initialize(domRootNode, images, ref captionTable, ref hintTable, ref repositoryTable);
                        BarManager.EndInit();
                        // b is false when no section produced content, for example when the
                        // description holds only a MenuBar while barType is ToolBar. In that case
                        // the areas are not assigned and no event is raised.
                        if (b)
                        {
                            //Einträge in einem Bereich (Area) aktualisieren
                            if (null != areaManager && null != areas)
                            {
                                foreach (DictionaryEntry de in areas)
                                {
                                    // Each area entry goes to the area manager as its key plus its
                                    // value as a string; a non-string value arrives as null.
                                    areaManager.AddToArea(de.Key, de.Value as string);
                                }
                            }
                            //Event auslösen
                            if (null != InitFinishedEvent)
                            {
                                InitFinishedEvent(this, captionTable, hintTable, repositoryTable);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Reached for XML errors, unknown element names, duplicate item names and any
                // other failure during the build. The three nulls distinguish this case from a
                // successful load, where all three tables are created.
                if (null != InitFinishedEvent)
                {
                    InitFinishedEvent(this, null, null, null);
                }
            }
        }

        /// <summary>
        /// Recursive worker. root.Name selects the top-level sections, and for every other element
        /// names[0], the element name passed by the caller, selects the handling. The result tells
        /// whether content was produced: in loops over several children it reflects the last child
        /// handled, except under BarDescription, where the first child that returns true ends the
        /// loop. The three ref tables are created only at the BarDescription level, so starting the
        /// recursion at a lower element leaves them null.
        /// </summary>
        protected bool Initialize(XmlNode root, ImageCollection images, ref Hashtable captions, ref Hashtable hints, ref Hashtable repositoryEntries, params string[] names)
        {
            bool b = false;
            switch (root.Name)
            {
                //XML-Dokument
                case "BarDescription":
                    // The collecting tables are replaced here, so each load starts with empty
                    // caption, hint and repository entry tables.
                    hints = new Hashtable();
                    captions = new Hashtable();
                    repositoryEntries = new Hashtable();
                    // Later siblings are not read once one of them returns true. Everything to be
                    // built must therefore sit before or inside the first section that succeeds,
                    // which is the MenuBar or ToolBar element that matches barType.
                    foreach (XmlNode n in root.ChildNodes)
                    {
                        if (n is XmlElement)
                        {
                            XmlNode child = n as XmlElement;
                            b = Initialize(child, images, ref captions, ref hints, ref repositoryEntries, child.Name);
                            if (b)
                            {
                                break;
                            }
                        }
                    }
                    break;
                //Identifikationen mit eindeutigen Identifizierungsmerkmalen
                case "BarIdentifier":
                    // Every child element adds its element name as a unique id, mapped to the
                    // integer in its first attribute. Later duplicates of a name are ignored, and
                    // a child without attributes or with a non-numeric value throws. b stays
                    // false, so BarDescription moves on to the next section.
                    identifier.Clear();
                    foreach (XmlNode n in root.ChildNodes)
                    {
                        if (n is XmlElement)
                        {
                            XmlNode child = n as XmlElement;
                            if (!identifier.Contains(child.Name))
                            {
                                identifier.Add(child.Name, Convert.ToInt32(child.Attributes[0].Value));
                            }
                        }
                    }
                    break;
                //Menu- oder Symbolleiste
                case "MenuBar":
                case "ToolBar":
                    // Only the section matching barType is built; the other kind is skipped with b
                    // false. The section's own attributes are applied as properties of this
                    // control.
                    if (root.Name.Equals(barType.ToString()))
                    {
                        foreach (XmlAttribute a in root.Attributes)
                        {
                            // Attributes without a matching public property on this control are
                            // ignored by SetDynamicProperty.
                            SetDynamicProperty(this, a.Name, a.Value);
                        }
                        foreach (XmlNode n in root.ChildNodes)
                        {
                            if (n is XmlElement)
                            {
                                XmlNode child = (XmlElement)n;
                                b = Initialize(child, images, ref captions, ref hints, ref repositoryEntries, child.Name);
                            }
                        }
                        // CreateBar runs only when the last child reported content.
                        if (b)
                        {
                            CreateBar(images);
                        }
                    }
                    break;
                default:
                    //Initialisierung sämtlicher Symbolleisten, Eigenschaften, Menüs und deren Elementen
                    if (null != names)
                    {
                        // names is an empty array, not null, when the caller passed none, so
                        // reaching this line without a name throws IndexOutOfRangeException.
                        string name = names[0];
                        switch (name)
                        {
                            //BarManager-Footprint (Bar, BarManager, OptionBar)
                            case "Bar":
                            case "BarManager":
                            case "OptionBar":
                                // The attributes of Bar, BarManager and OptionBar elements set
                                // properties of the single bar, the manager and the bar's
                                // OptionsBar respectively; the children are then handled
                                // recursively.
                                foreach (XmlAttribute a in root.Attributes)
                                {
                                    if (name.Equals("Bar"))
                                    {
                                        SetDynamicProperty(Bar, a.Name, a.Value);
                                    }
                                    else if (name.Equals("BarManager"))
                                    {
                                        SetDynamicProperty(BarManager, a.Name, a.Value);
                                    }
                                    else if (name.Equals("OptionBar"))
                                    {
                                        SetDynamicProperty(Bar.OptionsBar, a.Name, a.Value);
                                    }
                                }
                                foreach (XmlNode n in root.ChildNodes)
                                {
                                    if (n is XmlElement)
                                    {
                                        XmlNode child = n as XmlElement;
                                        b = Initialize(child, images, ref captions, ref hints, ref repositoryEntries, child.Name);
                                    }
                                }
                                break;
                            //Items, Popups, Context, Repository
                            case BarControlBase.itemTag:
                            case BarControlBase.popupTag:
                            case BarControlBase.contextTag:
                            case BarControlBase.repositoryTag:
                                // Each of these sections first empties the table it fills, so a
                                // repeated section replaces what an earlier one of the same kind
                                // built instead of extending it. The children are then created one
                                // by one by the default branch below.
                                if (name.Equals(BarControlBase.itemTag))
                                {
                                    itemTable.Clear();
                                }
                                else if (name.Equals(BarControlBase.repositoryTag))
                                {
                                    repositoryTable.Clear();
                                }
                                else if (name.Equals(BarControlBase.popupTag))
                                {
                                    // Popups also clears toolTable. Its attribute values, in
                                    // order, become the top-level menu ids used by CreateBar and
                                    // GetRootIds.
                                    toolTable.Clear();
                                    popupPosList.Clear();
                                    foreach (XmlAttribute a in root.Attributes)
                                    {
                                        popupPosList.Add(a.Value);
                                    }
                                }
                                else if (name.Equals(BarControlBase.contextTag))
                                {
                                    contextTable.Clear();
                                }
                                foreach (XmlNode n in root.ChildNodes)
                                {
                                    if (n is XmlElement)
                                    {
                                        XmlNode child = n as XmlElement;
                                        b = Initialize(child, images, ref captions, ref hints, ref repositoryEntries, child.Name);
                                    }
                                }
                                break;
                            //Werkzeugleisten
                            case "Tools":
                                // Clearing here also drops any sub-menu trees collected by an
                                // earlier Popups section.
                                toolTable.Clear();
                                IEnumerator e = root.ChildNodes.GetEnumerator();
                                // The tree receives the value of the first attribute of Tools.
                                // Each child element with attributes then links an already created
                                // item, found in itemTable by its Name attribute, with BeginGroup
                                // taken from the attribute of that name and false by default.
                                BarContentTree contentTree = new BarContentTree(root.Attributes[0].Value, false);
                                while (e.MoveNext())
                                {
                                    if (e.Current is XmlElement)
                                    {
                                        XmlNode element = e.Current as XmlElement;
                                        if (element.Attributes.Count > 0)
                                        {
                                            string name0 = string.Empty;
                                            string val1 = "false";
                                            foreach (XmlAttribute a in element.Attributes)
                                            {
                                                switch (a.Name)
                                                {
                                                    case "Name":
                                                        name0 = a.Value;
                                                        break;
                                                    case "BeginGroup":
                                                        val1 = a.Value;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            // b is set for every child with attributes, even when
                                            // its Name matches no item, so Tools reports content
                                            // as soon as one such child exists.
                                            b = true;
                                            if (itemTable.Contains(name0))
                                            {
                                                BarItem item = itemTable[name0] as BarItem;
                                                if (null != item)
                                                {
                                                    // The hint is recorded once per item id, for the
                                                    // table passed with InitFinishedEvent.
                                                    if (!hints.ContainsKey(item.Id))
                                                    {
                                                        hints.Add(item.Id, item.Hint);
                                                    }
                                                    contentTree.Add(new LinkPersistInfo(item, Convert.ToBoolean(val1)));
                                                }
                                            }
                                        }
                                    }
                                }
                                // The tools tree is stored under the int key 0. Because that key
                                // is not a BarItem, GetToolItemById and the sub-menu loop in
                                // CreateBar skip it, while the ToolBar layout in CreateBar takes
                                // its links.
                                toolTable.Add(0, contentTree);
                                break;
                            //„normale“ Werkzeuge innerhalb der Bereiche für Werkzeugleisten (<Tools>) 
                            //oder für Untermenüs des Menüs (Punkt „Menus“ in der XML-Klasse)
                            default:
                                // The element name selects a class in the
                                // LORVINOR.PCSW.Controls.BarComponents namespace of this assembly.
                                // An unknown name makes Activator.CreateInstance throw
                                // TypeLoadException, and the outer Initialize catches it, so the
                                // whole load is abandoned.
                                object barObject = null;
                                BarContentTree tree = null;
                                // Given an assembly name and a type name, CreateInstance returns
                                // an ObjectHandle; Unwrap yields the created object, which needs a
                                // public parameterless constructor.
                                ObjectHandle objHandle =
                                Activator.CreateInstance(
                                typeof(BarControlBase).Assembly.FullName.ToString(),
                                new StringBuilder("LORVINOR.PCSW.Controls.BarComponents").AppendFormat(
                                ".{0}", name).ToString());
                                if (null != objHandle)
                                {
                                    barObject = objHandle.Unwrap();
                                }
                                if (null != barObject)
                                {
                                    // The first attribute must name a property of the created
                                    // object. Its value is a unique id that GetId turns into the
                                    // numeric id (-1 when unknown), written as an
                                    // invariant-culture number; for example, a first attribute
                                    // with value "x#y" sets that property to identifier["y"]. If
                                    // the property does not exist, the object is discarded and b
                                    // stays false.
                                    if (0 < root.Attributes.Count)
                                    {
                                        string prop = root.Attributes[0].Name;
                                        if (prop != string.Empty &&
                                            SetDynamicProperty(
                                            barObject,
                                            prop,
                                            GetId(root.Attributes[prop].Value).ToString(CultureInfo.InvariantCulture)))
                                        {
                                            bool val = false;
                                            // A sub-menu passes its second attribute's value to
                                            // its tree and, only when exactly three attributes
                                            // exist, reads the third as a boolean. With fewer than
                                            // two attributes the index access throws.
                                            if (barObject is BarSubItem)
                                            {
                                                if (3 == root.Attributes.Count)
                                                {
                                                    val = Convert.ToBoolean(root.Attributes[2].Value);
                                                }
                                                tree = new BarContentTree(root.Attributes[1].Value, val);
                                            }
                                            else if (barObject is PopupMenu)
                                            {
                                                // Popup menus get a tree with an empty string and
                                                // false.
                                                tree = new BarContentTree(string.Empty, false);
                                            }
                                            IEnumerator ie = root.ChildNodes.GetEnumerator();
                                            while (ie.MoveNext())
                                            {
                                                XmlNode child = ie.Current as XmlElement;
                                                if (null == child)
                                                {
                                                    continue;
                                                }
                                                // Every child element is also tried as a property
                                                // assignment, named by the element and valued by its
                                                // inner text; a Caption child, for example, sets the
                                                // caption. Names without a matching property are
                                                // ignored.
                                                SetDynamicProperty(barObject, child.Name, child.InnerText);
                                                // For sub-menus and popups, children with attributes
                                                // are links to items already in itemTable, matched
                                                // by their Name attribute. Those items must
                                                // therefore be created earlier in the description;
                                                // unknown names are skipped.
                                                if ((barObject is BarSubItem || barObject is PopupMenu)
                                                && child.Attributes.Count > 0)
                                                {
                                                    string name0 = string.Empty;
                                                    string val1 = "false";
                                                    foreach (XmlAttribute a in child.Attributes)
                                                    {
                                                        switch (a.Name)
                                                        {
                                                            case "Name":
                                                                name0 = a.Value;
                                                                break;
                                                            case "BeginGroup":
                                                                val1 = a.Value;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    if (itemTable.Contains(name0))
                                                    {
                                                        BarItem item = itemTable[name0] as BarItem;
                                                        if (null != item)
                                                        {
                                                            tree.Add(new LinkPersistInfo(item, Convert.ToBoolean(val1)));
                                                        }
                                                    }
                                                }
                                            }
                                            b = true;
                                            // Check items and edit items get their change handlers
                                            // here. Only objects that are neither get their tree
                                            // stored, keyed by the object itself: sub-menus in
                                            // toolTable and popups in contextTable.
                                            if (barObject is BarCheckItem)
                                            {
                                                (barObject as BarCheckItem).CheckedChanged += new ItemClickEventHandler(OnCheckChanged);
                                            }
                                            else if (barObject is BarEditItem)
                                            {
                                                (barObject as BarEditItem).EditValueChanged += new EventHandler(OnEditValueChanged);
                                            }
                                            else if (null != tree)
                                            {
                                                if (barObject is BarSubItem)
                                                {
                                                    toolTable.Add(barObject, tree);
                                                }
                                                else if (barObject is PopupMenu)
                                                {
                                                    contextTable.Add(barObject, tree);
                                                }
                                            }
                                        }
                                    }
                                    // b is still false when the first attribute failed, so such
                                    // objects are neither recorded nor linked.
                                    if (b)
                                    {
                                        if (barObject is BarItem)
                                        {
                                            BarItem item = barObject as BarItem;
                                            // The caption is recorded once per id. itemTable is
                                            // keyed by Name, so a second item with the same name
                                            // throws and aborts the whole load through the outer
                                            // catch.
                                            if (!captions.ContainsKey(item.Id))
                                            {
                                                captions.Add(item.Id, item.Caption);
                                            }
                                            itemTable.Add(item.Name, barObject);
                                        }
                                        else if (barObject is RepositoryItem)
                                        {
                                            RepositoryItem reposItem = barObject as RepositoryItem;
                                            // Created repository items are kept by name, which
                                            // SetDynamicProperty uses to resolve bracketed editor
                                            // references on edit items.
                                            repositoryTable.Add(reposItem.Name, barObject);
                                            if (barObject is ImageComboBoxRepositoryItemExtension)
                                            {
                                                ImageComboBoxRepositoryItemExtension repositoryItem
                                                    = barObject as ImageComboBoxRepositoryItemExtension;
                                                // A combo with a DefaultItem contributes a table
                                                // holding that text under key -1, stored under the
                                                // repository item's Id for InitFinishedEvent.
                                                if (!DataHelper.IsNullOrEmptyString(repositoryItem.DefaultItem) &&
                                                    !repositoryEntries.ContainsKey(repositoryItem.Id))
                                                {
                                                    Hashtable ht = new Hashtable();
                                                    ht.Add(-1, repositoryItem.DefaultItem);
                                                    repositoryEntries.Add(repositoryItem.Id, ht);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }//switch root name
            return b;
        }

        #endregion

        #region Uninitialized Events

        /// <summary>
        /// Creates the manager with one top-docked bar and four dock controls. Customization is
        /// turned off and the bar starts hidden through OptionsBar.Hidden. The control starts at
        /// 512 by 24 until its height follows the dock control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new BarManager(this.components);
            this.bar = new Bar();
            this.barAndDockingController = new BarAndDockingController(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Built-in Menus", new System.Guid("b1340900-e029-4178-881b-b60d8e2f3df5")),
            new DevExpress.XtraBars.BarManagerCategory("File", new System.Guid("76d438f4-8c99-4952-923e-c28989e802ed")),
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("f84df199-d33c-46e1-a48c-249c4b2949c7")),
            new DevExpress.XtraBars.BarManagerCategory("Help", new System.Guid("2b8b9175-119d-4795-b137-9d2b46edfe27"))});
            this.barManager.Controller = this.barAndDockingController;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 35;
            // 
            // bar
            // 
            this.bar.BarName = "Bar";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = BarDockStyle.Top;
            this.bar.FloatLocation = new System.Drawing.Point(46, 146);
            this.bar.FloatSize = new System.Drawing.Size(26, 24);
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DisableCustomization = true;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.Hidden = true;
            this.bar.OptionsBar.UseWholeRow = true;
            this.bar.Text = "Bar";
            // 
            // BarControlBase
            //     
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Name = "BarControlBase";
            this.Size = new System.Drawing.Size(512, 24);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private and other Members

        /// <summary>
        /// Null unless a derived class returns an instance from OnCreateAreaManager; every
        /// area-related member checks for null before using it.
        /// </summary>
        protected readonly IAreaManager areaManager;

        IAreaManager CreateAreaManager()
        {
            return OnCreateAreaManager();
        }

        /// <summary>
        /// Sets the public property called name on dynObject from its string form and returns
        /// whether that property exists; a missing property leaves the object unchanged and returns
        /// false. Edit items of type BarEditItemExtension get two special cases: bracketed
        /// repository references and PaintStyle.
        /// </summary>
        private bool SetDynamicProperty(object dynObject, string name, string value)
        {
            bool b = false;
            object obj = null;
            // Type.GetProperty matches the name case-sensitively among public properties.
            PropertyInfo pi = dynObject.GetType().GetProperty(name);
            if (null != pi)
            {
                b = true;
                if (dynObject is BarEditItemExtension)
                {
                    // The pattern matches a run of word characters, braces or '[' followed by ']',
                    // such as "[Combo1]". The first run of word characters, here "Combo1", is then
                    // looked up in repositoryTable. An unknown key leaves obj null, and the
                    // property is still set, to null.
                    Regex re = new Regex(@"[{1}[\w]+\]{1}");
                    if (re.IsMatch(value))
                    {
                        re = new Regex(@"[\w]+");
                        Match m = re.Match(value);
                        string key = m.Value;
                        if (repositoryTable.ContainsKey(key))
                        {
                            obj = repositoryTable[key];
                        }
                    }
                    else 
                    {
                        switch (name)
                        {
                            case "PaintStyle":
                                // The value is expected in "Type.Member" form:
                                // "BarItemPaintStyle.CaptionGlyph" yields the field CaptionGlyph,
                                // whose enum value is assigned. A value without a dot throws
                                // IndexOutOfRangeException.
                                string[] arr = value.Split('.');
                                string s = arr[1];
                                BarItemPaintStyle bips = (BarItemPaintStyle)Activator.CreateInstance(typeof(BarItemPaintStyle));
                                FieldInfo fi = typeof(BarItemPaintStyle).GetField(s);
                                if (null != fi)
                                {
                                    obj = fi.GetValue(bips);
                                }
                                break;
                            default:
                                // Every other property of an edit item gets its value from
                                // TypeDecoder, which converts the text to the property's declared
                                // type.
                                TypeDecoder converter = new TypeDecoder(value);
                                obj = converter.ToType(pi.PropertyType);
                                break;
                        }
                    }
                }
                else
                {
                    // Objects other than BarEditItemExtension always go through TypeDecoder, with
                    // no bracket or PaintStyle handling.
                    TypeDecoder converter = new TypeDecoder(value);
                    obj = converter.ToType(pi.PropertyType);
                }
                // b is always true at this point, so once the property exists it is assigned, even
                // with a null value.
                if (b)
                {
                    pi.SetValue(dynObject, obj, null);
                }
            }
            return b;
        }

        /// <summary>
        /// Builds the visible structure from the tables that Initialize filled: the bar's own
        /// links, the manager's item list, the links of each sub-menu and popup, the images and the
        /// dock position. It expects the items, trees and popupPosList to be complete, and it adds
        /// links rather than replacing existing ones.
        /// </summary>
        private void CreateBar(ImageCollection images)
        {
            ArrayList lpi = new ArrayList();
            BarItem value;
            // For a menu bar, every id in popupPosList that resolves to a sub-menu in toolTable
            // becomes a top-level link, in the attribute order of the Popups element. For a
            // toolbar this loop adds nothing.
            foreach (string key in popupPosList)
            {
                value = GetToolItemById(key); //key => Liste der Menüpunkte, z.B. Datei, Bearbeiten, ..
                if (null != value)
                {
                    try
                    {
                        BarContentTree tree = toolTable[value] as BarContentTree;
                        if (null != tree)
                        {
                            switch (barType)
                            {
                                case BarType.MenuBar:
                                    // rootId keeps the id of the first top-level sub-menu whose
                                    // tree has no parent; later ones do not change it.
                                    if (!tree.HasParent && -1 == rootId)
                                    {
                                        rootId = value.Id;
                                    }
                                    lpi.Add(new LinkPersistInfo(value));
                                    break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            //Werkzeuge in Symbolleisten
            foreach (DictionaryEntry bli in toolTable)
            {
                // For a toolbar, the links of every tree in toolTable, both the Tools tree and any
                // sub-menu trees, are appended to the bar. The order between trees follows
                // Hashtable enumeration, not document order.
                BarContentTree t = bli.Value as BarContentTree;
                if (null != t)
                {
                    switch (this.barType)
                    {
                        case BarType.ToolBar:
                            for (int i = 0; i < t.GetCount(); i++)
                            {
                                lpi.Add(t.GetByIndex(i));
                            }
                            break;
                        default:
                            continue;
                    }
                }
            }
            LinkPersistInfo[] listItems = new LinkPersistInfo[lpi.Count];
            listItems.Initialize();
            lpi.CopyTo(listItems, 0);
            this.bar.LinksPersistInfo.AddRange(listItems);

            //Items (Menüs, Untermenüs, Werkzeuge)
            ArrayList al = new ArrayList();
            // Every BarItem from itemTable is registered with the manager in one AddRange, so
            // items referenced only from sub-menus or popups are known to it as well.
            foreach (DictionaryEntry item in itemTable)
            {
                if (item.Value is BarItem)
                {
                    al.Add(item.Value as BarItem);
                }
            }
            BarItem[] items = new BarItem[al.Count];
            items.Initialize();
            al.CopyTo(items, 0);
            barManager.Items.AddRange(items);

            //Items in Menüs und Symbolleisten einbinden
            foreach (DictionaryEntry bbli in this.toolTable)
            {
                listItems = new LinkPersistInfo[lpi.Count];
                listItems.Initialize();
                BarContentTree tree = bbli.Value as BarContentTree;
                // Sub-menus with an empty tree receive no links; the others receive theirs in tree
                // order.
                if (null != tree && (bbli.Key is BarSubItem) && 0 < tree.GetCount())
                {
                    listItems = new LinkPersistInfo[tree.GetCount()];
                    listItems.Initialize();
                    for (int i = 0; i < tree.GetCount(); i++)
                    {
                        listItems.SetValue(tree.GetByIndex(i), i);
                    }
                    (bbli.Key as BarSubItem).LinksPersistInfo.AddRange(listItems);
                }
            }
            //Items in Kontextmenues einbinden
            foreach (DictionaryEntry lpsi in this.contextTable)
            {
                listItems = new LinkPersistInfo[lpi.Count];
                listItems.Initialize();
                // Popup menus receive the links of their trees in the same way.
                BarContentTree tree = lpsi.Value as BarContentTree;
                if (null != tree && (lpsi.Key is PopupMenu) && 0 < tree.GetCount())
                {
                    listItems = new LinkPersistInfo[tree.GetCount()];
                    listItems.Initialize();
                    for (int i = 0; i < tree.GetCount(); i++)
                    {
                        listItems.SetValue(tree.GetByIndex(i), i);
                    }
                    (lpsi.Key as PopupMenu).LinksPersistInfo.AddRange(listItems);
                }
            }

            //Einbinden der zusammengestellten Icons auf Bildschirm
            barManager.Images = images;

            //Darstellung der Symbolleiste
            switch (this.barType)
            {
                case BarType.MenuBar:
                    this.bar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
                    this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                    // For a menu bar the bar becomes the manager's MainMenu; a toolbar is only
                    // docked at the top.
                    this.BarManager.MainMenu = this.bar;
                    break;
                case BarType.ToolBar:
                    this.bar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
                    this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Raised by Initialize(string, ...) after a load, either with captions, hints and
        /// repository defaults keyed by numeric id, or with three nulls after a failure.
        /// </summary>
        public event InitFinishedHandler InitFinishedEvent;

        public bool IsFocused
        {
            get
            {
                return base.Focused;
            }
        }

        public BarManager BarManager
        {
            get
            {
                return this.barManager;
            }
        }

        /// <summary>
        /// Offset added, plus one, to a base id for dynamically added items. For example, base id
        /// 40 gives 40 + 20000 + 1 = 20041.
        /// </summary>
        public int DynamicOffset
        {
            get
            {
                return 20000;
            }
        }

        public Bar Bar
        {
            get
            {
                return this.bar;
            }
        }

        public string PaintStyleName
        {
            get
            {
                return barAndDockingController.PaintStyleName;
            }
            set
            {
                barAndDockingController.PaintStyleName = value;
            }
        }

        public BarAndDockingController BarController
        {
            get
            {
                return barManager.Controller;
            }
            set
            {
                barManager.Controller = value;
            }
        }

        /// <summary>
        /// Resolves a unique-id string to its numeric id through identifier, using only the part
        /// after the first '#' when there is one. "a#b" looks up "b", and "b" also looks up "b".
        /// Unknown ids return -1, and a null argument throws.
        /// </summary>
        public int GetId(string uniqueId)
        {
            int id = -1;
            string idn;
            int idx = uniqueId.IndexOf('#', 0);
            if (-1 != idx)
            {
                idn = uniqueId.Substring(idx + 1);
            }
            else
            {
                idn = uniqueId;
            }
            if (identifier.Contains(idn))
            {
                id = (int)identifier[idn];
            }
            return id;
        }

        /// <summary>
        /// Returns the sub-menu in toolTable whose Id equals the resolved id, or null. The Tools
        /// entry under key 0 is not a BarItem and never matches.
        /// </summary>
        public BarItem GetToolItemById(string uniqueId)
        {
            BarItem item = null;
            foreach (DictionaryEntry de in this.toolTable)
            {
                BarItem bsi = de.Key as BarItem;
                if (null != bsi && bsi.Id == GetId(uniqueId))
                {
                    item = bsi;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// Returns the popup's BarContentTree, not the menu itself. It compares the menu's Name
        /// with the numeric id as text, which matches when Initialize set Name from the popup
        /// element's first attribute.
        /// </summary>
        public object GetContextItemById(string uniqueId)
        {
            object item = null;
            foreach (DictionaryEntry de in this.contextTable)
            {
                BarContentTree tree = de.Value as BarContentTree;
                if (null != tree && (de.Key is PopupMenu))
                {
                    if ((de.Key as PopupMenu).Name.Equals(GetId(uniqueId).ToString()))
                    {
                        item = tree;
                        break;
                    }
                }
            }
            return item;
        }

        public int GetDynamicItem(string prevUniqueId)
        {
            int id = -1;
            BarItem btn = GetItemById(prevUniqueId);
            if (null != btn)
            {
                // For example, an item whose id is 40 gives 40 + 20000 + 1 = 20041. The result is
                // -1 when uniqueId matches no item in itemTable.
                id = btn.Id + DynamicOffset + 1;
            }
            return id;
        }

        /// <summary>
        /// Reverse lookup in identifier. When several unique ids map to the same number, whichever
        /// one Hashtable enumeration reaches first is returned; an unknown id gives an empty
        /// string.
        /// </summary>
        public string GetUniqueId(int id)
        {
            string uniqueId = string.Empty;
            if (identifier.ContainsValue(id))
            {
                int val;
                foreach (DictionaryEntry de in identifier)
                {
                    val = (int)de.Value;
                    if (val == id)
                    {
                        uniqueId = de.Key as string;
                        break;
                    }
                }
            }
            return uniqueId;
        }

        /// <summary>
        /// Searches the manager's item list rather than itemTable, so it finds every item the
        /// manager holds. The first match wins, and null means there is none.
        /// </summary>
        public BarItem GetItemsByIdFromManager(int id)
        {
            BarItem item = null;
            foreach (BarItem bi in BarManager.Items)
            {
                if (id == bi.Id)
                {
                    item = bi;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// Among the unique ids mapped to id, takes the first one that contains "[cursor]" and
        /// returns the text before the last occurrence of it. For "list[3]" with cursor 3 it
        /// returns "list"; when none matches, the result is an empty string.
        /// </summary>
        public string GetDynamicUniqueId(int cursor, int id)
        {
            string uniqueId = string.Empty;
            if (identifier.ContainsValue(id))
            {
                int val;
                foreach (DictionaryEntry de in identifier)
                {
                    val = (int)de.Value;
                    if (val == id)
                    {
                        string uid = de.Key as string;
                        int idx = uid.LastIndexOf(string.Format(CultureInfo.InvariantCulture, "[{0}]", cursor));
                        if (-1 != idx)
                        {
                            uniqueId = (de.Key as string).Substring(0, idx);
                            break;
                        }
                    }
                }
            }
            return uniqueId;
        }

        public void DelegateMenuClickByLink(BarItemLink link)
        {
        }

        /// <summary>
        /// Returns the tree of the sub-menu whose Id matches the resolved id, or null.
        /// </summary>
        public object GetLinkItemsById(string uniqueId)
        {
            object item = null;
            foreach (DictionaryEntry de in this.toolTable)
            {
                BarContentTree tree = de.Value as BarContentTree;
                if (null != tree && (de.Key is BarSubItem) && (de.Key as BarSubItem).Id == GetId(uniqueId))
                {
                    item = tree;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// Collects the unique ids in identifier that contain uniqueDescr. When cursor ids are
        /// given, only ids containing "[n]" for at least one n are kept. For keys "m[1]" and
        /// "m[2]", description "m" and cursor 2, the result is just "m[2]". An empty description
        /// matches every key.
        /// </summary>
        public ArrayList GetDynamicDescriptions(string uniqueDescr, params int[] cursorId)
        {
            ArrayList accs = new ArrayList();
            foreach (DictionaryEntry de in identifier)
            {
                string val = de.Key as string;
                if (null != val && val.IndexOf(uniqueDescr) != -1)
                {
                    bool b = true;
                    if (cursorId.Length > 0)
                    {
                        for (int j = 0; j < cursorId.Length; j++)
                        {
                            b = !(val.LastIndexOf(string.Format("[{0}]", cursorId[j])) == -1);
                            if (b)
                            {
                                break;
                            }
                        }
                    }
                    if (b)
                    {
                        accs.Add(val);
                    }
                }
            }
            return accs;
        }

        public void DelegateMenuClickById(string uniqueId)
        {

        }

        /// <summary>
        /// Adds an item of type bartype to a dynamic sub-menu and returns it, or returns null if
        /// the item was not linked. parentId must resolve to a sub-menu in toolTable whose tree
        /// IsDynamic, and newId must not already be in identifier; otherwise nothing is registered.
        /// The new link is appended at the end, or placed at the existing link of previousId's
        /// item.
        /// </summary>
        public BarItem AddTool(string parentId, System.Type bartype, string newId, 
            string newName, string newCaption, int newImageIndex, string previousId,
            bool hasGroup, bool init)
        {
            bool added = false;
            // bartype needs a public parameterless constructor; a type that is not a BarItem
            // yields null, and the method then returns null.
            BarItem item = Activator.CreateInstance(bartype) as BarItem;
            if (null != item)
            {
                string tagName = this.barType.ToString();
                // The item name is the bar type's name plus newName, so "ToolBar" plus "Save"
                // gives "ToolBarSave". Because itemTable is keyed by this name, reusing newName
                // with a different newId throws on Add.
                item.Name = tagName.Substring(tagName.LastIndexOf('.') + 1) + newName;
                item.Caption = newCaption;
                item.ImageIndex = newImageIndex;
                int idx = GetId(parentId);
                if (-1 != idx)
                {
                    BarItem pItem = GetToolItemById(parentId);
                    if ((null != pItem) && (pItem is BarSubItem) && toolTable.Contains(pItem))
                    {
                        BarContentTree tree = toolTable[pItem] as BarContentTree;
                        if (null != tree && tree.IsDynamic)
                        {
                            if (null == previousId)
                            {
                                item.Id = tree.GetByIndex(tree.GetCount() - 1).Item.Id;
                            }
                            else
                            {
                                item.Id = GetItemById(previousId).Id;
                            }
                            // With init the id jumps past the offset; otherwise it follows the
                            // base id by one. Base id 40 gives 20041 with init and 41 without, and
                            // a further item placed after the 20041 item without init gets 20042.
                            item.Id += (init) ? DynamicOffset + 1 : 1;
                            // The new unique id, the item and its link are registered only when
                            // newId is new. A duplicate leaves the item unregistered, and the
                            // method returns null.
                            if (!identifier.ContainsKey(newId))
                            {
                                identifier.Add(newId, item.Id);
                                itemTable.Add(item.Name, item);
                                LinkPersistInfo lpi = new LinkPersistInfo(item, hasGroup);
                                barManager.BeginUpdate();
                                if (item is BarCheckItem)
                                {
                                    (item as BarCheckItem).CheckedChanged += new ItemClickEventHandler(OnCheckChanged);
                                }
                                // Without previousId the link is appended both to the tree and to
                                // the sub-menu, so the two stay in the same order.
                                if (null == previousId)
                                {
                                    tree.Add(lpi);

                                    BarItemLink link = (pItem as BarSubItem).AddItem(lpi.Item);
                                    link.BeginGroup = hasGroup;
                                    added = (null != link);
                                }
                                else
                                {
                                    BarItem prevItem = GetItemById(previousId);
                                    if (null != prevItem)
                                    {
                                        // Only the first link of the previous item that points at
                                        // its own id is used. If there is none, nothing is
                                        // inserted and null is returned, while the identifier and
                                        // itemTable entries made above remain.
                                        foreach (BarItemLink link in prevItem.Links)
                                        {
                                            if (link.ItemId == prevItem.Id)
                                            {
                                                tree.Insert(tree.GetById(link.ItemId), lpi);
                                                BarItemLink link0 = (pItem as BarSubItem).InsertItem(link, lpi.Item);
                                                link0.BeginGroup = hasGroup;
                                                added = (null != link0);
                                                break;
                                            }
                                        }
                                    }
                                }
                                barManager.EndUpdate();
                            }
                        }
                    }
                }
            }
            return (added) ? item : null;
        }

        /// <summary>
        /// Works like GetItemsByIdFromManager but searches itemTable and takes a unique-id string,
        /// so it also finds the items registered by AddTool.
        /// </summary>
        public BarItem GetItemById(string uniqueId)
        {
            BarItem item = null;
            foreach (DictionaryEntry de in this.itemTable)
            {
                BarItem bi = de.Value as BarItem;
                if (null != bi && bi.Id == GetId(uniqueId))
                {
                    item = bi;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// Sets Enabled on every manager item with that numeric id, not only on the first.
        /// </summary>
        public void Activate(bool active, int id)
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
        /// Setting it also sets AccessibleName, so accessibility clients see the same value as the
        /// control's name.
        /// </summary>
        public string AutomationID
        {
            get
            {
                return this.automationId;
            }
            set
            {
                this.automationId = value;
                base.AccessibleName = this.automationId;
            }
        }

        #endregion

        #region Protected Events

        private string automationId;
        /// <summary>
        /// Maps item names to BarItems, for every item created from the description or by AddTool;
        /// used to resolve links by name.
        /// </summary>
        protected Hashtable itemTable;
        /// <summary>
        /// Maps unique-id strings to numeric item ids; filled by the BarIdentifier section and by
        /// AddTool.
        /// </summary>
        protected Hashtable identifier;
        /// <summary>
        /// Maps each sub-menu BarItem to its BarContentTree, plus the Tools tree under the int key
        /// 0.
        /// </summary>
        protected Hashtable toolTable;
        /// <summary>
        /// Maps repository item names to RepositoryItems, which edit items reference as "[name]".
        /// </summary>
        protected Hashtable repositoryTable;
        /// <summary>
        /// Holds the top-level menu ids from the Popups attributes, in order.
        /// </summary>
        protected ArrayList popupPosList;
        /// <summary>
        /// Maps each PopupMenu to its BarContentTree.
        /// </summary>
        protected Hashtable contextTable;
        protected BarType barType;
        protected XmlNamespaceManager nsmgr;
        protected XmlNode domRootNode;
        /// <summary>
        /// Stays -1 until CreateBar records the first top-level sub-menu without a parent in a menu
        /// bar.
        /// </summary>
        protected int rootId;
        protected BarDockControl barDockControlTop;
        protected BarDockControl barDockControlBottom;
        protected BarDockControl barDockControlLeft;
        protected BarDockControl barDockControlRight;
        protected Bar bar;
        protected BarManager barManager;
        protected BarAndDockingController barAndDockingController;
        protected System.ComponentModel.IContainer components;
        /// <summary>
        /// These values are compared with the element names passed as names[0] in Initialize.
        /// </summary>
        private const string repositoryTag = "Repositories";
        private const string itemTag = "Items";
        private const string popupTag = "Popups";
        private const string contextTag = "Context";

        #endregion

        #region Public Delegates

        /// <summary>
        /// Write-only, like the other properties in this region: the getter returns an empty entry.
        /// The setter takes the item's numeric id as key and the wanted checked state as value; ids
        /// that are not BarCheckItemExtension items are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public DictionaryEntry CheckItem
        {
            get
            {
                return new DictionaryEntry();
            }
            set
            {
                int id = Convert.ToInt32(value.Key);
                bool b = Convert.ToBoolean(value.Value);
                BarCheckItemExtension bcie = GetItemsByIdFromManager(id) as BarCheckItemExtension;
                if (null != bcie)
                {
                    // NotificationAllowed is cleared before the state is compared; when the state
                    // already matches, it is set back and nothing else changes.
                    bcie.NotificationAllowed = false;
                    if (bcie.Checked == b)
                    {
                        bcie.NotificationAllowed = true;
                        return;
                    }
                    else
                    {
                        bcie.BeginUpdate();
                        bcie.Checked = b;
                        bcie.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Setting it enables or disables every item in the manager by passing one entry per item
        /// to EnableItem; the getter always returns false.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnableItems
        {
            get
            {
                return false;
            }
            set
            {
                foreach (BarItem i in BarManager.Items)
                {
                    DictionaryEntry entry = new DictionaryEntry();
                    entry.Key = i.Id;
                    entry.Value = value;
                    this.EnableItem = entry;
                }
            }
        }

        /// <summary>
        /// Shows or hides the whole bar rather than individual items; the getter always returns
        /// false.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool VisibleItems
        {
            get
            {
                return false;
            }
            set
            {
                this.Bar.BeginUpdate();
                this.Bar.Visible = value;
                this.Bar.EndUpdate();
            }
        }

        /// <summary>
        /// The key is the numeric id and the value the wanted visibility: true maps to Always and
        /// false to Never. Unknown ids are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public DictionaryEntry VisibleItem
        {
            get
            {
                return new DictionaryEntry();
            }
            set
            {
                int id = Convert.ToInt32(value.Key);
                bool visible = Convert.ToBoolean(value.Value);
                BarItem btnItem = GetItemsByIdFromManager(id);
                if (null != btnItem)
                {
                    btnItem.BeginUpdate();
                    btnItem.Visibility = (visible) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnItem.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The key is the numeric id and the value the enabled state; unknown ids are ignored.
        /// Convert.ToBoolean also accepts strings such as "true".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public DictionaryEntry EnableItem
        {
            get
            {
                return new DictionaryEntry();
            }
            set
            {
                int id = Convert.ToInt32(value.Key);
                bool enabled = Convert.ToBoolean(value.Value);
                BarItem btnItem = GetItemsByIdFromManager(id);
                if (null != btnItem)
                {
                    btnItem.BeginUpdate();
                    btnItem.Enabled = enabled;
                    btnItem.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The key is an area name, and the value must be a boxed bool because the cast throws
        /// otherwise. Without an area manager the value is ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public DictionaryEntry EnableArea
        {
            get
            {
                return new DictionaryEntry();
            }
            set
            {
                if (null != areaManager)
                {
                    areaManager.EnableArea(value.Key as string, (bool)value.Value);
                }
            }
        }

        /// <summary>
        /// Same contract as EnableArea, applied to visibility.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public DictionaryEntry VisibleArea
        {
            get
            {
                return new DictionaryEntry();
            }
            set
            {
                if (null != areaManager)
                {
                    areaManager.VisibleArea(value.Key as string, (bool)value.Value);
                }
            }
        }

        /// <summary>
        /// Runs the full load from the repository's description, images and areas. The getter
        /// returns a new empty BarRepository, not the last one that was set.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public IBarRepository InitBar
        {
            get
            {
                return new BarRepository(string.Empty, null, null, null, null);
            }
            set
            {
                BarManager.BeginUpdate();
                this.Initialize(value.Description, value.Images, value.Areas);
                BarManager.EndUpdate();
            }
        }

        /// <summary>
        /// Takes a Hashtable of numeric ids to hint texts and applies it between BeginUpdate and
        /// EndUpdate of the manager.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public Hashtable UpdateBarHints
        {
            get
            {
                return new Hashtable();
            }
            set
            {
                BarManager.BeginUpdate();
                UpdateHints(value);
                BarManager.EndUpdate();
            }
        }

        /// <summary>
        /// Same as UpdateBarHints, applied to captions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public Hashtable UpdateBarCaptions
        {
            get
            {
                return new Hashtable();
            }
            set
            {
                BarManager.BeginUpdate();
                UpdateCaptions(value);
                BarManager.EndUpdate();
            }
        }

        /// <summary>
        /// Takes a Hashtable of numeric ids to IDictionaries of int values and texts;
        /// UpdateRepositoryItems describes how it is applied.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public Hashtable UpdateBarRepositoryItems
        {
            get
            {
                return new Hashtable();
            }
            set
            {
                BarManager.BeginUpdate();
                UpdateRepositoryItems(value);
                BarManager.EndUpdate();
            }
        }

        /// <summary>
        /// The key is the numeric id and the value the int value to select in the combo box.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public DictionaryEntry SelectedIndex
        {
            get
            {
                return new DictionaryEntry();
            }
            set
            {
                BarManager.BeginUpdate();
                UpdateSelectedItem(value);
                BarManager.EndUpdate();
            }
        }

        #endregion

        #region ITestAutomation Members

        public event ClickEventHandler CustomClickEvent;

        public event CheckEventHandler CustomCheckEvent;

        public event EventHandler CustomSelectedChangedEvent;

        /// <summary>
        /// Wired to every item click of the manager. Only button items are forwarded, and only
        /// while CustomClickEvent has subscribers.
        /// </summary>
        protected virtual void OnItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item is BarButtonItem && null != CustomClickEvent)
            {
                BarButtonItem bbi = e.Item as BarButtonItem;
                // The first bar's control receives focus before the event is raised.
                if (bbi.Manager.Bars.Count > 0)
                {
                    bbi.Manager.Bars[0].GetBarControl().Focus();
                    bbi.Manager.Bars[0].GetBarControl().Select();
                }
                CustomClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Hooked to each check item created by Initialize or AddTool. It forwards only while
        /// CustomCheckEvent has subscribers, after focusing the first bar's control.
        /// </summary>
        protected virtual void OnCheckChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item is BarCheckItem && null != CustomCheckEvent)
            {
                BarCheckItem bci = e.Item as BarCheckItem;
                if (bci.Manager.Bars.Count > 0)
                {
                    bci.Manager.Bars[0].GetBarControl().Focus();
                    bci.Manager.Bars[0].GetBarControl().Select();
                }
                CustomCheckEvent(sender, e);
            }
        }

        /// <summary>
        /// Hooked to each edit item created by Initialize; only editors of type
        /// ImageComboBoxRepositoryItemExtension are forwarded.
        /// </summary>
        protected virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            if (sender is BarEditItem && null != this.CustomSelectedChangedEvent)
            {
                RepositoryItem ri = (sender as BarEditItem).Edit;
                if (ri is ImageComboBoxRepositoryItemExtension)
                {
                    this.CustomSelectedChangedEvent(sender, e);
                }
            }
        }

        #endregion

        /// <summary>
        /// Once the dock control's handle exists, and on each size change below, the control's
        /// height follows the dock control, so the control is exactly as tall as the bar area.
        /// </summary>
        private void barDockControlTop_HandleCreated(object sender, System.EventArgs e)
        {
            base.Height = barDockControlTop.Height;
        }

        private void barDockControlTop_SizeChanged(object sender, System.EventArgs e)
        {
            base.Height = this.barDockControlTop.Height;
        }
    }
}
