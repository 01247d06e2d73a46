namespace PrireLin.BaseLib.GUI.Presentation.Interfaces
{
	/// <summary>
	/// A control that a module adds to a standard dialog to customize it (for example an extra
	/// check box under a file dialog).
	/// </summary>
	public interface ICustomizedDialogTempl
	{
	}
}
