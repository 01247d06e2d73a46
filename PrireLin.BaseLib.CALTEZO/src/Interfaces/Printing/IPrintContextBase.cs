using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.Interfaces.Printing
{
	/// <summary>
	/// Drawing context of one page: the pad, the page area and helpers that map logical
	/// coordinates to pad coordinates.
	/// </summary>
	public interface IPrintContextBase
	{
		Graphics Pad
		{
			get;
		}

		Rectangle PageArea
		{
			get;
		}

		int PageWidth
		{
			get;
		}

		int PageHeight
		{
			get;
		}

		/// <summary>
		/// 1 if the page area height is not negative, otherwise -1.
		/// </summary>
		int YOrientation
		{
			get;
		}

		bool Landscape
		{
			get;
		}

		float XPixelsPerMm
		{
			get;
		}

		float YPixelsPerMm
		{
			get;
		}

		/// <summary>
		/// Current logical vertical print position.
		/// </summary>
		int LogYPos
		{
			get;
			set;
		}

		Size MeasureText(string text, Font font);

		Point MapLogPoint(int x, int y);

		Point MapLogPoint(Point point);

		Rectangle MapLogArea(int left, int top, int width, int height);

		Rectangle MapLogArea(Rectangle area);
	}
}
