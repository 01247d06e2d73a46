using System;
using System.Drawing;

namespace PrireLin.BaseLib.GUI.CompositeControls.DataLayer
{
	/// <summary>
	/// One of the two cursors of the curve display: its number (the diagram knows it as "Cursor" + number), the
	/// curve it is bound to (free: no curve), whether it is shown and current, and its position in diagram units.
	/// </summary>
	public class CursorData
	{
		public int CursorNumber;
		public string CurveID = string.Empty;
		public bool IsFree = true;
		public PointF Position = PointF.Empty;
		public bool IsVisible;
		public bool IsActive;

		public CursorData(int cursorNumber)
		{
			CursorNumber = cursorNumber;
		}

		/// <summary>Id of the cursor in the diagram.</summary>
		public string CursorId
		{
			get { return "Cursor" + CursorNumber; }
		}

		/// <summary>Binds the cursor to a curve (free with an empty id) at a position.</summary>
		public void Adapt(string curveId, PointF pos)
		{
			IsFree = (curveId.Length == 0);
			CurveID = curveId;
			Position = pos;
		}

		/// <summary>Frees the cursor and hides it.</summary>
		public void Reset()
		{
			CurveID = string.Empty;
			IsFree = true;
			Position = PointF.Empty;
			IsVisible = false;
			IsActive = false;
		}
	}
}
