using System;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls
{
	/// <summary>
	/// The data the curve display shows besides the curves: the two cursors, the visible range with the range it
	/// started with, the grid and the units of the axes.
	/// </summary>
	public class CurveDisplayModel : ICurveDisplayModel
	{
		private readonly CursorData _Cursor1 = new CursorData(1);
		private readonly CursorData _Cursor2 = new CursorData(2);
		private DiagramDisplayRange _InitDisplayRange;

		public CurveDisplayModel()
		{
			Reset();
		}

		public CursorData Cursor1
		{
			get { return _Cursor1; }
		}

		public CursorData Cursor2
		{
			get { return _Cursor2; }
		}

		/// <summary>The cursor with the given number (1 or 2), else null.</summary>
		public CursorData GetCursor(int cursorNumber)
		{
			return cursorNumber == 1 ? _Cursor1 : (cursorNumber == 2 ? _Cursor2 : null);
		}

		/// <summary>Unit of the x (distance) axis.</summary>
		public string XUnit { get; set; }

		/// <summary>Unit of the y (amplitude) axis.</summary>
		public string YUnit { get; set; }

		/// <summary>The visible range.</summary>
		public DiagramDisplayRange DisplayRange { get; set; }

		/// <summary>The grid shown.</summary>
		public DiagramGridSettings GridSettings { get; set; }

		#region ICurveDisplayModel

		public void Reset()
		{
			XUnit = string.Empty;
			YUnit = string.Empty;
			DisplayRange = new DiagramDisplayRange();
			GridSettings = new DiagramGridSettings();
			_InitDisplayRange = new DiagramDisplayRange();
			_Cursor1.Reset();
			_Cursor2.Reset();
		}

		public void SetInitDisplayRange(DiagramDisplayRange displayRange)
		{
			_InitDisplayRange = displayRange;
		}

		public DiagramDisplayRange GetInitDisplayRange()
		{
			return _InitDisplayRange;
		}

		#endregion
	}
}
