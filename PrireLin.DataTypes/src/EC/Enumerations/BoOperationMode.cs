namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Operation mode of the envelope curve module.
	/// </summary>
	public enum BoOperationMode
	{
		Off,
		LocalOperation,
		Operate,
		Diagnosis,
		CO_AUTOMATED
	}
}
