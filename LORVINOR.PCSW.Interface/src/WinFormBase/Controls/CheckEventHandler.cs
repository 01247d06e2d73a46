/*
 * Handler for DevExpress bar item check events, with the same shape as the click handler.
 */
using DevExpress.XtraBars;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void CheckEventHandler(object sender, ItemClickEventArgs args);
}
