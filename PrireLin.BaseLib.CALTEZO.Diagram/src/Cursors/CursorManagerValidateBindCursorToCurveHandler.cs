using System;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Cursors
{
	/// <summary>
	/// Validiert ein Anschalten eines Cursors an den Kurventyp; wird geworfen, wenn ein Cursor fix
	/// oder von der GUI initiiert an einen Kurventyp angeschaltet werden soll.
	/// </summary>
	public delegate void CursorManagerValidateBindCursorToCurveHandler (CursorManager sender,
		CurveCursor cursor, CurveDescriptionModel curveDesc, ref Exception error);
}
