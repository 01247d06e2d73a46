using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries the descriptor data of a curve set between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoCurveSetDescDataValue
	{
		/// <summary>
		/// The carried BoCurveSetDescData.
		/// </summary>
		BoCurveSetDescData Value { get; }
	}
}
