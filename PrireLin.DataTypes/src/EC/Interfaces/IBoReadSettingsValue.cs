using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries the read settings between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoReadSettingsValue
	{
		/// <summary>
		/// The carried BoReadSettings.
		/// </summary>
		BoReadSettings Value { get; }
	}
}
