namespace PrireLin.BaseLib.CALTEZO.Interfaces.Printing
{
	/// <summary>
	/// Display configuration of the view being printed. The base library only passes it on; each
	/// module defines what its configuration holds and casts to its own type.
	/// </summary>
	public interface IDisplayConfigurationBase
	{
	}
}
