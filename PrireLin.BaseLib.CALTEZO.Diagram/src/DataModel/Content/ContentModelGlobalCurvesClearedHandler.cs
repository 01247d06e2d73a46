/*
 * Callback signature receiving only the ContentModel whose global curves were cleared.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void ContentModelGlobalCurvesClearedHandler (ContentModel sender);
}
