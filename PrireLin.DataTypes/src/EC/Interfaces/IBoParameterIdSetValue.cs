using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries the set of custom parameter ids between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoParameterIdSetValue
	{
		/// <summary>
		/// The carried BoParameterIdSet.
		/// </summary>
		BoParameterIdSet Value { get; }
	}
}
