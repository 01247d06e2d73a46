/*
 * Declares a disposable print context that exposes a Graphics drawing surface, page bounds and
 * size, orientation values and pixels-per-millimetre scales as read-only values. LogYPos is the
 * only writable member. MeasureText sizes text for a font, and each MapLogPoint or MapLogArea
 * overload takes its input either as separate numbers or as a Point or Rectangle.
 */
using System;
using System.Drawing;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	public interface IPrintContextBase : IDisposable
	{
		#region interface for readonly graphic context properties
		/// <summary>
		/// Access to pad
		/// </summary>
		Graphics Pad
		{
			get;
		}

		/// <summary>
		/// Page bounds
		/// </summary>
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
		#endregion interface for graphic context properties

		#region interface for modifiable graphic context properties
		int LogYPos
		{
			get;
			set;
		}
		#endregion interface for modifiable graphic context properties

		#region general printing context functions
		Size MeasureText(string text, Font font);

		Point MapLogPoint(int x, int y);

		Point MapLogPoint(Point point);

		Rectangle MapLogArea(int left, int top, int width, int height);

		Rectangle MapLogArea(Rectangle area);
		#endregion general printing context functions
	}
}
