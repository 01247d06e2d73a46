using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Collections;
using DevExpress.Utils;

namespace LORVINOR.PCSW.Controls
{
    /// <summary>
    /// Tree list driven through assign-only properties, each forwarding to a virtual On... method
    /// that derived classes may override. Lookups by UniqueId only match nodes tagged with an
    /// ITreeListRepository and columns tagged with an IListColumnRepository.
    /// </summary>
    public class TreeListControlBase : TreeList, ITreeControl, ITestAutomation
    {
        private string automationId;

        public event StateNodeChangeEventHandler StateNodeChanged;

        public virtual event SelectedNodeChangeEventHandler SelectedNodeChanged;

        protected TreeListControlBase()
        {
            this.InitializeComponent();
        }

        #region Virtual Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ClearAllNodes
        {
            // Always reads false. Only assigning true has an effect, clearing every node.
            get { return false; }
            set
            {
                if (value)
                {
                    this.ClearNodes();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public ITreeListRepository[] InitNodes
        {
            get { return null; }
            set
            {
                // Existing nodes are cleared first. The adds are wrapped in BeginUpdate/EndUpdate
                // so the tree redraws once, not once per entry.
                this.ClearNodes();
                this.BeginUpdate();
                foreach (ITreeListRepository repository in value)
                {
                    // Each entry goes through OnUpdateNode, which does nothing in this class, so
                    // nodes only appear when a derived class overrides it.
                    UpdateNode = repository;
                }
                this.EndUpdate();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public DictionaryEntry VisibleNode
        {
            get
            {
                // Reading always returns an empty entry. Only assignment acts.
                return new DictionaryEntry();
            }
            set
            {
                VisibleTreeNode(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public DictionaryEntry VisibleColumn
        {
            get
            {
                // Reading always returns an empty entry. Only assignment acts.
                return new DictionaryEntry();
            }
            set
            {
                VisibleTreeColumn(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public ITreeListRepository UpdateNode
        {
            get
            {
                // Reading returns a fresh placeholder built from -1 and empty values. Only
                // assignment acts.
                return new TreeListRepository(-1, String.Empty, Color.Empty, null, false, false, false, false);
            }
            set
            {
                UpdateTreeNode(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public ITreeListRepositoryList UpdateNodes
        {
            get { return null; }
            set
            {
                UpdateTreeNodes(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public IListColumnRepository UpdateColumn
        {
            get
            {
                return new ListColumnRepository(-1, String.Empty, String.Empty, 0, 0, -1);
            }
            set
            {
                UpdateTreeColumn(value);
            }
        }

        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // TreeListControlBase
            //
            this.FocusedNodeChanged += new FocusedNodeChangedEventHandler(OnFocusedNodeChanged);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        #region MakeMeVisibleOverride
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }
        #endregion
        #region Virtual Methods

        /// <summary>
        /// Updates the tree Node.
        /// </summary>
        /// <param name="newTreeListRepository">New tree node repository that represents the new status of the node.</param>
        protected virtual void OnUpdateNode(ITreeListRepository newTreeListRepository)
        {
            //virtual	
        }

        /// <summary>
        /// Updates the tree Nodes.
        /// </summary>
        /// <param name="newTreeListRepositorys">Collection of New tree node repositorys that represents the new status of each node.</param>
        protected virtual void OnUpdateNodes(ITreeListRepositoryList newTreeListRepositorys)
        {
            //virtual
        }

        /// <summary>
        /// Raises SelectedNodeChanged when the focused node holds a tree node repository.
        /// </summary>
        /// <param name="sender">The tree list.</param>
        /// <param name="e">Focused node change arguments.</param>
        protected virtual void OnFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // An empty tree, a null node, or a node whose tag is not an ITreeListRepository raises
            // no event.
            if (this.Nodes.Count > 0 && e.Node != null && e.Node.Tag is ITreeListRepository)
            {
                if (SelectedNodeChanged != null)
                    SelectedNodeChanged(this, e.Node);
            }
        }

        /// <summary>
        /// Updates the tree <paramref name="newListColumnRepository"/> information.
        /// </summary>
        /// <param name="newListColumnRepository">Column repository holding the new caption of the column.</param>
        /// <returns>Returns true if process completed</returns>
        protected virtual bool OnUpdateColumn(IListColumnRepository newListColumnRepository)
        {
            TreeListColumn column = this.GetColumn(newListColumnRepository.UniqueId);
            if (column != null)
            {
                IListColumnRepository currentIListColumnRepository = column.Tag as IListColumnRepository;
                if (currentIListColumnRepository != null)
                {
                    // The copy keeps everything from the current repository except Caption, which
                    // comes from the argument. The direct cast throws if ListColumnRepository is
                    // not an ITestAutomation. Example: AutomationID "Tree" and UniqueId 3 give
                    // "Tree.RepositoryColumn.3".
                    IListColumnRepository newIListColumnRepository = new ListColumnRepository(currentIListColumnRepository.UniqueId, newListColumnRepository.Caption, currentIListColumnRepository.FieldName, currentIListColumnRepository.Width, currentIListColumnRepository.MinWidth, currentIListColumnRepository.VisibleIndex);
                    ((ITestAutomation)newIListColumnRepository).AutomationID = String.Format("{0}.RepositoryColumn.{1}", AutomationID, currentIListColumnRepository.UniqueId);
                    column.Tag = newIListColumnRepository;
                    column.Caption = newListColumnRepository.Caption;
                }
            }
            // True whenever the column exists, even if its tag held no repository and nothing
            // changed.
            return (column != null);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // KeyData equals Keys.Space only with no modifier held, so Shift+Space or Ctrl+Space
            // raise nothing. FocusedNode passed to handlers may be null.
            if (this.Nodes.Count > 0 && e.KeyData == Keys.Space)
            {
                if (StateNodeChanged != null)
                    StateNodeChanged(this, this.FocusedNode);
            }
        }

        /// <summary>
        /// Makes the node corresponding to uniqueId visible/invisible
        /// </summary>
        /// <param name="entry">dictionary entry with uniqueId as key, visibility as value</param>
        protected virtual void OnVisibleNode(DictionaryEntry entry)
        {
            // Convert throws if the key is not convertible to int or the value to bool.
            int uniqueId = Convert.ToInt32(entry.Key);
            bool isVisible = Convert.ToBoolean(entry.Value);
            // Each root subtree is searched in turn. The first node with a matching id is changed
            // and the search stops, so later duplicates stay untouched.
            foreach (TreeListNode parentNode in this.Nodes)
            {
                TreeListNode node = GetNode(parentNode, uniqueId);
                if (node != null)
                {
                    // Already in the requested state, so nothing is set.
                    if (isVisible == node.Visible) break;
                    node.Visible = isVisible;
                    break;
                }
            }
        }

        /// <summary>
        /// Makes the column corresponding to uniqueId to have visibleIndex
        /// </summary>
        /// <param name="entry">dictionary entry with uniqueId as key, visibleIndex as value</param>
        protected virtual void OnVisibleColumn(DictionaryEntry entry)
        {
            int uniqueId = Convert.ToInt32(entry.Key);
            int visibleIndex = Convert.ToInt32(entry.Value);
            TreeListColumn column = this.GetColumn(uniqueId);
            // Columns already at the index, or without an IListColumnRepository tag, are left
            // where they are.
            if (column != null && visibleIndex != column.VisibleIndex)
            {
                IListColumnRepository currentIListColumnRepository = column.Tag as IListColumnRepository;
                if (currentIListColumnRepository != null)
                {
                    // The tag is replaced with a copy carrying the new index so it keeps matching
                    // the column's VisibleIndex.
                    column.Tag = new ListColumnRepository(currentIListColumnRepository.UniqueId, currentIListColumnRepository.Caption, currentIListColumnRepository.FieldName, currentIListColumnRepository.Width, currentIListColumnRepository.MinWidth, visibleIndex);
                    column.VisibleIndex = visibleIndex;
                }
            }
        }

        /// <summary>
        /// Assigns the image to the node.
        /// You must override this method to be able to update the
        /// images on the nodes.
        /// </summary>
        /// <param name="e">Node CustomDrawNodeCellEventArgs</param>
        /// <param name="repository">TreeListRepository node</param>
        /// <returns>Image to be painted in the node or null</returns>
        protected virtual Image OnAssignNodeImage(CustomDrawNodeCellEventArgs e, ITreeListRepository repository)
        {
            Image image = null;
            // An explicit image wins over a colour. With neither, null is returned.
            if (repository.Image != null)
            {
                image = repository.Image;
            }
            else if (repository.Color != Color.Empty)
            {
                // The swatch is square and 4 pixels smaller than the cell height, e.g. a height of
                // 20 gives 16x16.
                image = DataHelper.CreateMemoryImage(repository.Color, new Size(e.Bounds.Height - 4, e.Bounds.Height - 4));
            }
            return image;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the root node corresponding to the given uniqueId
        /// </summary>
        /// <param name="uniqueId">the unique id of the node</param>
        /// <returns>the node with the given uniqueId or null</returns>
        protected TreeListNode GetNode(int uniqueId)
        {
            // Root level only, so child nodes are never matched. The first matching root wins.
            TreeListNode retVal = null;
            foreach (TreeListNode node in this.Nodes)
            {
                if (node.Tag is ITreeListRepository && (node.Tag as ITreeListRepository).UniqueId == uniqueId)
                {
                    retVal = node;
                    break;
                }
            }
            return retVal;
        }

        protected TreeListNode GetNode(TreeListNode parentNode, int uniqueId)
        {
            TreeListNode retVal = null;
            // Depth-first, pre-order: the parent is tested, then each child and its subtree in
            // order. A node without an ITreeListRepository tag is skipped with its whole subtree.
            // A null parent gives null.
            if (parentNode != null && parentNode.Tag is ITreeListRepository)
            {
                if ((parentNode.Tag as ITreeListRepository).UniqueId == uniqueId)
                {
                    retVal = parentNode;
                }
                else
                {
                    foreach (TreeListNode node in parentNode.Nodes)
                    {
                        if (node.Tag is ITreeListRepository)
                        {
                            if ((node.Tag as ITreeListRepository).UniqueId == uniqueId)
                            {
                                retVal = node;
                                break;
                            }
                            else
                            {
                                retVal = GetNode(node, uniqueId);
                                if (retVal != null) break;
                            }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gets the column corresponding to the given uniqueId
        /// </summary>
        /// <param name="uniqueId">the unique id of the column</param>
        /// <returns>the column with the given uniqueId or null</returns>
        protected TreeListColumn GetColumn(int uniqueId)
        {
            TreeListColumn retVal = null;
            // The first match wins. Columns without an IListColumnRepository tag never match.
            foreach (TreeListColumn column in this.Columns)
            {
                if (column.Tag is IListColumnRepository && (column.Tag as IListColumnRepository).UniqueId == uniqueId)
                {
                    retVal = column;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Makes the node corresponding to uniqueId visible/invisible
        /// </summary>
        /// <param name="entry">dictionary entry with uniqueId as key, visibility as value</param>
        private void VisibleTreeNode(DictionaryEntry entry)
        {
            OnVisibleNode(entry);
        }

        /// <summary>
        /// Makes the column corresponding to uniqueId to have visibleIndex
        /// </summary>
        /// <param name="entry">dictionary entry with uniqueId as key, visibleIndex as value</param>
        private void VisibleTreeColumn(DictionaryEntry entry)
        {
            OnVisibleColumn(entry);
        }

        /// <summary>
        /// Updates the tree Node.
        /// </summary>
        /// <param name="treeListRepository">New tree node repository that represents the new status of the node.</param>
        private void UpdateTreeNode(ITreeListRepository treeListRepository)
        {
            OnUpdateNode(treeListRepository);
        }

        /// <summary>
        /// Updates the tree Nodes.
        /// </summary>
        /// <param name="treeListRepositoryList">Collection of tree node repositorys that represents the new status of each node.</param>
        private void UpdateTreeNodes(ITreeListRepositoryList treeListRepositoryList)
        {
            OnUpdateNodes(treeListRepositoryList);
        }

        /// <summary>
        /// Updates the tree column information.
        /// </summary>
        /// <param name="listColumnRepository">Column Repository object representing the column information to update</param>
        private void UpdateTreeColumn(IListColumnRepository listColumnRepository)
        {
            OnUpdateColumn(listColumnRepository);
        }

        #endregion

        #region ITestAutomation Members
        [Browsable(false)]
        public string AutomationID
        {
            get
            {
                return automationId;
            }
            set
            {
                // Mirrored into AccessibleName so UI automation can find the tree by this id.
                automationId = value;
                this.AccessibleName = automationId;
            }
        }
        #endregion
    }
}
