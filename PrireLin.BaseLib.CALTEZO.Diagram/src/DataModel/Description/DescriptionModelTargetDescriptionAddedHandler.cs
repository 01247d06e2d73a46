using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	/// <summary>
	/// Raised with the target description just added.
	/// </summary>
	public delegate void DescriptionModelTargetDescriptionAddedHandler (DescriptionModel sender,
		TargetDescriptionModel targetDesc);
}
