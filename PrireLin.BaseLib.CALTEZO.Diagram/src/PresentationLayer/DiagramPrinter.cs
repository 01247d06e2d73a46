using System;
using System.Drawing;
using System.Windows.Forms;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.Data;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;

namespace PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer
{
	#region Class Diagram Printer

	/// <summary>
	/// Fasade class encapsulating the core building a diagram for printing purposes.
	/// </summary>
	public class DiagramPrinter
		: BaseDiagramPrinter
	{
		#region Construction and Destruction

		/// <summary>
		/// Creates a new DiagramPrinter object.
		/// </summary>
		public DiagramPrinter()
		{
		}
		/// <summary>
		/// Creates a new DiagramPrinter object for a given card view model. 
		/// </summary>
		/// <param name="viewModel">Root view model of the diagram.</param>
		public DiagramPrinter(RootViewModel viewModel)
			: base(viewModel)
		{
		}

		/// <summary>
		/// Implements the standard object destruction pattern for the IDisposable interface.
		/// </summary>
		/// <param name="disposing">False when invoked within a finalizer, true otherwise.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loads content information into this diagram printer.
		/// </summary>
		/// <param name="contentInfo">Content information.</param>
		/// <param name="scaleInfo">Scale informations.</param>
		public void LoadInformation(
			ContentInformation	contentInfo,
			ScaleInformation		scaleInfo)
		{
			this.Core.LoadInformation(contentInfo, scaleInfo);
		}

		#endregion
		#region Core Access

		/// <summary>
		/// Returns the DiagramCore object used by this DiagramPrinter object.
		/// </summary>
		public new DiagramCore Core
		{
			get { return (DiagramCore)base.Core; }
		}

		/// <summary>
		/// Creates a DiagramCore object.
		/// </summary>
		/// <returns>Created diagram core.</returns>
		protected override IBaseDiagramCore CreateCore()
		{
			return new DiagramCore();
		}
		/// <summary>
		/// Creates a DiagramCore object for a given root view model.
		/// </summary>
		/// <param name="viewModel">Root view model of the new diagram core.</param>
		/// <returns>Created diagram core.</returns>
		protected override IBaseDiagramCore CreateCore(PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseRootViewModel viewModel)
		{
			return new DiagramCore((RootViewModel)viewModel);
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the data model of the diagram.
		/// </summary>
		public ModelRoot Model
		{
			get 
			{ 
				return this.Core.Model; 
			}
		}
		/// <summary>
		/// Gets the view model of the diagram.
		/// </summary>
		public RootViewModel ViewModel
		{
			get 
			{ 
				return this.Core.ViewModel; 
			}
		}
		/// <summary>
		/// Gets the ScaleManager of the diagram.
		/// </summary>
		public ScaleManager ScaleManager
		{
			get { return this.Core.ScaleManager; }
		}

		#endregion
		#region Cursors

		/// <summary>
		/// Adds a new unpositioned cursor to the diagram.
		/// </summary>
		/// <param name="uniqueId">Unique ID of the cursor, must not be null, must be unique
		/// compared to other cursor IDs</param>
		/// <param name="orderKey">Ordering key in relation to other diagram cursors.</param>
		/// <param name="curveId">Unique ID of a curve, to which the new cursor will be bound to.
		/// Cursor will be unbound when empty string.</param>
		public virtual void AddCursor(string uniqueId, uint orderKey, string curveId)
		{
			AddCursor(uniqueId, orderKey, false, PointF.Empty, curveId);
		}
		/// <summary>
		/// Adds a new positioned cursor to the diagram.
		/// </summary>
		/// <param name="uniqueId">Unique ID of the cursor, must not be null, must be unique
		/// compared to other cursor IDs</param>
		/// <param name="orderKey">Ordering key in relation to other diagram cursors.</param>
		/// <param name="pos">Logical position of the cursor.</param>
		/// <param name="curveId">Unique ID of a curve, to which the new cursor will be bound to.
		/// Cursor will be unbound when empty string.</param>
		public virtual void AddCursor(string uniqueId, uint orderKey, PointF pos, string curveId)
		{
			AddCursor(uniqueId, orderKey, true, pos, curveId);
		}
		/// <summary>
		/// Adds a new cursor to the diagram.
		/// </summary>
		/// <param name="uniqueId">Unique ID of the cursor, must not be null, must be unique
		/// compared to other cursor IDs</param>
		/// <param name="orderKey">Ordering key in relation to other diagram cursors.</param>
		/// <param name="posValid">True when position is valid, false otherwise.</param>
		/// <param name="pos">Logical position of the cursor.</param>
		/// <param name="curveId">Unique ID of a curve, to which the new cursor will be bound to.
		/// Cursor will be unbound when empty string.</param>
		protected virtual void AddCursor(string uniqueId, uint orderKey, bool posValid, PointF pos, string curveId)
		{
			// Lookup curve
			if (curveId == null)
			{
				// A null curve ID is rejected outright; only the empty string means "unbound", so
				// callers must not pass null to request an unbound cursor.
				throw new ArgumentNullException("curveId");
			}
			CurveDescriptionModel curveModel;
			// A non-empty ID must resolve to an existing curve description; an unknown ID throws
			// before any cursor is created, so a failed call leaves the cursor manager unchanged.
			if (curveId.Length > 0)
			{
				curveModel = this.Model.Description.LookupCurveDescription(curveId);
				if (curveModel == null)
				{
					string	message;
					message = string.Format(
						"Invalid curve ID {0}.",
						curveId);
					throw new ArgumentException(message, "curveId");
				}
			}
			else
			{
				curveModel = null;
			}

			// Create cursor
			CurveCursor cursor = new CurveCursor(uniqueId, this.Model, this.ScaleManager);
			cursor.OrderKey = orderKey;
			// The public overloads pick posValid: the unpositioned overload passes PointF.Empty
			// with false, so that placeholder point is never assigned as a position.
			if (posValid)
			{
				cursor.Position = pos;
			}
			else
			{
				// ClearPosition is called explicitly rather than relying on the constructor's
				// default state, so an unpositioned cursor is always marked as having no position.
				cursor.ClearPosition();
			}
			if (curveModel != null)
			{
				cursor.Bind(curveModel);
			}
			else
			{
				// Unbind is called explicitly for an empty curve ID, so a cursor added without a
				// curve is always in the unbound state regardless of the constructor's defaults.
				cursor.Unbind();
			}

			// Add to manager
			this.Core.CursorManager.AddCursor(cursor);
		}

		/// <summary>
		/// Gets the curve binding of a cursor.
		/// </summary>
		/// <param name="cursorId">ID of the cursor, must be valid.</param>
		/// <returns>ID of bound curve, empty string if no curve bound.</returns>
		public string GetCursorCurveBinding(string cursorId)
		{
			// The cast assumes every cursor in the manager is a CurveCursor; any other cursor type
			// makes this throw InvalidCastException instead of the ArgumentException below.
			CurveCursor cursor = (CurveCursor)this.CursorManager.LookupCursor(cursorId);
			if (cursor == null)
			{
				string message = string.Format(
					"Invalid cursor ID {0}.",
					cursorId);
				throw new ArgumentException(message, "cursorId");
			}

			// An unbound cursor reports the empty string, matching the convention AddCursor and
			// BindCursorToCurve use for "no curve".
			CurveDescriptionModel curveModel = cursor.CurveDescription;
			if (curveModel != null)
			{
				return curveModel.UniqueId;
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// Gets the curve binding of the current cursor. Requires that the current
		/// cursor is a curve cursor.
		/// </summary>
		/// <returns>ID of bound curve, empty string if no curve bound.</returns>
		/// <exception cref="System.ApplicationException">Thrown when no current cursor is set.</exception>
		public virtual string GetCurrentCursorCurveBinding()
		{
			// The cast requires the current cursor to be a CurveCursor; a null current cursor
			// passes the cast and is reported by the ApplicationException below.
			CurveCursor cursor = (CurveCursor)this.Core.CursorManager.CurrentCursor;
			if (cursor == null)
			{
				throw new System.ApplicationException("No current cursor set.");
			}

			CurveDescriptionModel curveModel = cursor.CurveDescription;
			if (curveModel != null)
			{
				return curveModel.UniqueId;
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// Changes the curve binding of a cursor.
		/// </summary>
		/// <param name="cursorId">Unique ID of the cursor, must be valid.</param>
		/// <param name="curveId">Unique ID of the new bound curve, cursor will be unbound when
		/// empty string, must be valid when not empty.</param>
		public void BindCursorToCurve(string cursorId, string curveId)
		{
			// The cursor ID is validated before the curve ID, so when both are invalid the error
			// names cursorId.
			CurveCursor cursor = (CurveCursor)this.CursorManager.LookupCursor(cursorId);
			if (cursor == null)
			{
				string	message = string.Format(
					"Invalid cursor ID {0}.", 
					cursorId);
				throw new ArgumentException(message, "cursorId");
			}
			if (curveId == null)
			{
				throw new ArgumentNullException("curveId");
			}
			CurveDescriptionModel curveModel;
			if (curveId.Length > 0)
			{
				// Curve lookup happens before the manager is called, so an invalid curve ID leaves
				// the existing binding untouched.
				curveModel = this.Model.Description.LookupCurveDescription(curveId);
				if (curveModel == null)
				{
					string message = string.Format(
						"Invalid curve ID {0}.", 
						curveId);
					throw new ArgumentException(message, "curveId");
				}
			}
			else
			{
				curveModel = null;
			}

			// Rebinding goes through the cursor manager rather than calling cursor.Bind directly,
			// unlike AddCursor, where the cursor is not yet registered.
			this.Core.CursorManager.BindCursorToCurve(cursor, curveModel);
		}
		/// <summary>
		/// Changes the curve binding of the current cursor. Requires that
		/// the current cursor is a curve cursor.
		/// </summary>
		/// <param name="curveId">ID of the new bound curve, must be valid.</param>
		/// <exception cref="System.ApplicationException">Thrown when no current cursor is set.</exception>
		public virtual void BindCurrentCursorToCurve(string curveId)
		{
			// Same rules as BindCursorToCurve, but the target is the current cursor; an empty
			// curveId unbinds it.
			CurveCursor cursor = (CurveCursor)this.Core.CursorManager.CurrentCursor;
			if (cursor == null)
			{
				throw new ApplicationException("No current cursor set.");
			}
			if (curveId == null)
			{
				throw new ArgumentNullException("curveId");
			}
			CurveDescriptionModel curveModel;
			if (curveId.Length > 0)
			{
				curveModel = this.Model.Description.LookupCurveDescription(curveId);
				if (curveModel == null)
				{
					string message = string.Format(
						"Invalid curve ID {0}.", 
						curveId);
					throw new ArgumentException(message, "curveId");
				}
			}
			else
			{
				curveModel = null;
			}

			this.Core.CursorManager.BindCursorToCurve(cursor, curveModel);
		}

		#endregion
		#region Diagram Settings

		/// <summary>
		/// Gets or sets the display configuration.
		/// </summary>
		public DisplayConfiguration DisplayConfiguration
		{
			get { return this.Core.DisplayConfiguration; }
			set { this.Core.DisplayConfiguration = value; }
		}
		/// <summary>
		/// Gets the default echo curve background color.
		/// </summary>
		public Color DefaultBackgroundColor
		{
			get { return this.Core.DefaultBackgroundColor; }
		}
		/// <summary>
		/// Gets or sets the background color of the echo curve area.
		/// </summary>
		public Color EcBackgroundColor
		{
			get { return this.Core.EcBackgroundColor; }
			set { this.Core.EcBackgroundColor = value; }
		}
		/// <summary>
		/// Gets or sets the current display range when the diagram uses custom scaling.
		/// </summary>
		public DiagramDisplayRange DisplayRange
		{
			get 
			{
				return this.Core.DisplayRange; 
			}
			set 
			{ 
				this.Core.DisplayRange = value; 
			}
		}
		/// <summary>
		/// Returns true if the display range can be reverted via RevertZoomStep, false otherwise,
		/// </summary>
		public bool CanRevertZoomStep
		{
			get { return this.Core.CanRevertZoomStep; }
		}
		/// <summary>
		/// Changes the display range at once.
		/// </summary>
		/// <param name="displayRange">New display range.</param>
		/// <param name="createUndoEntry">True for creating an undo entry, false otherwise.</param>
		public void ChangeDisplayRange(DiagramDisplayRange displayRange, bool createUndoEntry)
		{
			// With createUndoEntry false the change cannot be undone with RevertZoomStep; check
			// CanRevertZoomStep before reverting.
			Core.ChangeDisplayRange(displayRange, createUndoEntry);
		}
		/// <summary>
		/// Reverts the last zooming step by restoring the previous display range. Fails when
		/// there is no undo entry.
		/// </summary>
		/// <returns>The previous display range.</returns>
		public DiagramDisplayRange RevertZoomStep()
		{
			return this.Core.RevertZoomStep();
		}
		/// <summary>
		/// Resets the zoom level by changing the display range to a given display
		/// range and discarding all zoom history entries.
		/// </summary>
		/// <param name="displayRange">New display range.</param>
		/// <returns>The previous display range, could be used to create
		/// an undo entry.</returns>
		public DiagramDisplayRange ResetZoom(DiagramDisplayRange displayRange)
		{
			// The returned range is the one replaced, so a caller can store it to build its own
			// undo entry, because this call discards the zoom history.
			return this.Core.ResetZoom(displayRange);
		}
		/// <summary>
		/// Gets or sets whether the diagram uses custom grid settings. When false all
		/// GridSettings values will be overidden by card type related settings.
		/// </summary>
		public bool CustomGridSettingsEnabled
		{
			get 
			{ 
				return this.Core.CustomGridSettingsEnabled; 
			}
			set 
			{
				this.Core.CustomGridSettingsEnabled = value; 
			}
		}
		/// <summary>
		/// Gets or sets the diagram grid settings. Contains grid settings related 
		/// settings which can be overridden by card type related grid settings.
		/// </summary>
		public DiagramGridSettings GridSettings
		{
			get 
			{ 
				return this.Core.GridSettings; 
			}
			set 
			{ 
				this.Core.GridSettings = value; 
			}
		}
		/// <summary>
		/// This gets the effective diagram grid settings comprising of 
		/// by the grid settings and card type related grid settings.
		/// </summary>
		public DiagramGridSettings EffectiveGridSettings
		{
			get 
			{ 
				return this.Core.EffectiveGridSettings; 
			}
		}
		/// <summary>
		/// Gets the current echo unit. Can be any of the standardized unit
		/// names, e.g. "m", "cm" or "in". Default value is "m".
		/// </summary>
		public string EchoUnit
		{
			get 
			{ 
				return this.Core.EchoUnit; 
			}
			set
			{
				this.Core.EchoUnit = value;
			}
		}
		/// <summary>
		/// Gets the current amplitude unit. Can be any of the standardized unit
		/// names, e.g. "db" or "%". Default value is "db".
		/// </summary>
		public string AmplitudeUnit
		{
			get 
			{ 
				return this.Core.AmplitudeUnit; 
			}
			set
			{
				this.Core.AmplitudeUnit = value;
			}
		}
		/// <summary>
		/// Gets the current level unit. Can be any of the standardized unit
		/// names, e.g. "m", "inh2o" or "pa". Default value is "m".
		/// </summary>
		public string LevelUnit
		{
			get 
			{ 
				return this.Core.LevelUnit; 
			}
			set
			{
				this.Core.LevelUnit = value;
			}
		}

		#endregion
		#region Diagram Layer Visibility and InfoText

		/// <summary>
		/// Tells whether a certain echo curve layer is visible in the
		/// diagram on screen or in print.
		/// </summary>
		/// <param name="layerId">Layer unique ID</param>
		/// <returns>True for a visible layer, false otherwise.</returns>
		public virtual bool IsEcLayerVisible(string layerId)
		{
			return this.Core.IsEcLayerVisible(layerId);
		}
		/// <summary>
		/// Shows or hides an echo curve layer resource.
		/// </summary>
		/// <param name="layerId">Layer unique ID</param>
		/// <param name="show">True for showing the layer, 
		/// false otheriwse.</param>
		public void ShowEcLayer(string layerId, bool show)
		{
			this.Core.ShowEcLayer(layerId, show);
		}
		/// <summary>
		/// Tells whether a certain TT layer is visible in the
		/// diagram on screen or in print.
		/// </summary>
		/// <param name="layerId">Layer unique ID</param>
		/// <returns>True for a visible layer, false otherwise.</returns>
		public virtual bool IsTtLayerVisible(string layerId)
		{
			return this.Core.IsTtLayerVisible(layerId);
		}
		/// <summary>
		/// Shows or hides a TT layer resource.
		/// </summary>
		/// <param name="layerId">Layer unique ID</param>
		/// <param name="show">True for showing the layer, 
		/// false otheriwse.</param>
		public void ShowTtLayer(string layerId, bool show)
		{
			this.Core.ShowTtLayer(layerId, show);
		}

		/// <summary>
		/// Gets the info text of an echo curve layer.
		/// </summary>
		/// <param name="layerId">ID of the Layer.</param>
		/// <returns>Info text, may be empty but never null.</returns>
		public string GetEcLayerInfoText(string layerId)
		{
			return this.Core.GetEcLayerInfoText(layerId);
		}
		/// <summary>
		/// Sets the info text of an echo curve layer. If this layer
		/// is already registered, the containing info area will
		/// update immediately.
		/// </summary>
		/// <param name="layerId">ID of the Layer.</param>
		/// <param name="infoText">Info text.</param>
		public void SetEcLayerInfoText(string layerId, string infoText)
		{
			this.Core.SetEcLayerInfoText(layerId, infoText);
		}
		/// <summary>
		/// Gets the info text of a TT layer.
		/// </summary>
		/// <param name="layerId">ID of the Layer.</param>
		/// <returns>Info text, may be empty but never null.</returns>
		public string GetTtLayerInfoText(string layerId)
		{
			return this.Core.GetTtLayerInfoText(layerId);
		}
		/// <summary>
		/// Sets the info text of a TT layer. If this layer
		/// is already registered, the containing info area will
		/// update immediately.
		/// </summary>
		/// <param name="layerId">ID of the Layer.</param>
		/// <param name="infoText">Info text.</param>
		public void SetTtLayerInfoText(string layerId, string infoText)
		{
			this.Core.SetTtLayerInfoText(layerId, infoText);
		}

		#endregion
		#region Manage Diagram Curve Data

		/// <summary>
		/// Gets or sets the current record number shared across curves with 
		/// a ViewMode parameter of Individual or HideDeviation.
		/// Actually setting that value lets the diagram jump to that record,
		/// e.g. it sets all cursors to that record.
		/// </summary>
		public uint CurrentRecord
		{
			get 
			{ 
				return this.Core.CurrentRecord; 
			}
			set 
			{ 
				// Setting the record also moves all cursors to that record, so it is more than a
				// plain value store.
				this.Core.CurrentRecord = value; 
			}
		}
		/// <summary>
		/// Gets or sets whether the diagram has overlapping or individual curves.
		/// </summary>
		/// <remarks>
		/// When changed all curves will be cleared.
		/// </remarks>
		public bool IsOverlapping
		{
			get 
			{ 
				return this.Core.IsOverlapping; 
			}
			set 
			{ 
				// Changing this clears all curves, so set it before adding records, not after.
				this.Core.IsOverlapping = value; 
			}
		}

		/// <summary>
		/// Adds a record and updates the diagram display.
		/// </summary>
		/// <param name="number">Record number.</param>
		/// <param name="curveDatas">Array of curve data, one entry for each bound curve.</param>
		/// <param name="tankTraceInformation">Tank trace information for the record.</param>
		public virtual void AddRecord(
			uint number,
			CurveData[] curveDatas,
			string tankTraceInformation)
		{
			// curveDatas holds one entry per bound curve; callers must keep the array in step with
			// the current curve bindings.
			this.Core.AddRecord(number, curveDatas, tankTraceInformation);
		}
		/// <summary>
		/// Adds a record and updates the diagram display.
		/// </summary>
		/// <param name="number">Record number.</param>
		/// <param name="curveDatas">Array of curve data, one entry for each bound curve.</param>
		/// <param name="tankTraceDatas">Array of tank trace data, one entry for each bound curve.</param>
		/// <param name="tankTraceInformation">Tank trace information for the record.</param>
		/// <param name="fillLevelsValid">Set to true when fill levels determined
		/// by the tank trace are valid, to false otherwise.</param>
		public virtual void AddRecord(
			uint number, 
			CurveData[] curveDatas,
			TankTraceData[] tankTraceDatas,
			string tankTraceInformation,
			bool fillLevelsValid)
		{
			// tankTraceDatas, like curveDatas, holds one entry per bound curve.
			this.Core.AddRecord(number, curveDatas, tankTraceDatas, tankTraceInformation, fillLevelsValid);
		}
		/// <summary>
		/// Removes all curves records and markers, resets current record to zero
		/// and the zoom level.
		/// </summary>
		public void ClearContent()
		{
			// This also resets the current record to zero and resets the zoom level, not only the
			// data.
			this.Core.ClearContent();
		}
		/// <summary>
		/// Assigns global curve data by copy from a master card.
		/// </summary>
		/// <param name="curveId">Unique ID of the curve to fetch, must be valid.</param>
		/// <returns>Fetched curve data.</returns>
		public CurveData FetchGlobalCurve(string curveId)
		{
			return this.Core.FetchGlobalCurve(curveId);
		}
		/// <summary>
		/// Loads a global curve which can not be loaded via AddRecord.
		/// </summary>
		/// <param name="curveData">Curve data.</param>
		public void LoadGlobalCurve(CurveData curveData)
		{
			// For global curves that AddRecord cannot deliver; they are loaded separately from
			// records.
			this.Core.LoadGlobalCurve(curveData);
		}
		/// <summary>
		/// Sets the top markers of the diagram.
		/// </summary>
		/// <param name="markerDatas">Data about the markers.</param>
		public void SetMarkers(MarkerData[] markerDatas)
		{
			this.Core.SetMarkers(markerDatas);
		}
		#endregion
	}

	#endregion
}
