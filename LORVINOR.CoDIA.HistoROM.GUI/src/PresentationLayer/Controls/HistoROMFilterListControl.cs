/*
 * Keeps the filter list in step with a repository update. After the base update, it looks under
 * the root node for the tree node whose id matches the repository's UniqueId. If that node exists,
 * it copies the checked flag to the node's check state, records the visibility flag and redraws
 * the control.
 */
using System.Collections;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;


namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls
{
    public class HistoROMFilterListControl : FilterListControl
    {
        protected override void OnUpdateNode(ITreeListRepository newTreeListRepository)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            DbC.RequireParameterNotNull(newTreeListRepository);

            base.OnUpdateNode(newTreeListRepository);

            //Filterlist nachfuehren
            DevExpress.XtraTreeList.Nodes.TreeListNode node = base.GetNode(this.rootNode, newTreeListRepository.UniqueId);
            if (node != null)
            {
                this.CheckNode(node, newTreeListRepository.IsChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);

                // The entry pairs the node's UniqueId with its boxed IsVisible value.
                base.VisibleNode = new DictionaryEntry(newTreeListRepository.UniqueId, (object)newTreeListRepository.IsVisible);

                this.Refresh();
            }
        }
    }
}
