/*
 * Specialises the base cursor manager for the concrete model and scale manager types. It also lets
 * subscribers veto binding a curve cursor to another curve description before the binding changes.
 */
using System;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Cursors {
	public class CursorManager : BaseCursorManager {
		public CursorManager(ModelRoot model, ScaleManager scaleManager)
			: base(model, scaleManager) { }

		public CursorManager(ModelRoot model, ScaleManager scaleManager, CursorManager source)
			: base(model, scaleManager, source) { }

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		/// <summary>
		/// Casts its arguments to ModelRoot and ScaleManager, so instances of other base types
		/// throw InvalidCastException.
		/// </summary>
		public override BaseCursorManager Clone(DiagramBase.DataModel.BaseModelRoot model, DiagramBase.Scales.BaseScaleManager scaleManager) {
			return new CursorManager((ModelRoot)model, (ScaleManager)scaleManager, this);
		}
		#region ValidateBindCursorToCurve
		public event CursorManagerValidateBindCursorToCurveHandler ValidateBindCursorToCurve;
		/// <summary>
		/// Binding to the current description does nothing and raises no validation. Otherwise
		/// validation runs first, so a rejected request leaves the cursor untouched, and a null
		/// description unbinds the cursor.
		/// </summary>
		public virtual void BindCursorToCurve(CurveCursor cursor, CurveDescriptionModel curveDesc) {
			if (cursor.CurveDescription == curveDesc)
				return;

			Exception ex = OnValidateBindCursorToCurve(cursor, curveDesc);
			if (ex != null)
				throw ex;

			if (curveDesc == null) {
				cursor.Unbind();
			} else
				cursor.Bind(curveDesc);
		}
		protected virtual Exception OnValidateBindCursorToCurve(CurveCursor cursor, CurveDescriptionModel curveDesc) {
			Exception exception = null;
			// With several handlers, each one sees the exception left by the previous one through
			// the ref parameter, and the last value is returned.
			if (ValidateBindCursorToCurve != null)
				ValidateBindCursorToCurve(this, cursor, curveDesc, ref exception);
			return exception;
		}
		#endregion
	}
}
