using System;

using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    /// <summary>
    /// View of a tree list control; its model is a TreeListViewModel unless a derived view makes
    /// another one.
    /// </summary>
    public class TreeListView : ViewBase
    {
        public TreeListView()
            : base()
        {
        }

        public TreeListView(System.Type treeListType, string refId, string areaId, bool supportToolTip)
            : base(treeListType, refId, areaId, supportToolTip)
        {
        }

        public TreeListView(System.Type treeListType, IViewModel model, bool supportToolTip)
            : base(treeListType, model, supportToolTip)
        {
        }

        protected override IViewModel OnCreateViewModel(string refId, string areaRefId)
        {
            return new TreeListViewModel(refId, areaRefId);
        }
    }
}
