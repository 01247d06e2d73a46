using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries the cyclic read settings between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoCyclicReadSettingsValue
	{
		/// <summary>
		/// The carried BoCyclicReadSettings.
		/// </summary>
		BoCyclicReadSettings Value { get; }
	}
}
