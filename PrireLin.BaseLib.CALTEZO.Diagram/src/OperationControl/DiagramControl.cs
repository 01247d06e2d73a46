#pragma warning disable 184

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.Data;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.OperationControl;


namespace PrireLin.BaseLib.CALTEZO.Diagram.OperationControl {
/// <summary>
/// The .NET WinForms control hosting a diagram.
/// The control uses <see cref="DiagramCore"/> as its core.
/// </summary>
/// <seealso cref="BaseDiagramControl"/>
public class DiagramControl : BaseDiagramControl {


	// -------- construction and destruction --------

	/// <summary>
	/// Initializes a new instance of this class.
	/// </summary>
	public DiagramControl() {
		InitializeComponent();
		
		// Register event handlers
		Core.CursorManager.ValidateChangeCurrentCursor +=
			new CursorManagerValidateChangeCurrentCursorHandler(HandleValidateChangeCurrentCursor);
		Core.CursorManager.ValidateBindCursorToCurve += 
			new CursorManagerValidateBindCursorToCurveHandler(HandleValidateBindCursorToCurve);
	}
	
	/// <summary>
	/// Releases any resources taken by this object.
	/// </summary>
	/// <param name="disposing">
	/// <see langword="true"/> if all managed resources should be
	/// released; <see langword="false"/> if only unmanged resources were
	/// to be released.
	/// </param>
	protected override void Dispose(bool disposing) {
		if (disposing) {
		   
			// Unregister event handlers
			if (Core != null) {
				// The same handler methods are detached as were attached in the constructor. A new
				// delegate instance compares equal and removes the subscription.
				Core.CursorManager.ValidateChangeCurrentCursor -= 
					new CursorManagerValidateChangeCurrentCursorHandler(HandleValidateChangeCurrentCursor);
				Core.CursorManager.ValidateBindCursorToCurve -= 
					new CursorManagerValidateBindCursorToCurveHandler(HandleValidateBindCursorToCurve);
			}
				
	    if(components != null) {
				components.Dispose();
	    }
    }
    // The base is disposed last, after the core's events were unhooked while the core was still
    // reachable.
    base.Dispose (disposing);
	}
/// <summary>
/// Loads the content and scale information into the core and re-initializes
/// it accordingly (see <see cref="DiagramCore.LoadInformation"/>).
/// </summary>
/// <param name="contentInfo">The content information.</param>
/// <param name="scaleInfo">The scale information.</param>
public void LoadInformation(ContentInformation contentInfo, ScaleInformation scaleInfo) {
  Core.LoadInformation(contentInfo, scaleInfo);
}

// ReSharper disable PossiblyMistakenUseOfAttribute
/// <summary>
/// Gets the diagram core of this control.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
public new DiagramCore Core {
	get {
		// The cast holds because CreateCore always supplies a DiagramCore.
		return ((DiagramCore)base.Core);
	}
}
/// <summary>
/// Creates the diagram core (see <see cref="BaseDiagramControl.CreateCore"/>).
/// </summary>
/// <returns>A new <see cref="DiagramCore"/>.</returns>
protected override IBaseDiagramCore CreateCore() {
  return new DiagramCore();
}
// ReSharper restore PossiblyMistakenUseOfAttribute

/// <summary>
/// Gets the model containing all definitive settings
/// regarding the display configuration of this control.
/// </summary>
/// <value>The model root.</value>
/// <seealso cref="ModelRoot"/>
public ModelRoot Model {
  get {
    return Core.Model;
  }
}

/// <summary>
/// Gets the root of the view model holding all transient 
/// state information concerning the display configuration,
/// grid and scales as well as the current window size, 
/// background colors etc.
/// </summary>
/// <value>The root view model.</value>
/// <seealso cref="RootViewModel"/>
public RootViewModel ViewModel {
  get {
    return Core.ViewModel;
  }
}

// --------- accessing element properties --------

/// <summary>
/// This event is raised when the scale settings are validated,
/// e.g. before changing the zoom rectangle.
/// </summary>
/// <seealso cref="BaseDiagramControl.ScaleChangeValidation"/>
/// <seealso cref="ScaleSettingsValidationEventArgs"/>
/// <seealso cref="ScaleSettingsValidationHandler"/>
/// <seealso cref="OnScaleSettingsValidation"/>
[Category("Property Changed")]
public event ScaleSettingsValidationHandler ScaleSettingsValidation;

/// <summary>
/// This event is raised when the scale settings
/// have changed, e.g. due to zooming.
/// </summary>
/// <seealso cref="ScaleSettingsChangedEventArgs"/>
/// <seealso cref="ScaleSettingsChangedHandler"/>
/// <seealso cref="OnScaleSettingsChanged"/>
[Category("Property Changed")]
public event ScaleSettingsChangedHandler ScaleSettingsChanged;

/// <summary>
/// Gets the scale manager of this diagram.
/// </summary>
/// <remarks>
/// The scale manager holds the current scale settings. It provides
/// settings for the scales themselves (by the three scale properties),
/// the display ranges (one range per scale), the scale grids (one per scale)
/// and the scale units (one per scale).
/// </remarks>
/// <value>The scale manager.</value>
public ScaleManager ScaleManager {
  get {
    return Core.ScaleManager;
  }
}

/// <summary>
/// Validates the scale settings.
/// </summary>
/// <param name="scaleRanges">The scale ranges to be changed.</param>
/// <param name="scaleGrids">The scale grids to be changed.</param>
/// <param name="scaleUnits">The scale units to be changed.</param>
/// <returns><see langword="true"/> to accept the changes,
/// <see langword="false"/>
/// to reject them.</returns>
/// <remarks>
/// <para>
/// This method is called prior to changing the scale settings, e.g.
/// when zooming. It calls <see cref="OnScaleSettingsValidation"/>,
/// which in turn raises the
/// <see cref="ScaleSettingsValidation"/> event enabling interested
/// parties to query and modify the settings requested.
/// </para>
/// <para>
/// All hashtables hold a <see cref="BaseScale"/> as keys and pertaining scale
/// settings as values. The settings are either a <see cref="ScaleRange"/>,
/// a <see cref="ScaleGrid"/>, or a string, respectively. Changed values
/// are written back into the hashtables.
/// </para>
/// </remarks>
protected override bool OnScaleChangeValidation(Hashtable scaleRanges, 
Hashtable scaleGrids, Hashtable scaleUnits) {

	// The base validation runs first, and its rejection ends the check before the handler is even
	// asked.
	if (!base.OnScaleChangeValidation(scaleRanges, scaleGrids, scaleUnits)) {
		return false;
	}
	
	// Scales missing from a hashtable fall back to the scale manager's current settings. This lets
	// the event handler always see a complete three-scale picture, even when only one scale is
	// being changed.
	ScaleRange echoRange;
	if (scaleRanges.ContainsKey(Core.ScaleManager.EchoScale)) {
		echoRange = (ScaleRange)scaleRanges[Core.ScaleManager.EchoScale];
	}
	else {
		echoRange = Core.ScaleManager.EchoRange;
	}
	
	ScaleRange amplitudeRange;
	if (scaleRanges.ContainsKey(Core.ScaleManager.AmplitudeScale)) {
		amplitudeRange = (ScaleRange)scaleRanges[Core.ScaleManager.AmplitudeScale];
	}
	else {
		amplitudeRange = Core.ScaleManager.AmplitudeRange;
	}

	ScaleRange levelRange;
	if (scaleRanges.ContainsKey(Core.ScaleManager.LevelScale)) {
		levelRange = (ScaleRange)scaleRanges[Core.ScaleManager.LevelScale];
	}
	else {
		levelRange = Core.ScaleManager.LevelRange;
	}
	
	ScaleGrid echoGrid;
	if (scaleGrids.ContainsKey(Core.ScaleManager.EchoScale)) {
		echoGrid = (ScaleGrid)scaleGrids[Core.ScaleManager.EchoScale];
	}
	else {
		echoGrid = Core.ScaleManager.EchoGrid;
	}
  
	ScaleGrid amplitudeGrid;
	if (scaleGrids.ContainsKey(Core.ScaleManager.AmplitudeScale)) {
		amplitudeGrid = (ScaleGrid)scaleGrids[Core.ScaleManager.AmplitudeScale];
	}
	else {
		amplitudeGrid = Core.ScaleManager.AmplitudeGrid;
	}
  
	ScaleGrid levelGrid;
	if (scaleGrids.ContainsKey(Core.ScaleManager.LevelScale)) {
		levelGrid = (ScaleGrid)scaleGrids[Core.ScaleManager.LevelScale];
	}
	else {
		levelGrid = Core.ScaleManager.LevelGrid;
	}
  
	string echoUnit;
	if (scaleUnits.ContainsKey(Core.ScaleManager.EchoScale)) {
		echoUnit = (string)scaleUnits[Core.ScaleManager.EchoScale];
	}
	else {
		echoUnit = Core.ScaleManager.EchoUnit;
	}
	
	string amplitudeUnit;
	if (scaleUnits.ContainsKey(Core.ScaleManager.AmplitudeScale)) {
		amplitudeUnit = (string)scaleUnits[Core.ScaleManager.AmplitudeScale];
	}
	else {
		amplitudeUnit = Core.ScaleManager.AmplitudeUnit;
	}
	
	string levelUnit;
	if (scaleUnits.ContainsKey(Core.ScaleManager.LevelScale)) {
		levelUnit = (string)scaleUnits[Core.ScaleManager.LevelScale];
	}
	else {
		levelUnit = Core.ScaleManager.LevelUnit;
	}

	// Request actual validation
	DiagramDisplayRange displayRange =
		new DiagramDisplayRange(echoRange, amplitudeRange, levelRange);
	DiagramGridSettings gridSettings =
		new DiagramGridSettings(echoGrid, amplitudeGrid, levelGrid);
	// The units are copied so that the ref call can change the copies. The originals stay
	// available for the comparison below, which writes a unit back only when a handler actually
	// changed it.
	string echoUnit0 = echoUnit;
	string amplitudeUnit0 = amplitudeUnit;
	string levelUnit0 = levelUnit;
	if (!OnScaleSettingsValidation(ref displayRange, ref gridSettings,
	ref echoUnit0, ref amplitudeUnit0, ref levelUnit0)) {
		return false;
	}
	ScaleRange echoRange0 = displayRange.EchoRange;
	ScaleRange amplitudeRange0 = displayRange.AmplitudeRange;
	ScaleRange levelRange0 = displayRange.LevelRange;
	ScaleGrid echoGrid0 = gridSettings.EchoGrid;
	ScaleGrid amplitudeGrid0 = gridSettings.AmplitudeGrid;
	ScaleGrid levelGrid0 = gridSettings.LevelGrid;
	
	// Write back validated values.
	
	if (echoRange0 != echoRange) {
		scaleRanges[Core.ScaleManager.EchoScale] = echoRange0;
	}
	
	if (amplitudeRange0 != amplitudeRange) {
		scaleRanges[Core.ScaleManager.AmplitudeScale] = amplitudeRange0;
	}
	
	if (levelRange0 != levelRange) {
		scaleRanges[Core.ScaleManager.LevelScale] = levelRange0;
	}
	
	if (echoGrid0 != echoGrid) {
		scaleGrids[Core.ScaleManager.EchoScale] = echoGrid0;
	}

	if (amplitudeGrid0 != amplitudeGrid) {
		scaleGrids[Core.ScaleManager.AmplitudeScale] = amplitudeGrid0;
	}

	if (levelGrid0 != levelGrid) {
		scaleGrids[Core.ScaleManager.LevelScale] = levelGrid0;
	}

	if (echoUnit0 != echoUnit) {
		scaleUnits[Core.ScaleManager.EchoScale] = echoUnit0;
	}
	
	if (amplitudeUnit0 != amplitudeUnit) {
		scaleUnits[Core.ScaleManager.AmplitudeScale] = amplitudeUnit0;
	}
	
	if (levelUnit0 != levelUnit) {
		scaleUnits[Core.ScaleManager.LevelScale] = levelUnit0;
	}

	// Assume success
	return true;
}

/// <summary>
/// Validates the scale settings capturing the raising of the 
/// <see cref="ScaleSettingsValidation"/> event.
/// </summary>
/// <param name="displayRange">The requested display range.</param>
/// <param name="gridSettings">The requested grid settings.</param>
/// <param name="echoUnit">The requested echo unit.</param>
/// <param name="amplitudeUnit">The requested amplitude unit.</param>
/// <param name="levelUnit">The requested level unit.</param>
/// <returns><see langword="true"/> to accept the changes,
/// <see langword="false"/>
/// to reject them.</returns>
/// <remarks>
/// <para>
/// This method is called by <see cref="OnScaleChangeValidation"/>
/// before the changes are going to be made e.g. by zooming. The
/// diagram control raises the <see cref="ScaleSettingsValidation"/> event
/// with appropriate parameters which allow to investigate or change the scale
/// settings.
/// </para>
/// <para>
/// All units are standard unit, i.e. 'ms', 'm', 'nT' etc.
/// The standard grid sequence is {1.0, 2.0, 5.0}, i.e. a value of
/// 2.0 results into 2 minor grid lines per major grid line.
/// </para>
/// </remarks>
/// <seealso cref="OnScaleChangeValidation"/>
protected virtual bool OnScaleSettingsValidation(ref DiagramDisplayRange displayRange,
ref DiagramGridSettings gridSettings,
ref string echoUnit, ref string amplitudeUnit, ref string levelUnit) {
	// With no subscribers, every requested change is accepted as it stands.
	if (ScaleSettingsValidation != null) {
		ScaleSettingsValidationEventArgs e =
			new ScaleSettingsValidationEventArgs(displayRange, gridSettings,
			echoUnit, amplitudeUnit, levelUnit);
		ScaleSettingsValidation(this, e);
		if (e.IsRejected) {
			return false;
		}
		// The event args may have been replaced or modified by handlers, so the final values are
		// read back from them rather than from the original arguments.
		displayRange = e.DisplayRange;
		gridSettings = e.GridSettings;
		echoUnit = e.EchoUnit;
		amplitudeUnit = e.AmplitudeUnit;
		levelUnit = e.LevelUnit;
	}
	return true;
}

/// <summary>
/// Informs about changes in the scales.
/// </summary>
/// <param name="scaleChanges">
/// A hashtable holding all changes within the scale settings.
/// The scales serve as keys of the hashtable.
/// </param>
/// <remarks>
/// This method is always called after changing the scale settings.
/// It raises the <see cref="ScaleSettingsChanged"/> event. The 
/// hashtable holds a <see cref="ScaleChange"/> object
/// as value.
/// </remarks>
protected override void OnScalesChanged(Hashtable scaleChanges) {

	base.OnScalesChanged(scaleChanges);
	
	ScaleChange echoChanges;
	// A scale that did not change is passed on as null, matching the documented contract of
	// OnScaleSettingsChanged.
	if (scaleChanges.ContainsKey(Core.ScaleManager.EchoScale)) {
		echoChanges = (ScaleChange)scaleChanges[Core.ScaleManager.EchoScale];
	}
	else {
		echoChanges = null;
	}
	
	ScaleChange amplitudeChanges;
	if (scaleChanges.ContainsKey(Core.ScaleManager.AmplitudeScale)) {
		amplitudeChanges = (ScaleChange)scaleChanges[Core.ScaleManager.AmplitudeScale];
	}
	else {
		amplitudeChanges = null;
	}
	
	ScaleChange levelChanges;
	if (scaleChanges.ContainsKey(Core.ScaleManager.LevelScale)) {
		levelChanges = (ScaleChange)scaleChanges[Core.ScaleManager.LevelScale];
	}
	else {
		levelChanges = null;
	}
	
	OnScaleSettingsChanged(echoChanges, amplitudeChanges, levelChanges);
}

/// <summary>
/// Raises the <see cref="ScaleSettingsChanged"/> event.
/// </summary>
/// <param name="echoChanges">
/// A <see cref="ScaleChange"/> describing the changes of the
/// echo scale, or <see langword="null"/> if
/// the echo scale has not changed.
/// </param>
/// <param name="amplitudeChanges">
/// A <see cref="ScaleChange"/> describing the changes of the
/// amplitude scale, or <see langword="null"/> if
/// the amplitude scale has not changed.
/// </param>
/// <param name="levelChanges">
/// A <see cref="ScaleChange"/> describing the changes of the
/// level scale, or <see langword="null"/> if
/// the level scale has not changed.
/// </param>
/// <seealso cref="ScaleSettingsChangedEventArgs"/>
/// <seealso cref="ScaleSettingsChangedHandler"/>
protected virtual void OnScaleSettingsChanged(ScaleChange echoChanges, 
ScaleChange amplitudeChanges, ScaleChange levelChanges) {

	if (ScaleSettingsChanged != null) {
		ScaleSettingsChanged(this, 
			new ScaleSettingsChangedEventArgs(echoChanges, amplitudeChanges, levelChanges));
	}
}


// --------- cursors ---------

/// <summary>
/// Whether the cursor legs are visible even if the control has no focus.
/// </summary>
protected bool _CursorsVisibleWhenFocusLost;

/// <summary>
/// Gets or sets whether the cursor legs are visible even in case the
/// control has no focus.
/// </summary>
/// <value>
/// <see langword="true"/> to show the cursor legs in any case, 
/// <see langword="false"/> to show them only when the diagram has the focus.
/// </value>
public bool CursorsVisibleWhenFocusLost {
	get {
		return _CursorsVisibleWhenFocusLost;
	}
	set {
		// Equal values return early to avoid touching every cursor.
		if (value == _CursorsVisibleWhenFocusLost) {
			return;
		}
		_CursorsVisibleWhenFocusLost = value;
		UpdateCursorLegsVisible();
	}
}
/// <summary>
/// Adds a new curve cursor to the diagram control. The cursor is not
/// visible by default and must be either shown explicitly through
/// the cursor manager (see <see cref="BaseDiagramControl.CursorManager"/>)
/// or be placed at a valid position.
/// </summary>
/// <param name="uniqueId">The cursor unique Id.</param>
/// <param name="orderKey">The order key, see
/// <see cref="BaseCursor.OrderKey"/>.</param>
/// <param name="curveId">The unique ID of the curve the cursor is bound to or
/// <see cref="string.Empty"/> to create an unbound cursor.</param>
/// <exception cref="ArgumentNullException"><paramref name="curveId"/> is
/// <see langword="null"/>.</exception>
/// <exception cref="ArgumentException"><paramref name="curveId"/> is invalid.</exception>
/// <seealso cref="AddCursor(string, uint, PointF, string)"/>
/// <seealso cref="BindCursorToCurve"/>
public virtual void AddCursor(string uniqueId, uint orderKey, string curveId) {
	AddCursor(uniqueId, orderKey, false, PointF.Empty, curveId);
}
/// <summary>
/// Adds a new curve cursor bound to no curve (see <see cref="AddCursor(string, uint, string)"/>).
/// </summary>
public void AddCursor(string uniqueId, uint orderKey) {
	AddCursor(uniqueId, orderKey, string.Empty);
}
/// <summary>
/// Adds a new curve cursor at a specific position to the diagram control. The
/// cursor is visible.
/// </summary>
/// <param name="uniqueId">The cursor unique Id.</param>
/// <param name="orderKey">The order key, see
/// <see cref="BaseCursor.OrderKey"/>.</param>
/// <param name="pos">The position of the cursor.</param>
/// <param name="curveId">The unique ID of the curve the cursor is bound to or
/// <see cref="string.Empty"/> to create an unbound cursor.</param>
/// <exception cref="ArgumentNullException"><paramref name="curveId"/> is
/// <see langword="null"/>.</exception>
/// <exception cref="ArgumentException"><paramref name="curveId"/> is invalid.</exception>
/// <seealso cref="AddCursor(string, uint, string)"/>
/// <seealso cref="BindCursorToCurve"/>
public virtual void AddCursor(string uniqueId, uint orderKey, PointF pos, string curveId) {
	AddCursor(uniqueId, orderKey, true, pos, curveId);
}
/// <summary>
/// Adds a new curve cursor to the diagram control.
/// </summary>
/// <param name="uniqueId">The cursor unique Id.</param>
/// <param name="orderKey">The order key, see
/// <see cref="BaseCursor.OrderKey"/>.</param>
/// <param name="posValid">
/// <see langword="true"/> to show the cursor at the position
/// set by <paramref name="pos"/>, <see langword="false"/>
/// to create a cursor at an undefined position using
/// the value of <paramref name="pos"/> will be ignored.
/// </param>
/// <param name="pos">The position of the cursor.</param>
/// <param name="curveId">The unique ID of the curve the cursor is bound to or
/// <see cref="string.Empty"/> to create an unbound cursor.</param>
/// <exception cref="ArgumentNullException"><paramref name="curveId"/> is
/// <see langword="null"/>.</exception>
/// <exception cref="ArgumentException"><paramref name="curveId"/> is invalid.</exception>
/// <remarks>
/// Use <see cref="BindCursorToCurve"/>
/// to bind a cursor to another curve.
/// </remarks>
protected virtual void AddCursor(string uniqueId, uint orderKey, bool posValid,
PointF pos, string curveId) {

	// An empty ID creates an unbound cursor, while null is an error. A non-empty ID must name an
	// existing curve description.
	if (curveId == null) {
		throw new ArgumentNullException("curveId");
	}
	CurveDescriptionModel curveDesc;
	if (curveId.Length == 0) {
		curveDesc = null;
	}
	else {
		curveDesc = Model.Description.LookupCurveDescription(curveId);
		if (curveDesc == null) {
			throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveId), "curveId");
		}
	}
	CurveCursor cursor = new CurveCursor(uniqueId, Model, ScaleManager);
	cursor.OrderKey = orderKey;
	if (posValid) {
		cursor.Position = pos;
	}
	else {
		// With posValid false, the position is cleared instead of set to PointF.Empty, which would
		// be a real position at the origin.
		cursor.ClearPosition();
	}
	cursor.Style = CursorStyle.Manual;
	if (curveDesc == null) {
		cursor.Unbind();
	}
	else {
		cursor.Bind(curveDesc);
	}
	// The cursor is fully configured before it is handed to the manager, so the added-cursor
	// handler sees its final binding and position.
	Core.CursorManager.AddCursor(cursor);
}
/// <summary>
/// Gets the ID of the curve bound to the cursor.
/// </summary>
/// <param name="cursorId">The ID of the cursor to be queried.</param>
/// <returns>The ID of the curve or <see cref="string.Empty"/> if
/// the cursor is unbound.</returns>
/// <seealso cref="BindCursorToCurve"/>
public string GetCursorCurveBinding(string cursorId) {
	// The cast assumes every registered cursor is a CurveCursor; another type throws
	// InvalidCastException instead of ArgumentException.
	CurveCursor cursor = (CurveCursor)(CursorManager.LookupCursor(cursorId));
	if (cursor == null) {
		throw new ArgumentException(String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
	}
	CurveDescriptionModel curveDesc = cursor.CurveDescription;
	// An unbound cursor yields an empty string, never null.
	return (curveDesc == null) ? "" : curveDesc.UniqueId;
}
/// <summary>
/// Gets the ID of the curve bound to the current cursor.
/// </summary>
/// <returns>The ID of the curve or <see cref="string.Empty"/> if
/// the current cursor is unbound.</returns>
/// <exception cref="ApplicationException">No current cursor set.</exception>
/// <seealso cref="BindCurrentCursorToCurve"/>
public virtual string GetCurrentCursorCurveBinding() {
	CurveCursor cursor = (CurveCursor)(Core.CursorManager.CurrentCursor);
	if (cursor == null) {
		throw new ApplicationException("No current cursor set.");
	}
	CurveDescriptionModel curveDesc = cursor.CurveDescription;
	return (curveDesc == null) ? "" : curveDesc.UniqueId;
}
/// <summary>
/// Binds a cursor to another curve.
/// </summary>
/// <param name="cursorId">The ID of the cursor to be bound.</param>
/// <param name="curveId">The ID of the curve the cursor shall be bound to.</param>
/// <exception cref="ArgumentNullException"><paramref name="curveId"/> is
/// <see langword="null"/>.</exception>
/// <exception cref="ArgumentException"><paramref name="curveId"/> is invalid.</exception>
public void BindCursorToCurve(string cursorId, string curveId) {
	CurveCursor cursor = (CurveCursor)(CursorManager.LookupCursor(cursorId));
	if (cursor == null) {
		throw new ArgumentException(String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
	}
	if (curveId == null) {
		throw new ArgumentNullException("curveId");
	}
	CurveDescriptionModel curveDesc;
	// An empty ID unbinds the cursor. The manager may still refuse through the validation handler,
	// which consults the active editor.
	if (curveId.Length == 0) {
		curveDesc = null;
	}
	else {
		curveDesc = Model.Description.LookupCurveDescription(curveId);
		if (curveDesc == null) {
			throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveId), "curveId");
		}
	}
	Core.CursorManager.BindCursorToCurve(cursor, curveDesc);
}
/// <summary>
/// Binds the current cursor to another curve.
/// </summary>
/// <param name="curveId">The ID of the curve the cursor shall be bound to.</param>
/// <exception cref="ArgumentNullException"><paramref name="curveId"/> is
/// <see langword="null"/>.</exception>
/// <exception cref="ArgumentException"><paramref name="curveId"/> is invalid.</exception>
/// <exception cref="ApplicationException">No current cursor set.</exception>
/// <seealso cref="GetCurrentCursorCurveBinding"/>
public virtual void BindCurrentCursorToCurve(string curveId) {
	CurveCursor cursor = 
		(CurveCursor)(Core.CursorManager.CurrentCursor);
	if (cursor == null) {
		throw new ApplicationException("No current cursor set.");
	}
	if (curveId == null) {
		throw new ArgumentNullException("curveId");
	}
	CurveDescriptionModel curveDesc;
	if (curveId.Length == 0) {
		curveDesc = null;
	}
	else {
		curveDesc = Model.Description.LookupCurveDescription(curveId);
		if (curveDesc == null) {
			throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveId), "curveId");
		}
	}		
	Core.CursorManager.BindCursorToCurve(cursor, curveDesc);
}
/// <summary>
/// Gets the position of the cursor in pixel coordinates relative to the
/// top left corner of the echo section's content area.
/// </summary>
/// <param name="cursorId">The ID of the cursor to be queried.</param>
/// <returns>
/// A <see cref="Point"/> structure holding the current cursor position
/// relative to the top left corner of the echo section ending where the
/// two legs of the cursor joint.
/// No checks are made whether the actual cursor is within or outside the
/// echo section.
/// </returns>
/// <seealso cref="GetCurrentCursorEcPixelPosition"/>
/// <seealso cref="MoveCursorToEcPixelPosition"/>
public virtual Point GetCursorEcPixelPosition(string cursorId) {
	PointF pos = CursorManager.GetCursorPosition(cursorId);
	return Core.View.EcSection.PosWorldToPixel(pos);
}
/// <summary>
/// Gets the position of the current cursor in pixel coordinates relative to the
/// top left corner of the echo section's content area.
/// </summary>
/// <returns>
/// A <see cref="Point"/> structure holding the current cursor position
/// relative to the top left corner of the echo section ending where the
/// two legs of the cursor joint.
/// No checks are made whether the actual cursor is within or outside the
/// echo section.
/// </returns>
/// <seealso cref="GetCursorEcPixelPosition"/>
/// <seealso cref="MoveCurrentCursorToEcPixelPosition"/>
public virtual Point GetCurrentCursorEcPixelPosition() {
	PointF pos = CursorManager.GetCurrentCursorPosition();
	return Core.View.EcSection.PosWorldToPixel(pos);
}
/// <summary>
/// Gets the x coordinate of the echo value of the cursor's position in pixel
/// relative to the left of the tank trace section's content area.
/// </summary>
/// <param name="cursorId">The ID of the cursor to be queried.</param>
/// <returns>
/// The distance in pixel between the cursor position and the left
/// edge of the tank trace section's content area.
/// </returns>
/// <seealso cref="GetCurrentCursorTtPixelXPosition"/>
/// <seealso cref="MoveCursorToTtPixelXPosition"/>
public virtual int GetCursorTtPixelXPosition(string cursorId) {
	PointF pos = CursorManager.GetCursorPosition(cursorId);
	return Core.View.TtSection.EchoWorldToPixel(pos.X);
}
/// <summary>
/// Gets the x coordinate of the echo value of the current cursor's position in
/// pixel relative to the left of the tank trace section's content area.
/// </summary>
/// <returns>
/// The distance in pixel between the current cursor position and the left
/// edge of the tank trace section's content area.
/// </returns>
/// <seealso cref="GetCursorTtPixelXPosition"/>
/// <seealso cref="MoveCurrentCursorToTtPixelXPosition"/>
public virtual int GetCurrentCursorTtPixelXPosition() {
	PointF pos = CursorManager.GetCurrentCursorPosition();
	return Core.View.TtSection.EchoWorldToPixel(pos.X);
}
/// <summary>
/// Moves a cursor to a new position.  
/// </summary>
/// <param name="cursorId">The ID of the cursor to be moved.</param>
/// <param name="pixelPos">
/// The new position of the cursor in pixel relative to the
/// top left corner of the echo section's content area. This is
/// the position where the two legs of the cursor joint.
/// </param>
/// <seealso cref="GetCursorEcPixelPosition"/>
/// <seealso cref="MoveCurrentCursorToEcPixelPosition"/>
public virtual void MoveCursorToEcPixelPosition(string cursorId, Point pixelPos) {
	PointF pos = Core.View.EcSection.PosPixelToWorld(pixelPos);
	CursorManager.MoveCursor(cursorId, pos);
}
/// <summary>
/// Moves the current cursor to a new position.  
/// </summary>
/// <param name="pixelPos">
/// The new position of the cursor in pixel relative to the
/// top left corner of the echo section's content area. This is
/// the position where the two legs of the cursor joint.
/// </param>
/// <seealso cref="GetCurrentCursorEcPixelPosition"/>
/// <seealso cref="MoveCursorToEcPixelPosition"/>
public virtual void MoveCurrentCursorToEcPixelPosition(Point pixelPos) {
	PointF pos = Core.View.EcSection.PosPixelToWorld(pixelPos);
	CursorManager.MoveCurrentCursor(pos);
}
/// <summary>
/// Moves a cursor to a new position in the tank trace section.  
/// The cursor calculates its new position from this value using
/// the echo, the amplitude and the level scale.
/// </summary>
/// <param name="cursorId">The ID of the cursor to be moved.</param>
/// <param name="pixelX">
/// The new position of the cursor in pixel relative to the left of the
/// tank trace section's content area. This specifies the echo value
/// of the cursor.
/// </param>
/// <seealso cref="GetCursorTtPixelXPosition"/>
/// <seealso cref="MoveCurrentCursorToTtPixelXPosition"/>
public virtual void MoveCursorToTtPixelXPosition(string cursorId, int pixelX) {
	// The cursor's current y is kept; only the echo value is taken from the tank trace pixel.
	PointF pos = CursorManager.GetCursorPosition(cursorId);
	pos.X = Core.View.TtSection.EchoPixelToWorld(pixelX);
	CursorManager.MoveCursor(cursorId, pos);
}
/// <summary>
/// Moves the current cursor to a new position in the tank trace section.  
/// The cursor calculates its new position from this value using
/// the echo, the amplitude and the level scale.
/// </summary>
/// <param name="pixelX">
/// The new position of the cursor in pixel relative to the left of the
/// tank trace section's content area. This specifies the echo value
/// of the cursor.
/// </param>
/// <seealso cref="GetCurrentCursorTtPixelXPosition"/>
/// <seealso cref="MoveCursorToTtPixelXPosition"/>
public virtual void MoveCurrentCursorToTtPixelXPosition(int pixelX) {
	PointF pos = CursorManager.GetCurrentCursorPosition();
	pos.X = Core.View.TtSection.EchoPixelToWorld(pixelX);
	CursorManager.MoveCurrentCursor(pos);
}
/// <summary>
/// Updates the cursor legs visible flag depending on the
/// <see cref="CursorsVisibleWhenFocusLost"/> property for all cursors.
/// </summary>
/// <seealso cref="UpdateCursorLegsVisible(BaseCursor)"/>
protected virtual void UpdateCursorLegsVisible() {
	// Loop over all cursors;
	foreach (BaseCursor cursor in (_Core.CursorManager.Cursors)) {
		// Update
		UpdateCursorLegsVisible(cursor);
	}
}
/// <summary>
/// Updates the cursor legs visible flag depending on the
/// <see cref="CursorsVisibleWhenFocusLost"/> property.
/// </summary>
/// <param name="cursor">The cursor to change.</param>
/// <seealso cref="UpdateCursorLegsVisible()"/>
protected virtual void UpdateCursorLegsVisible(BaseCursor cursor) {
	// Set cursor legs visibility
	cursor.AreLegsVisible = _CursorsVisibleWhenFocusLost || this.Focused;
}
/// <summary>
/// Handles the validation of changing the current cursor.
/// </summary>
/// <param name="sender">The cursor manager raising the event.</param>
/// <param name="cursor">The new cursor.</param>
/// <param name="error">
/// A reference to the exception holding the error description in such cases the
/// validation fails. The value shall be <see langword="null"/> if the
/// validation succeeds.
/// </param>
protected virtual void HandleValidateChangeCurrentCursor(BaseCursorManager sender,
BaseCursor cursor, ref Exception error) {

	// Any exception raised inside the editor check is swallowed, and the change is then allowed
	// because error is left untouched. An invalid cast for a non-CurveCursor does the same.
	try {
		// Let active editor decide
		if (_ActiveEditor != null && 
		!_ActiveEditor.CanChangeCurrentCursor((CurveCursor)cursor)) {
			error = new ApplicationException("Active curve editor denies " + 
				"changing the current cursor.");
		}
	}
	// ReSharper disable once EmptyGeneralCatchClause
	catch (Exception) {
	}
}
/// <summary>
/// Handles the validation of binding a cursor to another curve.
/// </summary>
/// <param name="sender">The cursor manager raising the event.</param>
/// <param name="cursor">The cursor to be bound.</param>
/// <param name="curveDesc">The curve description to bind the cursor to or
/// <see langword="null"/> to make the cursor unbound.</param>
/// <param name="error">
/// A reference to the exception holding the error description in such cases the
/// validation fails. The value shall be <see langword="null"/> if the
/// validation succeeds.
/// </param>
protected virtual void HandleValidateBindCursorToCurve(CursorManager sender,
CurveCursor cursor, CurveDescriptionModel curveDesc, ref Exception error) {
				
	// A throwing editor check likewise leaves error unset and lets the binding proceed.
	try {
		// Let active editor decide
		if (_ActiveEditor != null && 
				!_ActiveEditor.CanChangeCursorBinding(cursor, curveDesc)) {
			error = new ApplicationException("Active editor denies " + 
				"changing the cursor binding.");
		}
	}
	// ReSharper disable once EmptyGeneralCatchClause
	catch (Exception) {
	}
}
/// <summary>
/// Handles the adding of a cursor.
/// </summary>
/// <param name="sender">The cursor manager raising the event.</param>
/// <param name="addedCursor">The cursor added.</param>
/// <remarks>
/// This method is only called when the cursor manager has successfully
/// added the cursor.
/// </remarks>
protected override void HandleCursorAdded(BaseCursorManager sender, 
BaseCursor addedCursor) {

  try {
		// Legs visibility is set after the base handling so that the new cursor follows the focus
		// rule from the start.
		base.HandleCursorAdded(sender, addedCursor);
		
    // Adjust visibility of cursor legs
    UpdateCursorLegsVisible(addedCursor);
    
		// Register for cursor change events
		((CurveCursor)addedCursor).BindingChanged += 
			new CursorBindingChangedHandler(HandleCursorBindingChanged);
    }
  // ReSharper disable once EmptyGeneralCatchClause
  catch (Exception) {
  }
}
/// <summary>
/// Handles the removal of a cursor.
/// </summary>
/// <param name="sender">The cursor manager raising the event.</param>
/// <param name="removedCursor">The cursor removed.</param>
/// <remarks>
/// This method is only called when the cursor manager has successfully
/// removed the cursor.
/// </remarks>
protected override void HandleCursorRemoved(BaseCursorManager sender, 
BaseCursor removedCursor) {

  try {
		base.HandleCursorRemoved(sender, removedCursor);
		
		// Unregister for cursor change events
		((CurveCursor)removedCursor).BindingChanged -= 
			new CursorBindingChangedHandler(HandleCursorBindingChanged);
    }
  // ReSharper disable once EmptyGeneralCatchClause
  catch (Exception) {
  }
}
/// <summary>
/// Handles the binding change of a cursor.
/// </summary>
/// <param name="sender">The cursor.</param>
protected virtual void HandleCursorBindingChanged(CurveCursor sender) {
  try {
    OnCursorModified(sender, "Binding");
    }
  // ReSharper disable once EmptyGeneralCatchClause
  catch (Exception) {
  }
}

// --------- display configuration ---------
/// <summary>
/// Gets or sets the display configuration.
/// </summary>
public DisplayConfiguration DisplayConfiguration {
  get {
    return Core.DisplayConfiguration;
  }
  set {
    Core.DisplayConfiguration = value;
  }
}

// --------- background and foreground color --------

/// <summary>
/// Gets the default background color.
/// </summary>
/// <value>The default background color.</value>
public Color DefaultBackgroundColor {
  get {
    return Core.DefaultBackgroundColor;
  }
}
/// <summary>
/// Gets or sets the background color.
/// </summary>
/// <value>The background color.</value>
public Color EcBackgroundColor {
  get {
    return Core.EcBackgroundColor;
  }
  set {
    Core.EcBackgroundColor = value;
  }
}

/// <summary>
/// Gets or sets the display range, i.e. the currently displayed excerpt
/// of the diagram content.
/// </summary>
/// <value>The display range.</value>
/// <seealso cref="DiagramDisplayRange"/>
public DiagramDisplayRange DisplayRange {
  get {
    return Core.DisplayRange;
  }
  set {
    Core.DisplayRange = value;
  }
}
/// <summary>
/// Gets a value indicating whether there are any zoom steps available
/// which could be reverted.
/// </summary>
/// <value>True in case zoom steps are recorded.</value>
public bool CanRevertZoomStep {
  get {
    return Core.CanRevertZoomStep;
  }
}

/// <summary>
/// Changes the display range preserving the proportions.
/// </summary>
/// <param name="displayRange">The total display range intended.</param>
/// <param name="createUndoEntry">
/// True to create a undo entry on the zoom revert stack. False 
/// to disable the creation.
/// </param>
public void ChangeDisplayRange(DiagramDisplayRange displayRange,
bool createUndoEntry) {
  Core.ChangeDisplayRange(displayRange, createUndoEntry);
}
/// <summary>
/// Reverts the last zooming step by restoring the last display rectangle
/// on the zoom undo stack. 
/// </summary>
/// <returns>The display range now set.</returns>
/// <seealso cref="CanRevertZoomStep"/>
public DiagramDisplayRange RevertZoomStep() {
  return Core.RevertZoomStep();
}
/// <summary>
/// Resets the zoom recording the current display range to the
/// undo stack.
/// </summary>
/// <param name="displayRange">The total display range intended.</param>
/// <returns>
/// The new display range. A re-validated copy of displayRange. This
/// is intended for accessing the real display range, if the diagram control 
/// modifies the original settings in it's OnValidateScaleChange member.
/// </returns>
public DiagramDisplayRange ResetZoom(DiagramDisplayRange displayRange) {
  return Core.ResetZoom(displayRange);
}

// --------- grid settings --------

/// <summary>
/// Gets or sets whether custom grid settings are enabled.
/// </summary>
/// <value>
/// <see langword="true"/> is custom grid settings are enabled, 
/// <see langword="false"/>
/// to enable auto calculation of the grid settings.
/// </value>
/// <remarks>
/// <para>
/// The grid models automatically the changes made by changing the corresponding
/// domains with respect to the grid settings. The class <see cref="DiagramCore"/>
/// supports auto calculated settings and user defined settings and provides
/// the available grid settings (see <see cref="EffectiveGridSettings"/>.
/// By default,
/// auto calculated settings are activated. Setting this property by
/// the user disables the auto calculated settings. The user defined grid
/// settings are kept.
/// </para>
/// <para>
/// In derived diagram controls, you may set the auto calculated grid settings
/// by specifying custom settings and reset to auto calculated settings as in
/// the following code (<c>diagram</c> is assumed to be an instance of the
/// derived diagram control class):
/// <code>
/// diagram.Core.AutoGridSettings = ...			// Set
/// diagram.Core.CustomGridSettingsEnabled = false;		// Enable
/// </code>
/// </para>
/// </remarks>
public bool CustomGridSettingsEnabled {
  get {
    return Core.CustomGridSettingsEnabled;
  }
  set {
    Core.CustomGridSettingsEnabled = value;
  }
}
/// <summary>
/// Gets or sets the user grid settings. 
/// </summary>
/// <value>The grid settings.</value>
/// <remarks>
/// Setting the grid settings also enables the user defined grid settings,
/// see <see cref="CustomGridSettingsEnabled"/>.
/// 
/// Use <see cref="EffectiveGridSettings"/> to retrieve the actual grid 
/// settings to be applied.
/// </remarks>
public DiagramGridSettings GridSettings {
  get {
    return Core.GridSettings;
  }
  set {
    Core.GridSettings = value;
  }
}
/// <summary>
/// Gets the actual grid settings applied to the diagram.
/// </summary>
/// <value>The actual grid settings.</value>
/// <seealso cref="CustomGridSettingsEnabled"/>
/// <seealso cref="GridSettings"/>
public DiagramGridSettings EffectiveGridSettings {
  get {
    // Whichever set is active (custom or auto-calculated), as selected by
    // CustomGridSettingsEnabled.
    return Core.EffectiveGridSettings;
  }
}
/// <summary>
/// Calculates the minimum grid distance between two grid lines
/// to avoid overlapping grid lines due to rounding errors.
/// </summary>
/// <param name="minXPixelDist">Minimum distance (pixel) per x_direction</param>
/// <param name="minYPixelDist">Minimum distance (pixel) per y_direction</param>
/// <param name="minEchoDist">Minimum echo distance between to grid lines</param>
/// <param name="minAmplitudeDist">Minimum amplitude distance between to grid lines</param>
/// <param name="minLevelDist">Minimum level distance between to grid lines</param>
/// <remarks>
/// Echo and amplitude are delivered as x and y pixelement, level is delivered
/// as y pixelement.
/// </remarks>
public void CalculateMinGridLineDistances(int minXPixelDist, int minYPixelDist, 
out float minEchoDist, out float minAmplitudeDist, out float minLevelDist) {

	if (minXPixelDist < 0) {
		throw new ArgumentOutOfRangeException("minXPixelDist", minXPixelDist,
			"Minimum X pixel distance less than zero.");
	}
	if (minYPixelDist < 0) {
		throw new ArgumentOutOfRangeException("minYPixelDist", minYPixelDist,
			"Minimum Y pixel distance less than zero.");
	}

	// First assume echo scale is directly proportional with curve positions = x
	// Convert pixel distance into distance in echo units
	float scale0 = Core.View.EcSection.EchoPixelToWorld(0);		
	float scale1 = Core.View.EcSection.EchoPixelToWorld(minXPixelDist);
	// The two conversions measure how many echo units the given pixel span covers. The absolute
	// value covers scales that run in decreasing direction.
	minEchoDist = Math.Abs(scale1 - scale0);

	// Increment minimum distance by 0.0001 %
	minEchoDist += 0.000001f * minEchoDist;

	// Second assume amplitude scale is directly proportional with curve positions = y
	// Convert pixel distance into distance in amplitude units
	scale0 = Core.View.EcSection.AmplitudePixelToWorld(0);		
	scale1 = Core.View.EcSection.AmplitudePixelToWorld(minYPixelDist);
	minAmplitudeDist = Math.Abs(scale1 - scale0);

	// Increment minimum distance by 0.0001 %
	minAmplitudeDist += 0.000001f * minAmplitudeDist;

	// Finally, assume level scale is directly proportional with curve positions = y
	// Convert pixel distance into distance in level units
	scale0 = Core.View.TtSection.LevelPixelToWorld(0);		
	scale1 = Core.View.TtSection.LevelPixelToWorld(minYPixelDist);
	minLevelDist = Math.Abs(scale1 - scale0);

	// Increment minimum distance by 0.0001 %
	minLevelDist += 0.000001f * minLevelDist;
}

/// <summary>
/// Gets or sets the unit to be applied to the echo scale.
/// </summary>
/// <value>The unit, e.g. 's' or 'm'.
/// </value>
/// <remarks>
/// The standard unit is used. This value is presented to the right
/// of the scale.
/// </remarks>
public string EchoUnit {
  get {
    return Core.EchoUnit;
  }
  set {
    Core.EchoUnit = value;
  }
}
/// <summary>
/// Gets or sets the unit to be applied to the amplitude scale.
/// </summary>
/// <value>The unit, e.g. 'V/m' or 'm/s'.
/// </value>
/// <remarks>
/// The standard unit is used. This value is presented above
/// of the scale.
/// For the moment you may specify entries like V/m instead of
/// using exponents. They are not evaluated by the diagram (it's
/// just displayed)
/// </remarks>
public string AmplitudeUnit {
  get {
    return Core.AmplitudeUnit;
  }
  set {
    Core.AmplitudeUnit = value;
  }
}
/// <summary>
/// Gets or sets the unit to be applied to the level scale.
/// </summary>
/// <value>The unit, e.g. '%' or 'l'.
/// </value>
/// <remarks>
/// The standard unit is used. This value is presented above
/// of the scale.
/// For the moment you may specify entries like V/m instead of
/// using exponents. They are not evaluated by the diagram (it's
/// just displayed)
/// </remarks>
public string LevelUnit {
  get {
    return Core.LevelUnit;
  }
  set {
    Core.LevelUnit = value;
  }
}
// --------- layer visibility --------

/// <summary>
/// Gets a value indicating whether an echo layer is visible or not.
/// </summary>
/// <param name="layerId">The unique ID of the layer as specified in the layer
/// description.</param>
/// <returns><see langword="true"/> if visible, 
/// <see langword="false"/> if invisible.</returns>
/// <exception cref="ApplicationException">Control not yet initialized (no data has
/// been loaded).</exception>
/// <exception cref="ArgumentException">The layer ID is invalid (not defined).</exception>
/// <seealso cref="ShowEcLayer"/>
/// <seealso cref="IsTtLayerVisible"/>
public virtual bool IsEcLayerVisible(string layerId) {
	return Core.IsEcLayerVisible(layerId);
}
/// <summary>
/// Shows or hides and echo layer.
/// </summary>
/// <param name="layerId">The unique ID of the layer as specified in the layer
/// description.</param>
/// <param name="show"><see langword="true"/> to show the layer, 
/// <see langword="false"/> to hide\
/// the layer.</param>
/// <exception cref="ApplicationException">Control not yet initialized (no data has
/// been loaded).</exception>
/// <exception cref="ArgumentException">The layer ID is invalid (not defined).</exception>
/// <seealso cref="IsEcLayerVisible"/>
/// <seealso cref="ShowTtLayer"/>
public void ShowEcLayer(string layerId, bool show) {
	Core.ShowEcLayer(layerId, show);
}

/// <summary>
/// Gets a value indicating whether a tank trace layer is visible or not.
/// </summary>
/// <param name="layerId">The unique ID of the layer as specified in the layer
/// description.</param>
/// <returns><see langword="true"/> if visible, 
/// <see langword="false"/> if invisible.</returns>
/// <exception cref="ApplicationException">Control not yet initialized (no data has
/// been loaded).</exception>
/// <exception cref="ArgumentException">The layer ID is invalid (not defined).</exception>
/// <seealso cref="ShowTtLayer"/>
/// <seealso cref="IsEcLayerVisible"/>
public virtual bool IsTtLayerVisible(string layerId) {
	return Core.IsTtLayerVisible(layerId);
}

/// <summary>
/// Shows or hides a tank trace layer.
/// </summary>
/// <param name="layerId">The unique ID of the layer as specified in the layer
/// description.</param>
/// <param name="show"><see langword="true"/> to show the layer, 
/// <see langword="false"/> to hide\
/// the layer.</param>
/// <exception cref="ApplicationException">Control not yet initialized (no data has
/// been loaded).</exception>
/// <exception cref="ArgumentException">The layer ID is invalid (not defined).</exception>
/// <seealso cref="IsTtLayerVisible"/>
/// <seealso cref="ShowEcLayer"/>
public void ShowTtLayer(string layerId, bool show) {
	Core.ShowTtLayer(layerId, show);
}
/// <summary>
/// Gets the information text of an echo layer.
/// </summary>
/// <param name="layerId">The Id of the layer.</param>
/// <returns>The information text which has been defined in the layer description.
/// The string may be empty.</returns>
/// <exception cref="ApplicationException">The layer model is not yet initialized.</exception>
/// <exception cref="ArgumentException"><paramref name="layerId"/>
/// is not found.</exception>
/// <seealso cref="GetTtLayerInfoText"/>
/// <seealso cref="SetEcLayerInfoText"/>
public string GetEcLayerInfoText(string layerId) {
	return Core.GetEcLayerInfoText(layerId);
}


/// <summary>
/// Sets the information text of an echo layer.
/// </summary>
/// <param name="layerId">The Id of the layer.</param>
/// <param name="infoText">The information text assigned to this layer. Use en empty string
/// to reset the information text to the one declared the static content configuration..</param>
/// <exception cref="ApplicationException">The layer model is not yet initialized.</exception>
/// <exception cref="ArgumentException"><paramref name="layerId"/>
/// is not found.</exception>
/// <seealso cref="GetEcLayerInfoText"/>
/// <seealso cref="SetTtLayerInfoText"/>
public void SetEcLayerInfoText(string layerId, string infoText) {
	Core.SetEcLayerInfoText(layerId, infoText);
}

/// <summary>
/// Gets the information text of a tank trace layer.
/// </summary>
/// <param name="layerId">The Id of the layer.</param>
/// <returns>The information text which has been defined in the layer description.
/// The string may be empty.</returns>
/// <exception cref="ApplicationException">The layer model is not yet initialized.</exception>
/// <exception cref="ArgumentException"><paramref name="layerId"/>
/// is not found.</exception>
/// <seealso cref="GetEcLayerInfoText"/>
/// <seealso cref="SetTtLayerInfoText"/>
public string GetTtLayerInfoText(string layerId) {
	return Core.GetTtLayerInfoText(layerId);
}

/// <summary>
/// Sets the information text of a tank trace layer.
/// </summary>
/// <param name="layerId">The Id of the layer.</param>
/// <param name="infoText">The information text assigned to this layer. Use en empty string
/// to reset the information text to the one declared the static content configuration..</param>
/// <exception cref="ApplicationException">The layer model is not yet initialized.</exception>
/// <exception cref="ArgumentException"><paramref name="layerId"/>
/// is not found.</exception>
/// <seealso cref="GetTtLayerInfoText"/>
/// <seealso cref="SetEcLayerInfoText"/>
public void SetTtLayerInfoText(string layerId, string infoText) {
	Core.SetTtLayerInfoText(layerId, infoText);
}


/// <summary>
/// Gets or set the current record number.
/// </summary>
/// <value>The current record number.</value>
/// <remarks>
/// Use this property to set the current diagram to a different record.
/// </remarks>
public uint CurrentRecord {
  get {
    return Core.CurrentRecord;
  }
  set {
    Core.CurrentRecord = value;
  }
}
/// <summary>
/// Gets or sets whether the recordings shall be overlapped or viewed separately.
/// </summary>
/// <value>
/// <see langword="true"/> to overlap, <see langword="false"/> to view
/// separately.
/// </value>
public bool IsOverlapping {
  get {
    return Core.IsOverlapping;
  }
  set {
    Core.IsOverlapping = value;
  }
}
/// <summary>
/// Stores data of a record in the diagram.
/// </summary>
/// <param name="number">The record number.</param>
/// <param name="curveDatas">The curve data to be added, one entry
/// per curve layer.</param>
/// <param name="tankTraceInformation">The tank trace information text or 
/// <see langword="null"/>.</param>
/// <remarks>
/// This is intended for simple applications without tank trace configuration;
/// otherwise use
/// <see cref="AddRecord(uint, CurveData[], TankTraceData[], string, bool)"/>. 
/// <para>
/// The <paramref name="curveDatas"/> must be adjusted prior to
/// calling this method. This is required if a data point lies
/// is outside of the curve position range.
/// </para>
/// <para>
/// Numbers are for referencing a certain data record, e.g. if 
/// a number is specified to <see cref="CurrentRecord"/>
/// the curves of pertaining data record will be shown.
/// </para>
/// <para>
/// <see cref="IsOverlapping"/> indicates whether the records
/// shall be shown in an overlapped manner or not. Overlapping refers
/// to shifting all data within the curves such that their beginnings
/// (zero) meet, i.e. curve points sharing the same relative point in
/// time of recording appear at the same relative point in time. Non
/// overlapping records are shown side by side.
/// </para>
/// </remarks>
public virtual void AddRecord(uint number, CurveData[] curveDatas, string tankTraceInformation) {
  Core.AddRecord(number, curveDatas, tankTraceInformation);
}
/// <summary>
/// Stores data of a records.
/// </summary>
/// <param name="number">The record number.</param>
/// <param name="curveDatas">The curve data to be added, 
/// <see langword="null"/> to not
/// add any curve layer content.</param>
/// <param name="tankTraceDatas">The tank trace data to be added, one entry
/// per channel, <see langword="null"/>
/// to not add any tank trace layer content.</param>
/// <param name="tankTraceInformation">The tank trace information text or 
/// <see langword="null"/>.</param>
/// <param name="fillLevelsValid"><see langword="true"/> if the extended 
/// <see cref="TankTraceData.FillLevel"/>
/// information is valid, <see langword="false"/> if fill level information shall
/// be calculated using the fill level flags.</param>
/// <exception cref="ArgumentNullException">The array does not hold the required
/// number of channels.</exception>
/// <remarks>
/// The chart is fed with several curves which are stated in <paramref name="curveDatas"/>;
/// the sequence of data stored in this array corresponds with the sequence of entries
/// within the layout configuration (curves sub tag).
/// </remarks>
public virtual void AddRecord(uint number, CurveData[] curveDatas, 
TankTraceData[] tankTraceDatas, string tankTraceInformation, bool fillLevelsValid) {
  Core.AddRecord(number, curveDatas, tankTraceDatas, tankTraceInformation, fillLevelsValid);
}
/// <summary>
/// Clears the complete displayed content.
/// </summary>
public void ClearContent() {
  Core.ClearContent();
}
/// <summary>
/// Retrieves all data of a global curve.
/// </summary>
/// <param name="curveId">The Id of curve to be retrieved. The Id is specified
/// in the content configuration file.</param>
/// <returns>The data of the global curve.</returns>
/// <exception cref="ApplicationException">The diagram control is not initialized,
/// specify a valid configuration.</exception>
/// <exception cref="ArgumentException"><paramref name="curveId"/> not found.</exception>
/// <seealso cref="LoadGlobalCurve"/>
public CurveData FetchGlobalCurve(string curveId) {
  return Core.FetchGlobalCurve(curveId);
}
/// <summary>
/// Loads a global curve.
/// </summary>
/// <param name="curveData">The curve data to be loaded. <see cref="CurveData.Id"/>
/// must specify a valid Id.</param>
/// <exception cref="ApplicationException">The diagram control is not initialized,
/// specify a valid configuration.</exception>
/// <seealso cref="AddRecord(uint, CurveData[], string)"/>
/// <seealso cref="FetchGlobalCurve"/>
public void LoadGlobalCurve(CurveData curveData) {
  Core.LoadGlobalCurve(curveData);
}
/// <summary>
/// Sets the markers.
/// </summary>
/// <param name="markerDatas">The marker datas.</param>
/// <exception cref="ArgumentException">Data has no marker Id or the Id is invalid.</exception>
/// <exception cref="ApplicationException">The diagram control is not initialized,
/// specify a valid configuration.</exception>
public void SetMarkers(MarkerData[] markerDatas) {
  Core.SetMarkers(markerDatas);
}

/// <summary>
/// Creates the printer, i.e. a new instance of <see cref="BaseDiagramPrinter"/> reading
/// back the content from <paramref name="viewModel"/>.
/// </summary>
/// <param name="viewModel">The root view model.</param>
/// <returns>The printer created.</returns>
/// <remarks>
/// It creates an instance of <see cref="PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer.DiagramPrinter"/>.
/// </remarks>
/// <seealso cref="PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer.DiagramPrinter"/>
protected override BaseDiagramPrinter CreatePrinter(BaseRootViewModel viewModel) {
  DiagramPrinter printer = new DiagramPrinter((RootViewModel)viewModel);
  return printer;
}

// --------- curve editor management --------

/// <summary>
/// The curve editor currently active or <see langword="null"/>.
/// </summary>
protected CurveEditor _ActiveEditor = null;

/// <summary>
/// This event is raised when active curve editing has been canceled or stopped.
/// </summary>
/// <seealso cref="CurveEditingEndedEventArgs"/>
/// <seealso cref="CurveEditingEndedHandler"/>
[Category("Property Changed")]
public event CurveEditingEndedHandler CurveEditingEnded;

/// <summary>
/// Gets a value indicating whether editing is active, i.e. whether a curve editor
/// has been activated. 
/// </summary>
/// <value>
/// <see langword="true"/> if a curve editor has been activated, 
/// <see langword="false"/> if no editing has taken place.
/// </value>
/// <seealso cref="CurveEditor"/>
/// <seealso cref="StartCurveEditing"/>
/// <seealso cref="StopCurveEditing"/>
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public bool Editing {
  get {
    return _ActiveEditor != null;
  }
}

/// <summary>
/// Gets the curve element currently being actively edited or 
/// <see langword="null"/> if no curve element is currently being edited.
/// </summary>
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public CurveEditor ActiveCurveEditor {
  get {
    return _ActiveEditor;
  }
}

/// <summary>
/// Starts editing by means of a specific curve editor.
/// </summary>
/// <param name="editor">The curve editor.</param>
/// <remarks>
/// Until editing ends, all user input is directed to the active editor. The
/// editor ends its operations either by the user or by calling
/// <see cref="StopCurveEditing"/>. For the
/// <see cref="DiagramControl"/> any editing operation can be ended using
/// the <c>ESCAPE</c> key, too.
/// </remarks>
public void StartCurveEditing(CurveEditor editor) {
	// A second start while an editor is active is ignored silently. The running editor stays
	// active, and the new one is never activated.
	if (_ActiveEditor == null) {
		_ActiveEditor = editor;
		_ActiveEditor.Activate(Core);
	}
}
/// <summary>
/// Stops editing by means of the active curve editor.
/// </summary>
/// <param name="canceled">
/// <see langword="true"/> in case any editing was canceled, 
/// <see langword="false"/>
/// to accept the editing.
/// </param>
/// <remarks>
/// After editing has been stopped, the diagram control is reseted into the state
/// prior to calling <see cref="StartCurveEditing"/>.
/// </remarks>
public void StopCurveEditing(bool canceled) {
	if (_ActiveEditor == null) {
		return;
	}
	
	// Make editor inactive
	CurveEditor oldEditor = _ActiveEditor;
	_ActiveEditor.Deactivate();
	// The field is cleared before the event is raised, so handlers already see Editing as false
	// and may start a new editor.
	_ActiveEditor = null;
	
	// Raise event
	if (CurveEditingEnded != null) {
		CurveEditingEnded(this, new CurveEditingEndedEventArgs(oldEditor, canceled));
	}
}


// --------- interaction management --------

/// <summary>
/// Gets the current interaction ID.
/// </summary>
/// <value>
/// The current interaction ID or <see cref="String.Empty"/>
/// if no interaction is currently performed. The 
/// value may be used for additional interaction IDs
/// introduced in derived classes.
/// </value>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
public string InteractionId {
  get {
    return _InteractionId;
  }
}

/// <summary>
/// Processes the left mouse down event in order to start a new interaction.
/// </summary>
/// <remarks>
/// <para>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </para>
/// <para>
/// With the shift key pressed, moving of a curve is started; with the
/// control key pressed, the next cursor becomes the current cursor.
/// </para>
/// </remarks>
protected override void ProcessLeftMouseDown() {
  // In case there is a curve editor, let it decide
	if (_ActiveEditor != null) {
		// The editor gets the click first. Anything other than NotProcessed ends processing here.
		// Only InteractionStarted routes the following moves and the release to the editor through
		// the "Editor" interaction ID.
		LeftMouseProcessingMode m = _ActiveEditor.ProcessLeftMouseDown(
			_MouseLeftDownPosition.X, _MouseLeftDownPosition.Y, Control.ModifierKeys);
		if (m != LeftMouseProcessingMode.NotProcessed) {
				if (m == LeftMouseProcessingMode.InteractionStarted) {
					_InteractionId = "Editor";
				}
			return;
    }
	}
    
  // Start moving a curve
	if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == Keys.Shift) {
    // _InteractionId stays unset when no movable global curve exists, so later moves do not reach
    // MoveCurve.
    if (StartCurveMoving()) {
      _InteractionId = "MoveCurve";
    }
    return;
	}

  // Jump to next cursor
  if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == Keys.Control) { 
			// Ctrl+click switches the current cursor and then still runs base processing.
			Core.CursorManager.ToNextCursor();
	} 
  base.ProcessLeftMouseDown();
}
/// <summary>
/// Processes the left mouse move event in order to continue
/// an interaction.
/// </summary>
/// <param name="point">The position in diagram coordinates.</param>
/// <returns>
/// <see langword="true"/> if the mouse move event has been 
/// completely and appropriately processed, 
/// <see langword="false"/> to let the framework
/// use the default processing.
/// </returns>
/// <remarks>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </remarks>
protected override bool ProcessLeftMouseMove(Point point) {
  // Base processing takes precedence; the editor only sees moves the base left unhandled.
  if (base.ProcessLeftMouseMove(point)) {
    return true;
  }

	// In case there is a curve editor, let it decide
	if (_ActiveEditor != null && 
		_ActiveEditor.ProcessLeftMouseMove(point.X, point.Y, Control.ModifierKeys)) {
		return true;
	}

	return false;
}
/// <summary>
/// Processes the left mouse up event in order to commit an interaction.
/// </summary>
/// <returns>
/// <see langword="true"/> if the mouse move event has been 
/// completely and appropriately processed, 
/// <see langword="false"/> to let the framework
/// use the default processing.
/// </returns>
/// <remarks>
/// <para>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </para>
/// <para>
/// If not processed otherwise, the current cursor is moved to the
/// clicked position.
/// </para>
/// </remarks>
protected override bool ProcessLeftMouseUp() {
  if (base.ProcessLeftMouseUp()) {
    return true;
  }

	// In case there is a curve editor, let it decide
	if (_ActiveEditor != null && 
		_ActiveEditor.ProcessLeftMouseUp(_MouseLeftUpPosition.X, _MouseLeftUpPosition.Y, 
		Control.ModifierKeys)) {
		return true;
	}

  // Move current cursor when diagram is clicked
  if (Core.CursorManager.CurrentCursor != null) {
	  // A click inside the echo content moves the cursor in both axes. A click in the tank trace
	  // content changes only the echo (x) value and keeps the current y.
	  if (Core.View.IsPointInEcContent(_MouseLeftUpPosition)) {
		  Point p = 
			  Core.View.PointToEcContentRelative(_MouseLeftUpPosition);
		  MoveCurrentCursorToEcPixelPosition(p);
      return true;
	  }
	  else if (Core.View.IsPointInTtContent(_MouseLeftUpPosition)) {
		  Point p = 
			  Core.View.PointToTtContentRelative(_MouseLeftUpPosition);
		  MoveCurrentCursorToTtPixelXPosition(p.X);
		  return true;
	  }
  }
	return false;
}
/// <summary>
/// Processes the double click event in order to invoke
/// another operation.
/// </summary>
protected override void ProcessDoubleClick() {
  // In case there is a curve editor, let it decide
	if (_ActiveEditor != null && _ActiveEditor.ProcessDoubleClick(
			_MouseLeftDownPosition.X, _MouseLeftDownPosition.Y, ModifierKeys)) {
    return;
	}	
	base.ProcessDoubleClick();
}
/// <summary>
/// Continues an interaction.
/// </summary>
/// <param name="point">The position where the mouse pointer is actually located
/// in diagram coordinates.</param>
protected override void InteractionMove(Point point) {
	switch (_InteractionId) {
  case "MoveCurve":
    MoveCurve(point);
    break;

  case "Editor":
		// In case there is a curve editor, let it decide
		if (_ActiveEditor != null) {
			// During an editor interaction, moves and the final release go straight to the editor
			// whatever it returns.
			_ActiveEditor.ProcessLeftMouseMove(point.X, point.Y, ModifierKeys);
		}
		break;
    
	default:
		base.InteractionMove(point);
		break;
	}
}
/// <summary>
/// Commits an interaction, i.e. finalize all changes and terminate it.
/// </summary>
protected override void CommitInteraction() {
	switch (_InteractionId) {
  case "MoveCurve":
    CommitCurveMoving();
    break;

  case "Editor":
		// In case there is a curve editor, let it decide
		if (_ActiveEditor != null) {
			_ActiveEditor.ProcessLeftMouseUp(_MouseLeftUpPosition.X, _MouseLeftUpPosition.Y, 
				ModifierKeys);
		}
		break;
    
	default:
		base.CommitInteraction();
		break;
  }
}
/// <summary>
/// Cancels an interaction, i.e. re-set the prior state.
/// </summary>
/// <returns>
/// <see langword="true"/> to terminate the interaction, 
/// <see langword="false"/> to continue the interaction.
/// </returns>
protected override bool CancelInteraction() {
  switch (_InteractionId) {
  case "MoveCurve":
    return CancelCurveMoving();

  case "Editor":
    // Editor interactions are never terminated by cancelling here; the editor is stopped through
    // Escape handling or StopCurveEditing.
    return false;
    
  default:
		return false;
  }
}
/// <summary>
/// Determines whether spawning of a zoom rectangle is 
/// allowed for a specific section.
/// </summary>
/// <param name="section">The section.</param>
/// <param name="xScales">Returns the scales in horizontal direction to be considered
/// or <see langword="null"/>.</param>
/// <param name="yScales">Returns the scales in vertical direction to be considered
/// or <see langword="null"/>.</param>
/// <returns>
/// <see langword="true"/> if spawn of a zoom rectangle
/// is allowed, <see langword="false"/> otherwise.
/// </returns>
/// <seealso cref=" BaseDiagramControl.CanSpawnZoomRectInSection"/>
protected override bool CanSpawnZoomRectInSection(BaseSectionView section, 
out ICollection xScales, out ICollection yScales) {

  // In case of the echo section, there is one horizontal and one vertical
  // scale
  if (section == Core.View.EcSection) {
		// The echo section zooms on echo horizontally and amplitude vertically; other sections use
		// the base rules.
		xScales = new BaseScale[] {Core.ScaleManager.EchoScale};
	  yScales = new BaseScale[] {Core.ScaleManager.AmplitudeScale};
		return true;
  }

  // All other sections are handled by the base method
  return base.CanSpawnZoomRectInSection(section, out xScales,
    out yScales);
}
/// <summary>
/// Called when spanning of a zoom rectangle has ended.
/// </summary>
/// <param name="area">
/// The content area altered in content area relative coordinates.
/// </param>
/// <remarks>
/// Auto-calculated grid settings are updated if using default grid settings.
/// This method calls the base class eventually raising the associated event.
/// </remarks>
protected override void OnZoomRectSpawningEnded(Rectangle area) {
  // The auto grid is recalculated before the base raises its event, so listeners see grid settings
  // matching the new zoom.
  Core.UpdateAutoGridSettings();
  base.OnZoomRectSpawningEnded(area);
}
/// <summary>
/// Determines whether spanning of a scale range is 
/// allowed for a specific section.
/// </summary>
/// <param name="section">The section.</param>
/// <param name="scaleDomains">Reference to a collection which returns the scales
/// and domains to be spawned.</param>
/// <returns>
/// <see langword="true"/> if spawn of a scale range is allowed, 
/// <see langword="false"/> otherwise.
/// </returns>
/// <remarks>
/// <para>
/// In case you are deriving from this class look into the
/// diagram class for a reference.
/// </para>
/// <para>
/// This method is called repeatedly
/// when the mouse position leaves the currently serviced
/// section (<see cref="BaseSectionView"/>).
/// </para>
/// </remarks>
/// <seealso cref=" BaseDiagramControl.CanSpawnRangeInSection"/>
protected override bool CanSpawnRangeInSection(BaseSectionView section, 
out ArrayList scaleDomains) {
  return base.CanSpawnRangeInSection(section, out scaleDomains);
}

// --------- curve moving --------

/// <summary>
/// The curve currently being moved or <see langword="null"/>.
/// </summary>
protected CurveModel _MovedCurve;

/// <summary>
/// This event is raised when the moving of a curve has started.
/// </summary>
/// <seealso cref="CurveMovingStartedEventArgs"/>
/// <seealso cref="CurveMovingStartedHandler"/>
[Category("User Actions")]
public event CurveMovingStartedHandler CurveMovingStarted;

/// <summary>
/// This event is raised when the moving of a curve has ended, 
/// either by committing or canceling of moving.
/// </summary>
/// <seealso cref="CurveMovingEndedEventArgs"/>
/// <seealso cref="CurveMovingEndedHandler"/>
[Category("User Actions")]
public event CurveMovingEndedHandler CurveMovingEnded;

/// <summary>
/// Starts interactive moving of a curve element.
/// </summary>
/// <returns>
/// <see langword="true"/> if the moving mode has been started correctly, 
/// <see langword="false"/> otherwise.
/// </returns>
/// <remarks>
/// If feasible, this method also raises the <see cref="CurveMovingStarted"/> event.
/// </remarks>
protected virtual bool StartCurveMoving() {
	// We can only move via the left mouse button, yet
	if (!_MouseLeftPressed) {
    // Moving is tied to an active left-button press; keyboard or other paths cannot start it.
    return false;
  }
  	
	// Search for the first movable curve element
	// we may interact with
	CurveDescriptionModel curveDesc = null;
	// Only the first movable description in declaration order is ever moved. Later movable curves
	// are not reachable through this path.
	foreach (CurveDescriptionModel cd in (Core.Model.Description.CurveDescriptions)) {
		if (cd.IsMovable) {
			curveDesc = cd;
			break;
		}
	}
	if (curveDesc == null) {
		return false;
	}

	// Get fitting curve representation
	CurveModel curve;
	curve = Core.Model.Content.GetGlobalCurve(curveDesc);
	if (curve == null) {
		return false;
	}
	_MovedCurve = curve;
	// BeginCurveEditing here is paired with EndCurveEditing in CommitCurveMoving.
	Core.Model.Content.BeginCurveEditing(_MovedCurve);

	// Inform about being moved
	OnCurveMovingStarted(_MovedCurve.Description.UniqueId);
  return true;
}

/// <summary>
/// Moves the curve currently being moved.
/// </summary>
/// <param name="point">Destination position in diagram coordinates.</param>
protected virtual void MoveCurve(Point point) {
  // We can only move via the left mouse button, yet
  if (!_MouseLeftPressed) {
    return;
  }
  
  // Calculate world position in echo section
	Rectangle ar = Core.View.EcSection.ContentArea;
	// The point arrives in diagram coordinates and is made relative to the echo content area
	// before the world conversion, which expects content-relative pixels.
	Point p = new Point(point.X - ar.X, point.Y - ar.Y);
	PointF pos = Core.View.EcSection.PosPixelToWorld(p);

	// Shift curve model 
	Core.ShiftCurveTo(_MovedCurve, pos);
}

/// <summary>
/// Commits moving of a curve, i.e. finalize all changes and terminate it.
/// </summary>
protected virtual void CommitCurveMoving() {
  // Inform about moving end
	OnCurveMovingEnded(_MovedCurve.Description.UniqueId, false);
	Core.Model.Content.EndCurveEditing(_MovedCurve);
	
	_MovedCurve = null;
}
/// <summary>
/// Cancels moving of the active curve element.
/// </summary>
/// <returns>
/// <see langword="true"/> to terminate the interaction, 
/// <see langword="false"/> to continue the interaction.
/// </returns>
protected virtual bool CancelCurveMoving() {
  // Returning false keeps the interaction running, so a curve move cannot be cancelled this way.
  return false;
}

/// <summary>
/// Moves a global curve to a new position specified by means of a marker.
/// </summary>
/// <param name="curveId">The unique ID of the curve to be moved.</param>
/// <param name="markerId">
/// The unique ID of a marker being present within the 
/// actual content or <see cref="String.Empty"/> to enable user interactive
/// selection of the target.
/// </param>
/// <remarks>
/// The curve is shifted to the desired marker such that afterwards
/// the marker resides in curve coordinate 0.0.
///
/// <para>
/// The curve is shifted parallel to the echo section. This operation does
/// not work with tank trace curves.
/// </para>
/// </remarks>
/// <exception cref="ArgumentException">The curve or the marker are not defined.</exception>
public virtual void MoveGlobalCurveToMarker(string curveId, string markerId) {
	Core.MoveGlobalCurveToMarker(curveId, markerId);
}
/// <summary>
/// Moves a global curve to a new position specified by a point.
/// </summary>
/// <param name="curveId">The unique ID of the curve to be moved.</param>
/// <param name="targetPosition">
/// The target (x) position of the curve. To avoid 
/// shifts in curve coordinates, the target position
/// is specified in diagram world coordinates.
/// </param>
/// <remarks>
/// The curve is shifted parallel to the echo section. This operation does
/// not work with tank trace curves.
/// </remarks>
/// <exception cref="ArgumentException">The curve is not defined.</exception>
public virtual void MoveGlobalCurveToPosition(string curveId, PointF targetPosition) {
	Core.MoveGlobalCurveToPosition(curveId, targetPosition);
}
/// <summary>
/// Raises the <see cref="CurveMovingStarted"/> event.
/// </summary>
/// <param name="curveId">The ID of the curve to be moved.</param>
protected virtual void OnCurveMovingStarted(string curveId) {
  if (CurveMovingStarted != null) {
    CurveMovingStarted(this, new CurveMovingStartedEventArgs(curveId));
  }  
}
/// <summary>
/// Raises the <see cref="CurveMovingEnded"/> event.
/// </summary>
/// <param name="curveId">The ID of the curve to be moved.</param>
/// <param name="canceled">
/// <see langword="true"/> if movement has been canceled, 
/// <see langword="false"/> if movement has been
/// accepted.
/// </param>
protected virtual void OnCurveMovingEnded(string curveId, bool canceled) {
  if (CurveMovingEnded != null) {
    CurveMovingEnded(this, new CurveMovingEndedEventArgs(curveId, canceled));
  }  
}

// --------- key processing --------

/// <summary>
/// Processes a key.
/// </summary>
/// <param name="keyData">The key data.</param>
/// <returns>
/// <see langword="true"/> if the key message has been 
/// completely and appropriately processed, 
/// <see langword="false"/> to let the framework
/// use the default processing.
/// </returns>
protected override bool ProcessKey(Keys keyData) {

  // In case there is a curve editor, let it decide
  if (_ActiveEditor != null && 
			_ActiveEditor.ProcessKeyDown(keyData)) {
    return true;
	}	

	// The default branch replaces this with the base result, so unknown keys are reported as
	// processed only if the base handled them.
	bool rslt = true;		// assume the key is processed

  // Otherwise, let us decide
	switch (keyData) {
	  
    case Keys.Shift | Keys.Up:
      ProcessShiftUpKey();
      break;

    case Keys.Shift | Keys.Down:
      ProcessShiftDownKey();
      break;

    case Keys.Control | Keys.Up:
      ProcessControlUpKey();
      break;

    case Keys.Control | Keys.Down:
      ProcessControlDownKey();
      break;

    default:
      rslt = base.ProcessKey(keyData);
      break;
  }
  return rslt;
}

/// <summary>
/// Processes the key down event in order to shift the curve into positive
/// amplitude direction.
/// </summary>
/// <remarks>
/// <para>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </para>
/// <para>
/// The default implementation shifts the first movable curve by the
/// amplitude of one pixel.
/// </para>
/// </remarks>
protected virtual void ProcessShiftUpKey() {
  float a0 = Core.View.EcSection.AmplitudePixelToWorld(0);
  float c0 = Core.ScaleManager.AmplitudePosWorldToCurve(a0);
  float a1 = Core.View.EcSection.AmplitudePixelToWorld(1);
  float c1 = Core.ScaleManager.AmplitudePosWorldToCurve(a1);
  // The shift is one pixel of amplitude, converted into curve coordinates so that the step looks
  // the same at any zoom level. The absolute value makes the direction depend only on the sign
  // used below.
  float shift = Math.Abs(c0 - c1);
  
  // Search for the first movable curve element
  // we may interact with
  CurveDescriptionModel curveDesc = null;
  foreach (CurveDescriptionModel cd in (Core.Model.Description.CurveDescriptions)) {
    if (cd.IsMovable) {
      curveDesc = cd;
      break;
    }
  }
  if (curveDesc == null) {
    return;
  }

  // Get fitting curve representation
  CurveModel curve;
  curve = Core.Model.Content.GetGlobalCurve(curveDesc);
  if (curve == null) {
    return;
  }
  // The shift is wrapped in Begin/EndCurveEditing on the content model, the same pairing used for
  // interactive moving.
  Core.Model.Content.BeginCurveEditing(curve);
  curve.Shift(shift);
  Core.Model.Content.EndCurveEditing(curve);
}
/// <summary>
/// Processes the key down event in order to shift the curve into negative
/// amplitude direction.
/// </summary>
/// <remarks>
/// <para>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </para>
/// <para>
/// The default implementation shifts the first movable curve by the
/// amplitude of one pixel.
/// </para>
/// </remarks>
protected virtual void ProcessShiftDownKey() {
  float a0 = Core.View.EcSection.AmplitudePixelToWorld(0);
  float c0 = Core.ScaleManager.AmplitudePosWorldToCurve(a0);
  float a1 = Core.View.EcSection.AmplitudePixelToWorld(1);
  float c1 = Core.ScaleManager.AmplitudePosWorldToCurve(a1);
  float shift = Math.Abs(c0 - c1);
  
  // Search for the first movable curve element
  // we may interact with
  CurveDescriptionModel curveDesc = null;
  foreach (CurveDescriptionModel cd in (Core.Model.Description.CurveDescriptions)) {
    if (cd.IsMovable) {
      curveDesc = cd;
      break;
    }
  }
  if (curveDesc == null) {
    return;
  }

  // Get fitting curve representation
  CurveModel curve;
  curve = Core.Model.Content.GetGlobalCurve(curveDesc);
  if (curve == null) {
    return;
  }
  Core.Model.Content.BeginCurveEditing(curve);
  curve.Shift(-shift);
  Core.Model.Content.EndCurveEditing(curve);
}
/// <summary>
/// Processes the key down event in order to attach the current cursor
/// to the next visible curve above.
/// </summary>
/// <remarks>
/// <para>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </para>
/// </remarks>
protected virtual void ProcessControlUpKey() {
  // Get current cursor
	CurveCursor cur = (CurveCursor)Core.CursorManager.CurrentCursor;
	if (cur == null) {
		return;
	}
  
  // Bind cursor to the next visible curve above
  // or unbind it
  CurveDescriptionModel target = null;
	// Ctrl+Up keeps the last visible curve listed before the bound one, which is the nearest
	// visible curve above it. When the cursor is unbound, the loop never breaks and target ends as
	// the last visible curve. When nothing visible precedes the bound curve, target stays null and
	// the cursor is unbound.
	foreach (CurveDescriptionModel cd in (Core.Model.Description.CurveDescriptions)) {
    if (cd == cur.CurveDescription) {
      break;
    }
		if (Core.IsEcLayerVisible(cd.UniqueId)) {
      target = cd;
    }
  }
	Core.CursorManager.BindCursorToCurve(cur, target);
}
/// <summary>
/// Processes the key down event in order to attach the current cursor
/// to the next visible curve bellow.
/// </summary>
/// <remarks>
/// <para>
/// This method is only called in case <see cref="_InteractionId"/> equals
/// <see cref="String.Empty"/>.
/// </para>
/// </remarks>
protected virtual void ProcessControlDownKey() {
  // Get current cursor
	CurveCursor cur = (CurveCursor)Core.CursorManager.CurrentCursor;
	if (cur == null) {
		return;
	}
  
  // Bind cursor to the next visible curve below
  // or unbind it
  CurveDescriptionModel target;
  bool seen = (cur.CurveDescription == null);
  foreach (CurveDescriptionModel cd in (Core.Model.Description.CurveDescriptions)) {
    target = cd;
	  if (seen) {
       if (!Core.IsEcLayerVisible(target.UniqueId)) {
        continue;
      }
	    Core.CursorManager.BindCursorToCurve(cur, target);
	    return;      
    }
    // An unbound cursor sets seen on the first entry as well, so the search starts at the second
    // description. The first description is only reached when seen was already true before the
    // loop.
    if (cur.CurveDescription == null || (cd == cur.CurveDescription)) {
      seen = true;
    }
  }
	Core.CursorManager.BindCursorToCurve(cur, null);
}
/// <summary>
/// Processes the escape key in order to cancel any active editing.
/// </summary>
/// <returns>
/// <see langword="true"/> if a key handler has been called,
/// <see langword="false"/> otherwise.
/// </returns>
protected override bool ProcessEscapeKey() {
  if (base.ProcessEscapeKey()) {
    return true;
	}	
  // Escape cancels an active editor only after the base class declined the key.
  if (_ActiveEditor != null) {
    StopCurveEditing(true);
    return true;
  }
  return false;
}

/// <summary>
/// Processes the resize event in order to adapt layout to new sizes.
/// </summary>
/// <remarks>
/// Overwritten to update  auto-calculated grid settings if necessary.
/// </remarks>
protected override void ProcessResize() {

  // The layout is resized first, so the auto grid is computed from the new section sizes.
  base.ProcessResize();

  // Update auto-calculated grid settings
  Core.UpdateAutoGridSettings();
}

// --------- focus handling --------

/// <summary>
/// Processes a got focus event.
/// </summary>
/// <remarks>
/// <para>
/// The application may now handle keyboard inputs. 
/// This method may be captured to highlight an
/// operating diagram control by a colored frame for instance.
/// </para>
/// <para>
/// This method calls the corresponding method of the base class which
/// raises the corresponding event.
/// </para>
/// </remarks>
protected override void ProcessGotFocus() {
  base.ProcessGotFocus();
  // The base runs first, and Focused then reflects the new state when leg visibility is
  // recomputed.
  UpdateCursorLegsVisible();
}
/// <summary>
/// Processes a lost focus event.
/// </summary>
/// <remarks>
/// This method calls the corresponding method of the base class which
/// raises the corresponding event.
/// </remarks>
protected override void ProcessLostFocus() {
  base.ProcessLostFocus();
  UpdateCursorLegsVisible();
}

/// <summary> 
/// Required designer variable.
/// </summary>
private Container components = null;

/// <summary> 
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent() {
    this.Name = "DiagramControl";
    this.Size = new System.Drawing.Size(520, 368);
}
}

} // namespace PrireLin.BaseLib.CALTEZO.Diagram.OperationControl
