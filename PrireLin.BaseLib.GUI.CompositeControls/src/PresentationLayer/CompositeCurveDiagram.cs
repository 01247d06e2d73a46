using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.OperationControl;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// The curve diagram of a <see cref="CurveDisplay"/>; it also tells its display when the user has finished
	/// spanning a zoom rectangle.
	/// </summary>
	public class CompositeCurveDiagram : DiagramControl
	{
		/// <summary>
		/// Raised after a zoom rectangle has been spanned (started is false then).
		/// </summary>
		public event ZoomRectEventHandler ZoomRectChanged;

		protected override void OnZoomRectSpawningEnded(Rectangle area)
		{
			base.OnZoomRectSpawningEnded(area);
			ZoomRectEventHandler handler = ZoomRectChanged;
			if (handler != null)
			{
				handler(false, ZoomDirection.None);
			}
		}
	}
}
