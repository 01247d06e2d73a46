/*
 * Handler receiving the DevExpress tree node whose state changed.
 */
using DevExpress.XtraTreeList.Nodes;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void StateNodeChangeEventHandler(object sender, TreeListNode node);
}
