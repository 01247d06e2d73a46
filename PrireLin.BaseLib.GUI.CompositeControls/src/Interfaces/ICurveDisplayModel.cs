/*
 * Model behind a curve display: it can be reset, and it stores an initial diagram display range
 * that is set and read back through a matching pair of methods.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{

	/// <summary>
	/// Summary description for interface ICurveDisplayModel.
	/// </summary>
	public interface ICurveDisplayModel
	{
		void Reset();

		void SetInitDisplayRange(DiagramDisplayRange displayRange);

		DiagramDisplayRange GetInitDisplayRange();
	}
}
