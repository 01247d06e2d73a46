using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries the list of curve set ids between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoCurveSetIdListValue
	{
		/// <summary>
		/// The carried BoCurveSetIdList.
		/// </summary>
		BoCurveSetIdList Value { get; }
	}
}
