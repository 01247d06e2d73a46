using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Globale Kurve hinzugefügt.
	/// </summary>
	public delegate void ContentModelGlobalCurveAddedHandler (ContentModel sender, CurveModel curve);
}
