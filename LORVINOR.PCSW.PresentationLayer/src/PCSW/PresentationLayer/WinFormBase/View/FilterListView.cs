using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    /// <summary>
    /// View of a FilterListControl: StateCheck toggles the check box of a node and sends the
    /// TreeList.StateCheck command with the node's unique id and its new state.
    /// </summary>
    public class FilterListView : TreeListView
    {
        public FilterListView()
            : base()
        {
        }

        public FilterListView(System.Type treeListType, string refId, string areaId, bool supportToolTip)
            : base(treeListType, refId, areaId, supportToolTip)
        {
        }

        public FilterListView(System.Type treeListType, IViewModel model, bool supportToolTip)
            : base(treeListType, model, supportToolTip)
        {
        }

        /// <summary>
        /// Toggles the check box of the node and reports it: the command value is
        /// "StateCheck" + reference id, holding (unique id, checked).
        /// </summary>
        public void StateCheck(TreeListNode node)
        {
            FilterListControl control = ComponentElement as FilterListControl;
            // the form passes a clicked child as its parent: the child clicked is the focused one
            if (control != null && control.FocusedNode != null && node != null && control.FocusedNode.ParentNode == node)
            {
                node = control.FocusedNode;
            }
            ITreeListRepository repository = node == null ? null : node.Tag as ITreeListRepository;
            if (control == null || repository == null)
            {
                return;
            }
            bool isChecked = control.GetCheckState(node) != CheckState.Checked;
            control.CheckNode(node, isChecked ? CheckState.Checked : CheckState.Unchecked);

            ITreeListViewModel treeListViewModel = GetModel() as ITreeListViewModel;
            if (treeListViewModel != null)
            {
                InvokePCSWCommand(new PCSWEventArgsCommand(Commands.TreeList.StateCheck,
                    new PCSWValueDictionaryEntry("StateCheck" + treeListViewModel.ReferenceId, new DictionaryEntry(repository.UniqueId, isChecked)),
                    new EhAction(treeListViewModel.ExecuteClick), new Func(treeListViewModel.CanClick)));
            }
        }
    }
}
