/*
 * Handler for DevExpress bar item clicks, taking ItemClickEventArgs.
 */
using DevExpress.XtraBars;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void ClickEventHandler(object sender, ItemClickEventArgs args);
}
