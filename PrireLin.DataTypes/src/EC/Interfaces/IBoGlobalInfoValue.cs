using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries the global info of a data set between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoGlobalInfoValue
	{
		/// <summary>
		/// The carried BoGlobalInfo.
		/// </summary>
		BoGlobalInfo Value { get; }
	}
}
