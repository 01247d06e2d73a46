using CoDIA.Infrastructure.Localization;

namespace PrireLin.BaseLib.GUI.PresentationModel.Interfaces
{
	/// <summary>
	/// Presentation model of a GUI module (declared here, not in PrireLin.BaseLib.GUI, because that
	/// assembly references this one).
	/// </summary>
	public interface IPresentationModelBase
	{
		/// <summary>
		/// Resources of the module.
		/// </summary>
		IResourceManager ResourceManager
		{
			get;
		}
	}
}
