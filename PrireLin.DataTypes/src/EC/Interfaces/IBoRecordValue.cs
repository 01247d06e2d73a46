using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// CoDIA value that carries a record (the curves and parameters read at one time) between the envelope curve business logic and its user
	/// interface.
	/// </summary>
	public interface IBoRecordValue
	{
		/// <summary>
		/// The carried BoRecord.
		/// </summary>
		BoRecord Value { get; }
	}
}
