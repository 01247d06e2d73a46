/*
 * Builds a check-box tree of filters from the repositories the view model sends to OnUpdateNode
 * and OnUpdateNodes, and keeps each node's check state in its StateImageIndex. CheckNode pushes a
 * state down to every descendant, then recomputes each ancestor from its children, so partly
 * checked parents follow from their children. The three check images are drawn in code when the
 * list is made, in the same order as the index constants. AttachView binds the list to a
 * FilterListView of the root view; DetachView undoes it and allows a new attach.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// List of filters with a check box each: the first entry without a parent becomes the root
    /// node, the others its children. The check box is the state image (0 unchecked, 1 checked,
    /// 2 partly checked); a click on it raises StateImageClick, the space key StateNodeChanged.
    /// </summary>
    public class FilterListControl : TreeListControlBase, IControl
    {
        /// <summary>
        /// Indexes into the image list from CreateCheckImages; the order of its ButtonState array
        /// must match these values.
        /// </summary>
        private const int Unchecked = 0;
        private const int Checked = 1;
        private const int Indeterminate = 2;

        /// <summary>The root of the filter entries; null until the first entry arrives.</summary>
        protected TreeListNode rootNode;

        private IView view;

        public FilterListControl()
        {
            // One column fed by the repository label; OnUpdateNode and RecalcLayout reach it only
            // as Columns[0].
            this.Columns.Add().FieldName = "Label";
            this.Columns[0].VisibleIndex = 0;
            this.Columns[0].Visible = true;
            this.StateImageList = CreateCheckImages();
        }

        /// <summary>Sets the check box of a node, of all its children, and updates its parents.</summary>
        public void CheckNode(TreeListNode node, CheckState state)
        {
            if (node == null)
            {
                return;
            }
            SetState(node, state);
            // Runs after the subtree is set, so each ancestor is computed from children that are
            // already final. Example: checking one of three children of the root makes the root
            // Indeterminate.
            for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                parent.StateImageIndex = StateOfChildren(parent);
            }
            this.Invalidate();
        }

        /// <summary>The check state a node shows.</summary>
        public CheckState GetCheckState(TreeListNode node)
        {
            // Any index other than 0 or 1 reads as Indeterminate.
            if (node == null || node.StateImageIndex == Unchecked)
            {
                return CheckState.Unchecked;
            }
            return node.StateImageIndex == Checked ? CheckState.Checked : CheckState.Indeterminate;
        }

        /// <summary>Fits the label column to the width of the list.</summary>
        public void RecalcLayout()
        {
            if (this.Columns.Count > 0)
            {
                // Example: a client width of 300 gives a 260 wide column; below 60 the width stays
                // at 20.
                this.Columns[0].Width = Math.Max(20, this.ClientSize.Width - 40);
            }
            this.Invalidate();
        }

        protected override void OnUpdateNode(ITreeListRepository newTreeListRepository)
        {
            if (newTreeListRepository == null)
            {
                return;
            }
            // the root is gone once the nodes were cleared (InitNodes, ClearAllNodes)
            if (this.rootNode != null && this.Nodes.IndexOf(this.rootNode) < 0)
            {
                this.rootNode = null;
            }
            // A node found for the UniqueId is updated in place; otherwise a new node is appended.
            TreeListNode node = this.GetNode(this.rootNode, newTreeListRepository.UniqueId);
            if (node == null)
            {
                // A second parentless entry becomes a child of the root. An entry with a parent
                // that arrives before any root goes to the top level and is not the root.
                bool isRoot = this.rootNode == null && !newTreeListRepository.HasParent;
                node = this.AppendNode(new object[] { newTreeListRepository.Label }, isRoot ? null : this.rootNode);
                if (isRoot)
                {
                    this.rootNode = node;
                }
                if (this.rootNode != null)
                {
                    this.rootNode.Expanded = true;
                }
            }
            else
            {
                node.SetValue(this.Columns[0], newTreeListRepository.Label);
            }
            node.Tag = newTreeListRepository;
            // Only checked or unchecked comes from the repository; the parents' states are left as
            // they are.
            node.StateImageIndex = newTreeListRepository.IsChecked ? Checked : Unchecked;
            node.Visible = newTreeListRepository.IsVisible;
        }

        protected override void OnUpdateNodes(ITreeListRepositoryList newTreeListRepositorys)
        {
            if (newTreeListRepositorys == null || newTreeListRepositorys.TreeListRepositorys == null)
            {
                return;
            }
            // Entries are handled in list order, so the root entry must come before the entries
            // meant to sit under it.
            foreach (ITreeListRepository rep in newTreeListRepositorys.TreeListRepositorys)
            {
                this.OnUpdateNode(rep);
            }
        }

        private static void SetState(TreeListNode node, CheckState state)
        {
            // Indeterminate is written to every descendant as well, not just to the node.
            node.StateImageIndex = state == CheckState.Checked ? Checked : (state == CheckState.Unchecked ? Unchecked : Indeterminate);
            foreach (TreeListNode child in node.Nodes)
            {
                SetState(child, state);
            }
        }

        private static int StateOfChildren(TreeListNode parent)
        {
            // Example: children 1, 0, 1 give a count of 2 out of 3, so Indeterminate; all 1 gives
            // Checked; any child at 2 returns Indeterminate at once. A node without children gives
            // Unchecked.
            int checkedCount = 0;
            foreach (TreeListNode child in parent.Nodes)
            {
                if (child.StateImageIndex == Indeterminate)
                {
                    return Indeterminate;
                }
                if (child.StateImageIndex == Checked)
                {
                    checkedCount++;
                }
            }
            if (checkedCount == 0)
            {
                return Unchecked;
            }
            return checkedCount == parent.Nodes.Count ? Checked : Indeterminate;
        }

        private static ImageList CreateCheckImages()
        {
            ImageList images = new ImageList();
            images.ImageSize = new Size(14, 14);
            // The three bitmaps land at indexes 0, 1 and 2: an empty box, a black tick, and a gray
            // tick for partly checked.
            foreach (ButtonState state in new ButtonState[] { ButtonState.Normal, ButtonState.Checked, ButtonState.Inactive | ButtonState.Checked })
            {
                Bitmap bitmap = new Bitmap(14, 14);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.Black, 1, 1, 11, 11);
                    if ((state & ButtonState.Checked) != 0)
                    {
                        Pen pen = (state & ButtonState.Inactive) != 0 ? Pens.Gray : Pens.Black;
                        g.DrawLine(pen, 3, 7, 6, 10);
                        g.DrawLine(pen, 6, 10, 11, 3);
                    }
                }
                images.Images.Add(bitmap);
            }
            return images;
        }

        public bool GetIsHandleCreated()
        {
            return this.IsHandleCreated;
        }

        public IntPtr GetHandle()
        {
            return this.Handle;
        }

        /// <summary>
        /// The list holds no child controls, so there is nothing to lay out.
        /// </summary>
        public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
        }

        public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
        {
            if (null == rootView || null != this.view)
            {
                return;
            }
            // Because of the guard above, a second attach does nothing until DetachView clears the
            // view.
            FilterListView newView = new FilterListView(GetType(), viewModelRef, areaId, supportTooltip);
            newView.AttachComponent(this);
            this.view = newView;
            rootView.AttachToModel(this.view, true);
        }

        public void DetachView(IRootView rootView)
        {
            if (null != rootView && null != this.view)
            {
                rootView.DetachFromModel(this.view);
                // The view is first removed from the model, then released from the list, and then
                // cleared so that AttachView can run again.
                this.view.DetachComponent();
                this.view = null;
            }
        }
    }
}
