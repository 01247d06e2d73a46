/*
 * Holds the node and column data of a tree list control and publishes each change under the
 * matching control property name, so the bound control reads the new value through the Access
 * property. Whole sets go in through InitNodes and InitColumns, single changes through the Access
 * setters, and removal through RemoveNode. Each path stores the value before calling Publish, so
 * the control reads the value just set. BindProperties must have linked the control, after the
 * base's standard properties, before any of this reaches it. Click commands are forwarded to the
 * event sink under the base enable and lock check.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel
{
    /// <summary>
    /// View model of a tree list. Nodes and columns arrive as repositories and are published to
    /// the tree list control property of the same name (InitNodes, UpdateNode, UpdateNodes,
    /// VisibleNode, ClearAllNodes, InitColumns, UpdateColumn, VisibleColumn, RemoveNode).
    /// </summary>
    public class TreeListViewModel : ViewModelBase, ITreeListViewModel
    {
        /// <summary>
        /// Even entries are control property names and odd entries are the model properties read
        /// for them. Publish takes the even index, so reordering the pairs breaks every Publish
        /// call below.
        /// </summary>
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "ClearAllNodes", "AccessClearAllNodes",
                                                "InitNodes",     "AccessInitNodes",
                                                "UpdateNode",    "AccessUpdateNode",
                                                "UpdateNodes",   "AccessUpdateNodes",
                                                "VisibleNode",   "AccessVisibleNode",
                                                "InitColumns",   "AccessInitColumns",
                                                "UpdateColumn",  "AccessUpdateColumn",
                                                "VisibleColumn", "AccessVisibleColumn",
                                                "RemoveNode",    "AccessRemoveNode"
                                            };

        private bool clearAllNodes;
        private ITreeListRepository[] initNodes;
        private ITreeListRepository updateNode;
        private ITreeListRepositoryList updateNodes;
        private DictionaryEntry visibleNode;
        private IListColumnRepository[] initColumns;
        private IListColumnRepository updateColumn;
        private DictionaryEntry visibleColumn;
        private ITreeListRepository removeNode;

        public TreeListViewModel()
            : this(string.Empty, string.Empty)
        {
        }

        public TreeListViewModel(string refId, string areaRefId)
            : base(refId, areaRefId)
        {
        }

        public override IDictionary BindProperties(IContainer container, IDictionary table, IView view)
        {
            table = base.BindProperties(container, table, view);
            if (view != null && view.IsUIComponent())
            {
                BindPairs(container, table, view.ComponentElement as Control, LINKPROPERTIES);
            }
            return table;
        }

        /// <summary>
        /// The index selects the control property name. For example, Publish(16) raises the change
        /// for LINKPROPERTIES[16], which is "RemoveNode".
        /// </summary>
        private void Publish(int index)
        {
            FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[index]));
        }

        #region Nodes

        /// <summary>
        /// Assigning true clears the tree.
        /// </summary>
        public bool AccessClearAllNodes
        {
            get { return clearAllNodes; }
            set
            {
                // The change is published for both true and false, so the control sees every
                // assignment.
                clearAllNodes = value;
                Publish(0);
            }
        }

        public ITreeListRepository[] AccessInitNodes
        {
            get { return initNodes; }
        }

        /// <summary>
        /// Replaces all nodes of the tree by the given ones.
        /// </summary>
        public void InitNodes(ITreeListRepository[] nodes)
        {
            // A null array becomes an empty one, so the control is sent an empty set rather than
            // null. Index 2 is "InitNodes".
            initNodes = (nodes == null) ? new ITreeListRepository[0] : nodes;
            Publish(2);
        }

        /// <summary>
        /// Adds (or updates) one node.
        /// </summary>
        public void InitNode(ITreeListRepository node)
        {
            // Goes through the setter, so the node is published as "UpdateNode" just like a direct
            // assignment.
            AccessUpdateNode = node;
        }

        public ITreeListRepository AccessRemoveNode
        {
            get { return removeNode; }
        }

        /// <summary>
        /// Removes one node from the tree.
        /// </summary>
        public void RemoveNode(ITreeListRepository node)
        {
            // The node is stored before Publish(16), so the control reading AccessRemoveNode gets
            // this node.
            removeNode = node;
            Publish(16);
        }

        public ITreeListRepository AccessUpdateNode
        {
            get { return updateNode; }
            set
            {
                // Unlike the radio group item setters, a null value is published here too.
                updateNode = value;
                Publish(4);
            }
        }

        public ITreeListRepositoryList AccessUpdateNodes
        {
            get { return updateNodes; }
            set
            {
                updateNodes = value;
                Publish(6);
            }
        }

        /// <summary>
        /// Key: unique id of a node, value: whether it is shown.
        /// </summary>
        public DictionaryEntry AccessVisibleNode
        {
            get { return visibleNode; }
            set
            {
                visibleNode = value;
                Publish(8);
            }
        }

        #endregion

        #region Columns

        public IListColumnRepository[] AccessInitColumns
        {
            get { return initColumns; }
        }

        /// <summary>
        /// Replaces the columns of the tree by the given ones.
        /// </summary>
        public void InitColumns(IListColumnRepository[] columns)
        {
            // As with nodes, null becomes an empty array. Index 10 is "InitColumns".
            initColumns = (columns == null) ? new IListColumnRepository[0] : columns;
            Publish(10);
        }

        public IListColumnRepository AccessUpdateColumn
        {
            get { return updateColumn; }
            set
            {
                updateColumn = value;
                Publish(12);
            }
        }

        /// <summary>
        /// Key: unique id of a column, value: its visible index.
        /// </summary>
        public DictionaryEntry AccessVisibleColumn
        {
            get { return visibleColumn; }
            set
            {
                visibleColumn = value;
                Publish(14);
            }
        }

        #endregion

        #region Commands

        public virtual bool CanClick()
        {
            // Returns true only while enabled and not locked. ExecuteClick sends nothing when no
            // event sink is set or the command is null.
            return CanExecute();
        }

        public virtual void ExecuteClick(ICommand parameter)
        {
            SendCommand(parameter);
        }

        #endregion
    }
}
