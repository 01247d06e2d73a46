namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// Print configuration that carries the printer parameters given at creation.
	/// </summary>
	public interface IPrintingConfigurationBase
	{
		/// <summary>
		/// Printer parameters
		/// </summary>
		object[] Parameters
		{
			get;
		}
	}
}
