/*
 * Five identifiers counted up from int.MinValue + 1, so every one is a large negative number.
 */
namespace PrireLin.BaseLib.CALTEZO.Enumeration
{
	
	#region BaseSubscriptionID Enum definition
	
	public enum BaseSubscriptionID
	{
		Value					= int.MinValue + 1,
		Label					= int.MinValue + 2,
		Unit					= int.MinValue + 3,
		Help					= int.MinValue + 4,
		OutOfRangeText			= int.MinValue + 5
	}
	
	#endregion
}
