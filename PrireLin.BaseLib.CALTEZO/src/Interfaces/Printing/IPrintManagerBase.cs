namespace PrireLin.BaseLib.CALTEZO.Interfaces.Printing
{
	/// <summary>
	/// Creates print jobs and runs them.
	/// </summary>
	public interface IPrintManagerBase
	{
		IPrintJobBase CreateJob(bool colored, bool landscape, params object[] parameter);

		void RunJob(IPrintJobBase job);
	}
}
