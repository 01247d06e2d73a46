namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// Kind of CoDIA value asked for when reading the total number of records of the data set (read as a U32Value) between the envelope curve business logic
	/// and its user interface.
	/// </summary>
	public interface IBoRecordTotalValue
	{
	}
}
