using CoDIA.Infrastructure.Localization;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// Creates and runs the print jobs of the print items.
	/// </summary>
	public interface IPrintManagerBase
	{
		IDisplayConfigurationBase DisplayConfig
		{
			get;
			set;
		}

		IResourceManager ResourceManager
		{
			get;
		}

		void Initialize(IResourceManager resourceManager);

		IPrintJobBase CreateJob(bool colored, bool landscape, params object[] parameter);

		void RunJob(IPrintJobBase job);

		void SetCommEnabled(bool commEnabled);
	}
}
