/*
 * Handler receiving the DevExpress tree node that became selected.
 */
using DevExpress.XtraTreeList.Nodes;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void SelectedNodeChangeEventHandler(object sender, TreeListNode node);
}
