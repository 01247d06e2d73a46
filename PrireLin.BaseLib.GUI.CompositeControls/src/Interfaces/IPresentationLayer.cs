namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{
	/// <summary>
	/// Marks the user interface (form or panel) that hosts controls; a control keeps it as its
	/// IBaseControl.UserInterface and casts it to the richer presentation interface it needs.
	/// </summary>
	public interface IPresentationLayer
	{
	}
}
