/*
 * Declares one method that takes a parameterless void callback, along with that callback's
 * delegate type.
 */
namespace PrireLin.BaseLib.CALTEZO.Ports
{
	public interface ITimerProvider
	{
		void SyncWithCodiaThread(SyncWithCodiaThreadHandler handler);
	}
	
	public delegate void SyncWithCodiaThreadHandler();
}
