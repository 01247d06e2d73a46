namespace PrireLin.BaseLib.CALTEZO.Interfaces.Printing
{
	/// <summary>
	/// Print configuration that carries optional, freely typed parameters.
	/// </summary>
	public interface IPrintingConfigurationBase
	{
		object[] Parameters
		{
			get;
		}
	}
}
