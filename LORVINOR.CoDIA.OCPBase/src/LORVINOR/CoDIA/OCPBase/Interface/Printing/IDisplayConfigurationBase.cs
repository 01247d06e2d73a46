namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// Display configuration of the view being printed. The base library only passes it on
	/// (print manager, print settings); each module defines what its configuration holds and casts
	/// to its own type.
	/// </summary>
	public interface IDisplayConfigurationBase
	{
	}
}
