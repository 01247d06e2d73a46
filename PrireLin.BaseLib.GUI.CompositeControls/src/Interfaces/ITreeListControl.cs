namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{
	/// <summary>
	/// Contract of TreeListControlBase: a tree list taking part in the GUI framework.
	/// </summary>
	public interface ITreeListControl : IBaseControl
	{
	}
}
