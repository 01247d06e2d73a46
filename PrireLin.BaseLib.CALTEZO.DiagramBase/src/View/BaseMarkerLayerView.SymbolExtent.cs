using System;
using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public abstract partial class BaseMarkerLayerView
	{
		/// <summary>
		/// Calculates the marker symbol extent in pixels: the distance from the symbol position to
		/// the edge of the symbol. The item's SymbolExtent is given in millimetres and converted with
		/// the resolution of the measuring device, so symbols keep their size on screen and paper.
		/// </summary>
		/// <param name="displayInfo">
		/// Display informations.
		/// </param>
		/// <returns>
		/// Symbol extent in pixels, at least 1.
		/// </returns>
		protected virtual int CalculateMarkerSymbolExtent(BaseMarkerDisplayInfo displayInfo)
		{
			// Example: 1 mm at 96 dpi gives 96 / 25.4 = 3.78, rounded to 4 pixels.
			int extent = Convert.ToInt32(displayInfo.Item.SymbolExtent * MeasureGfx.DpiY / 25.4f);
			return Math.Max(extent, 1);
		}
	}
}
