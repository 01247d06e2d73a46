/*
 * Defines a diagram control that draws curves from a record, shows or hides curves by id, binds
 * numbered cursors to curves, and changes its display range through explicit bounds, zoom reset
 * and stepwise zoom revert, with CanUndoZoom paired with RevertZoomStep.
 */
using PrireLin.ResultTypes.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{
	/// <summary>
	/// Summary description for IDiagramControl.
	/// </summary>
	public interface IDiagramControl
	{
		bool Overlapping { get; set; }
		bool CanUndoZoom { get; } 

		void	RefreshDiagram();
		bool	UpdateCurves(IRecord record);
		void	BindCursorToCurve(int cursorNb, string curveID);
		void	ChangeDisplayRange(float xLower, float yLower, float xUpper, float yUpper);
		void	ResetDiagram();
		void	ResetZoom();
		void	RevertZoomStep();
		void	SetCurrentCursor(int cursorNb);
		void	SetCursorVisibility(int cursorNb, bool visible);
		void	SetCurrentRecord(int number);
		void	ShowCurve(string curveID);
		void	HideCurve(string curveID);
		void	PredefinedEditMode(bool cancel);
	}
}
