namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>
	/// Hooks a delayed callback calls on its callback thread: Start before the callback runs,
	/// Finish after it.
	/// </summary>
	public interface IDelayedCallbackHandler
	{
		void Start();

		void Finish();
	}
}
