namespace PrireLin.BaseLib.CALTEZO.Interfaces
{
	/// <summary>
	/// Business object of a module, registered by instance name at the FunctionExecutionManager.
	/// </summary>
	public interface IBusinessObjectBase
	{
	}
}
