using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	/// <summary>
	/// Raised with the target description just removed.
	/// </summary>
	public delegate void DescriptionModelTargetDescriptionRemovedHandler (DescriptionModel sender,
		TargetDescriptionModel targetDesc);
}
