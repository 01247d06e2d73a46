/*
 * Interactive editor for the points of one curve. It keeps a current point index, a list of
 * explicitly selected indexes, a list of "touched" indexes and a stack of curve snapshots, and
 * turns keyboard and mouse input into selection changes and point insert, delete and move
 * operations. Input handlers suspend redraw on the curve layer and dispatch to the Command
 * methods, which first check the PointEditMode. The Command methods call primitives (InsertPoint,
 * RemovePoints, MoveEditedPoints) that keep every stored index in step with the curve's point
 * array and raise an appearance-changed notification. Keyboard, drag and range editing each push
 * one snapshot when they begin, and EndPointEditing either drops that snapshot (commit) or
 * restores it (cancel). Activation takes over a curve cursor that follows the current point, and
 * DrawFgAdornment draws one square mark per point.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PrireLin.BaseLib.CALTEZO.DiagramBase;
using PrireLin.BaseLib.CALTEZO.Diagram;
using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Curve {

	public partial class MapVectorEditor: CurveEditor {

		#region Incidents

		/// <summary>
		/// Reasons for which an edit command refuses to act. The command raises IncidentOccurred
		/// with the reason and returns without changing the curve, instead of throwing.
		/// </summary>
		public enum Incident {
			MaxPointCountReached,
			CannotInsertBeforeFirstPoint,
			PointsTooCloseToInsert,
			CannotDeleteFirstPoint,
			/// <summary>
			/// Raised by DeleteSelectedPoints when the deletion would leave fewer than two points.
			/// </summary>
			DeleteMustLeaveTwoPointsAtLeast,

			// Names the envelope curve view uses for the incidents above.
			MAX_POINT_COUNT_REACHED = MaxPointCountReached,
			/// <summary>
			/// Each alias has the same underlying value as its counterpart, so a switch cannot list
			/// both names of one incident as separate cases.
			/// </summary>
			INSERT_AT_FIRST = CannotInsertBeforeFirstPoint,
			TOO_CLOSE_INSERT = PointsTooCloseToInsert,
			DELETE_AT_FIRST = CannotDeleteFirstPoint,
			RECORDING_NOT_POSSIBLE_AT_MIN_COUNT = DeleteMustLeaveTwoPointsAtLeast
		}

		/// <summary>
		/// Invoked synchronously from inside the refusing command, before that command returns.
		/// </summary>
		public delegate void IncidentOccurredHandler(MapVectorEditor editor, Incident incident);

		public event IncidentOccurredHandler IncidentOccurred;

		#endregion

		#region Point selecting modes

		/// <summary>
		/// Tells CommandJumpLeft/Right what to do with the selection while moving the current
		/// point. Keep leaves it alone, Discard ends range selecting and clears it, and Build
		/// starts or extends a range selection.
		/// </summary>
		public enum SelectingMode {
			Keep,
			Discard,
			Build
		}

		#endregion

		#region Constants

		protected readonly float EPSILON = 0.0001f;

		/// <summary>
		/// Half-size in pixels of the square around a point within which HitTestEditMark counts a
		/// click as a hit. With 3 the square is 7 by 7 pixels.
		/// </summary>
		protected readonly int EDIT_MARK_HOT_SPOT_EXTENT = 3;
		/// <summary>
		/// Number of parabola segments on each side of the current point during range editing. A
		/// side gets this count minus one inner points plus its end point, so with 3 the parabola
		/// spans indexes current-3 to current+3.
		/// </summary>
		protected readonly int PARABOLA_RIGHT_POINTS = 3;
		protected readonly int PARABOLA_LEFT_POINTS = 3;

		#endregion

		#region Config values

		/// <summary>
		/// Minimum curve-X gap between neighbouring points. It is enforced when inserting points,
		/// when moving the current point sideways and when placing the range-edit ends.
		/// </summary>
		protected float _MinXDelta = 0.0001f;

		/// <summary>
		/// Per-segment minimum gap for range editing. The range extent must exceed the total
		/// parabola segment count times this value: with the defaults, 6 × 0.01 = 0.06 &lt; 0.1.
		/// </summary>
		protected float _RangeMinXDelta = 0.01F;
		protected float _RangeExtent = 0.1F;

		/// <summary>
		/// Color.Empty means the curve description's color, which RealizeColor substitutes at
		/// drawing time.
		/// </summary>
		protected Color _RegularMarkColor = Color.Empty;
		protected Color _RegularSelectedMarkColor = Color.Empty;
		protected Color _RegularEditedMarkColor = Color.Empty;

		protected Color _CurrentMarkColor = Color.Empty;
		protected Color _CurrentSingleEditedMarkColor = Color.Empty;
		protected Color _CurrentSelectedMarkColor = Color.Empty;
		protected Color _CurrentEditedMarkColor = Color.Empty;

		/// <summary>
		/// Extents are half-sizes: a mark is drawn as a square 2 × extent pixels wide, centred on
		/// the point.
		/// </summary>
		protected int _RegularMarkExtent = 3;
		protected int _RegularMarkThickness = 1;

		protected int _CurrentMarkExtent = 4;
		protected int _CurrentMarkThickness = 2;

		#endregion

		#region Point editing modes

		/// <summary>
		/// None means navigating and selecting. The other modes each own one snapshot on the undo
		/// stack until EndPointEditing.
		/// </summary>
		internal enum PointEditMode {
			None,
			Keyboard,
			Drag,
			Range
		}

		#endregion

		#region Undo stack item

		/// <summary>
		/// Snapshot of the curve points, current point and index lists. The constructor copies the
		/// array and both lists, so later edits to the live lists do not alter the snapshot.
		/// </summary>
		protected class UndoItem {
			protected PointF[] _Points;
			protected int _CurrentPoint;
			protected ArrayList _SelectedPoints;
			protected ArrayList _TouchedPoints;

			public UndoItem(PointF[] points, int currentPoint, ArrayList selectedPoints, ArrayList touchedPoints) {
				_Points = (PointF[]) points.Clone();
				_CurrentPoint = currentPoint;
				_SelectedPoints = new ArrayList(selectedPoints);
				_TouchedPoints = new ArrayList(touchedPoints);
			}

			public PointF[] Points {
				get { return _Points; }
			}

			public int CurrentPoint {
				get { return _CurrentPoint; }
			}

			public ArrayList SelectedPoints {
				get { return _SelectedPoints; }
			}

			public ArrayList TouchedPoints {
				get { return _TouchedPoints; }
			}

		}

		#endregion

		#region Instance fields

		/// <summary>
		/// Looked up in the cursor manager by PrepareCursor on activation.
		/// </summary>
		protected string _CursorId;
		protected CurveCursor _Cursor;
		/// <summary>
		/// Mark visibility of the cursor before activation, hidden while active and put back by
		/// RestoreCursor.
		/// </summary>
		protected bool _SavedCursorMarkVisible;

		/// <summary>
		/// Index into _Curve.Points1, or -1 when there is no current point. InsertPoint and
		/// RemovePoints shift it so it keeps naming the same curve point.
		/// </summary>
		protected int _CurrentPoint;
		/// <summary>
		/// Boxed int indexes of explicitly selected points. AddToSelection checks Contains, so an
		/// index appears at most once.
		/// </summary>
		protected ArrayList _SelectedPoints;

		/// <summary>
		/// Anchor index of a range selection, or -1 when none is in progress. _RangeSelectionExtent
		/// is the signed offset of the current point from the anchor.
		/// </summary>
		protected int _RangeSelectionHead;
		protected int _RangeSelectionExtent;

		private PointEditMode _PointEditMode;

		/// <summary>
		/// Drag state: whether the pointer has moved since the press, the press position, and the
		/// pixel offset between the press and the current point's mark.
		/// </summary>
		protected bool _DragEditMovedInitially;
		protected Point _DragEditStartPos;
		protected Point _DragEditDisplacement;

		/// <summary>
		/// Curve X of the left (bend) and right (dip) ends of the parabola while in range editing.
		/// </summary>
		protected float _RangeEditLower;
		protected float _RangeEditUpper;

		/// <summary>
		/// UndoItem list used as a stack, with its top at the last element.
		/// </summary>
		protected ArrayList _UndoStack;
		/// <summary>
		/// Indexes of points inserted or edited. When editing begins, untouched points between the
		/// edited block and the nearest touched point on each side are removed.
		/// </summary>
		protected ArrayList _TouchedPoints;

		#endregion

		#region Construction

		/// <summary>
		/// Both IDs must be non-empty. Config values go through the property setters, so extent and
		/// thickness values that are not positive throw here, and the cross-checks in
		/// ReadConfiguration apply.
		/// </summary>
		public MapVectorEditor(string layerId, string cursorId, Hashtable config): 
			base(layerId) 
		{
			if (layerId == null || layerId.Length == 0) {
				throw new ArgumentException("Invalid empty layer ID.", "layerId");
			}
			if (cursorId == null || cursorId.Length == 0) {
				throw new ArgumentException("Invalid empty cursor ID.", "cursorId");
			}
			_CursorId = cursorId;
			_CurrentPoint = -1;
			_SelectedPoints = new ArrayList();
			_RangeSelectionHead = -1;
			_UndoStack = new ArrayList();
			_TouchedPoints = new ArrayList();
			if (config != null) {
				ReadConfiguration(config);
			}
		}

		#endregion

		#region Access

		/// <summary>
		/// Every config property can only be changed while the editor is inactive, and each setter
		/// throws otherwise. Float values are range-checked only in ReadConfiguration.
		/// </summary>
		public float MinXDelta {
			get { return _MinXDelta; }
			set { 
				if (_Active) {
					throw new ApplicationException("The min X delta cannot be changed when the editor is active.");
				}
				_MinXDelta = value; 
			}
		}

		public float RangeMinXDelta {
			get { return _RangeMinXDelta; }
			set { 
				if (_Active) {
					throw new ApplicationException("The range min X delta cannot be changed when the editor is active.");
				}
				_RangeMinXDelta = value; 
			}
		}

		public float RangeExtent {
			get { return _RangeExtent; }
			set { 
				if (_Active) {
					throw new ApplicationException("The range extent cannot be changed when the editor is active.");
				}
				_RangeExtent = value; 
			}
		}

		public Color RegularMarkColor {
			get { return _RegularMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The regular mark color cannot be changed when the editor is active.");
				}
				_RegularMarkColor = value;
			}
		}

		public Color RegularSelectedMarkColor {
			get { return _RegularSelectedMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The regular selected mark color cannot be changed when the editor is active.");
				}
				_RegularSelectedMarkColor = value;
			}
		}

		public Color RegularEditedMarkColor {
			get { return _RegularEditedMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The regular edited mark color cannot be changed when the editor is active.");
				}
				_RegularEditedMarkColor = value;
			}
		}

		public Color CurrentMarkColor {
			get { return _CurrentMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The current mark color cannot be changed when the editor is active.");
				}
				_CurrentMarkColor = value;
			}
		}

		public Color CurrentSingleEditedMarkColor {
			get { return _CurrentSingleEditedMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The current single edited mark color cannot be changed when the editor is active.");
				}
				_CurrentSingleEditedMarkColor = value;
			}
		}

		public Color CurrentSelectedMarkColor {
			get { return _CurrentSelectedMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The current selected mark color cannot be changed when the editor is active.");
				}
				_CurrentSelectedMarkColor = value;
			}
		}

		public Color CurrentEditedMarkColor {
			get { return _CurrentEditedMarkColor; }
			set {
				if (_Active) {
					throw new ApplicationException("The current edited mark color cannot be changed when the editor is active.");
				}
				_CurrentEditedMarkColor = value;
			}
		}

		/// <summary>
		/// Integer sizes are checked for being positive before the active check, so a bad value
		/// throws ArgumentOutOfRangeException even while the editor is inactive.
		/// </summary>
		public int RegularMarkExtent {
			get { return _RegularMarkExtent; }
			set {
				if (value <= 0) {
					throw new ArgumentOutOfRangeException("value", value, "The regular mark extent must be greater than zero.");
				}
				if (_Active) {
					throw new ApplicationException("The regular mark extent cannot be changed when the editor is active.");
				}
				_RegularMarkExtent = value;
			}
		}

		public int RegularMarkThickness {
			get { return _RegularMarkThickness; }
			set {
				if (value <= 0) {
					throw new ArgumentOutOfRangeException("value", value, "The regular mark thickness must be greater than zero.");
				}
				if (_Active) {
					throw new ApplicationException("The regular mark thickness cannot be changed when the editor is active.");
				}
				_RegularMarkThickness = value;
			}
		}

		public int CurrentMarkExtent {
			get { return _CurrentMarkExtent; }
			set {
				if (value <= 0) {
					throw new ArgumentOutOfRangeException("value", value, "The current mark extent must be greater than zero.");
				}
				if (_Active) {
					throw new ApplicationException("The current mark extent cannot be changed when the editor is active.");
				}
				_CurrentMarkExtent = value;
			}
		}

		public int CurrentMarkThickness {
			get { return _CurrentMarkThickness; }
			set {
				if (value <= 0) {
					throw new ArgumentOutOfRangeException("value", value, "The current mark thickness must be greater than zero.");
				}
				if (_Active) {
					throw new ApplicationException("The current mark thickness cannot be changed when the editor is active.");
				}
				_CurrentMarkThickness = value;
			}
		}

		#endregion

		#region Configuration

		/// <summary>
		/// Every key is optional, and a missing key keeps the current field value. After reading,
		/// the combined values are validated. For example, rangeMinXDelta 0.02 needs rangeExtent of
		/// at least 0.12, because range editing splits the extent into six parabola segments.
		/// </summary>
		protected virtual void ReadConfiguration(Hashtable config) {
			int iValue;
			bool hasValue;
			float fValue;
			Color cValue;

			hasValue = ReadConfigValue(config, "minXDelta", out fValue);
			if (hasValue) {
				MinXDelta = fValue;
			}

			hasValue = ReadConfigValue(config, "rangeMinXDelta", out fValue);
			if (hasValue) {
				RangeMinXDelta = fValue;
			}

			hasValue = ReadConfigValue(config, "rangeExtent", out fValue);
			if (hasValue) {
				RangeExtent = fValue;
			}

			hasValue = ReadConfigValue(config, "regularMarkColor", out cValue);
			if (hasValue) {
				RegularMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "regularSelectedMarkColor", out cValue);
			if (hasValue) {
				RegularSelectedMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "regularEditedMarkColor", out cValue);
			if (hasValue) {
				RegularEditedMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "currentMarkColor", out cValue);
			if (hasValue) {
				CurrentMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "currentSingleEditedMarkColor", out cValue);
			if (hasValue) {
				CurrentSingleEditedMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "currentSelectedMarkColor", out cValue);
			if (hasValue) {
				CurrentSelectedMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "currentEditedMarkColor", out cValue);
			if (hasValue) {
				CurrentEditedMarkColor = cValue;
			}

			hasValue = ReadConfigValue(config, "regularMarkExtent", out iValue);
			if (hasValue) {
				RegularMarkExtent = iValue;
			}

			hasValue = ReadConfigValue(config, "regularMarkThickness", out iValue);
			if (hasValue) {
				RegularMarkThickness = iValue;
			}

			hasValue = ReadConfigValue(config, "currentMarkExtent", out iValue);
			if (hasValue) {
				CurrentMarkExtent = iValue;
			}

			hasValue = ReadConfigValue(config, "currentMarkThickness", out iValue);
			if (hasValue) {
				CurrentMarkThickness = iValue;
			}

			// These checks catch values the float setters accept without validation, and
			// combinations that no single setter can judge.
			if (MinXDelta <= 0) {
				throw new ApplicationException("Min X delta is less than or equal to zero.");
			}
			if (RangeMinXDelta <= 0) {
				throw new ApplicationException("Range min X delta is less than or equal to zero.");
			}
			if (RangeExtent < (PARABOLA_LEFT_POINTS + PARABOLA_RIGHT_POINTS) * _RangeMinXDelta) {
				throw new ApplicationException(string.Format("Range extent is less than {0} times the range min X delta.", 
						PARABOLA_LEFT_POINTS + PARABOLA_RIGHT_POINTS));
			}
			if (RegularMarkExtent <= 0) {
				throw new ApplicationException("Regular mark extent is less than or equal to zero.");
			}
			if (RegularMarkThickness <= 0) {
				throw new ApplicationException("Regular mark thickness is less than or equal to zero.");
			}
			if (CurrentMarkExtent <= 0) {
				throw new ApplicationException("Current mark extent is less than or equal to zero.");
			}
			if (CurrentMarkThickness <= 0) {
				throw new ApplicationException("Current mark thickness is less than or equal to zero.");
			}
		}

		/// <summary>
		/// Returns false with value 0 when the key is absent. The boxed value must be exactly an
		/// int, so a long or a string makes the generic helper throw.
		/// </summary>
		protected bool ReadConfigValue(Hashtable config, string name, out int value) {
			object valueObj = ReadConfigValue(config, name, typeof(int));
			if (valueObj == null) {
				value = 0;
				return false;
			} else {
				value = (int) valueObj;
				return true;
			}
		}

		protected bool ReadConfigValue(Hashtable config, string name, out float value) {
			object valueObj = ReadConfigValue(config, name, typeof(float));
			if (valueObj == null) {
				value = 0;
				return false;
			} else {
				value = (float) valueObj;
				return true;
			}
		}

		/// <summary>
		/// The color is stored as a uint ARGB value. It is reinterpreted as a signed int for
		/// Color.FromArgb and then given alpha 255, so any alpha in the config is ignored:
		/// 0x00FF0000 becomes opaque red.
		/// </summary>
		protected bool ReadConfigValue(Hashtable config, string name, out Color value) {
			object cfgValue = ReadConfigValue(config, name, typeof(uint));
			if (cfgValue == null) {
				value = Color.Empty;
				return false;
			} else {
				Color cfgColor = Color.FromArgb((int) (uint) cfgValue);
				value = Color.FromArgb(255, cfgColor);
				return true;
			}
		}

		/// <summary>
		/// Returns null only when the key is absent. A key present with null, or with a value not
		/// of the requested type, throws instead of being skipped.
		/// </summary>
		protected object ReadConfigValue(Hashtable config, string name, Type type) {
			if (!config.ContainsKey(name)) {
				return null;
			}
			object value = config[name];
			if (value == null) {
				throw new ApplicationException(string.Format("Value of argument {0} is null.", name));
			}
			if (!type.IsInstanceOfType(value)) {
				throw new ApplicationException(string.Format(
						"Value of argument {0} is not of expected type {1}.", name, type));
			}
			return value;
		}

		#endregion

		#region Activation

		/// <summary>
		/// The cursor is prepared before the first SetCurrentPoint, because SetCurrentPoint calls
		/// UpdateCursor, which uses _Cursor. The start point is the one nearest in X to the middle
		/// of the visible echo range: for a range from 10 to 30, the world centre 20 is converted
		/// to curve X and looked up.
		/// </summary>
		protected override void PerformActivateActions() {
			base.PerformActivateActions();
			PrepareCursor();
			_CurveLayer.RegisterAdornment(this);
			if (_Curve.Points1.Length == 0) {
				SetCurrentPoint(-1);
			} else {
				ScaleRange range = _Core.ScaleManager.EchoRange;
				float echoCenterWorld = (float) (range.Lower + range.Extent / 2F);
				float echoCenterCurve = _Core.ScaleManager.EchoPosWorldToCurve(echoCenterWorld);
				int pointIndex = _Curve.FindNearestPoint(echoCenterCurve);
				SetCurrentPoint(pointIndex);
			}
		}

		/// <summary>
		/// Undoes activation in reverse order and drops the cursor reference, so UpdateCursor must
		/// not run again until the editor is reactivated.
		/// </summary>
		protected override void PerformDeactivateActions() {
			_CurveLayer.UnregisterAdornment(this);
			RestoreCursor();
			_Cursor = null;
			base.PerformDeactivateActions();
		}

		#endregion

		#region Keyboard handling

		/// <summary>
		/// Returns whether the key was consumed. Redraw stays suspended for the whole command so
		/// that its many change notifications repaint once. The flag is set only after
		/// SuspendRedraw succeeds, so the finally block resumes only a suspension that actually
		/// happened, even when a command throws.
		/// </summary>
		public override bool ProcessKeyDown(Keys key) {
			bool gotIt;

			bool resumeRedraw = false;
			try {
				gotIt = true;
				_CurveLayer.SuspendRedraw();
				resumeRedraw = true;
				// Masking with KeyCode strips modifier bits; the modifiers are tested separately
				// in the Left, Right and Space cases.
				switch (key & Keys.KeyCode) {
					case Keys.Insert:
						CommandAddPoint();
						break;
					case Keys.Delete:
						CommandDeleteSelectedPoints();
						break;
					// Enter begins keyboard editing from None and commits keyboard or range
					// editing. During a drag it does nothing but still counts as handled.
					case Keys.Enter:
						if (_PointEditMode == PointEditMode.None) {
							CommandBeginKeyboardPointEditing();
						} else if (_PointEditMode == PointEditMode.Keyboard) {
							CommandEndKeyboardPointEditing(false);
						} else if (_PointEditMode == PointEditMode.Range) {
							CommandEndRangePointEditing(false);
						}
						break;
					case Keys.End:
						if (_PointEditMode == PointEditMode.Keyboard) {
							CommandEndKeyboardPointEditing(false);
						} else if (_PointEditMode == PointEditMode.Range) {
							CommandEndRangePointEditing(false);
						}
						break;
					// Escape reports the key unhandled when there is neither an edit to cancel nor
					// a selection to clear.
					case Keys.Escape:
						gotIt = CommandEscapeMode();
						break;
					// In any edit mode Left nudges the edited points by one pixel; CommandMoveLeft
					// ignores it during a drag. Otherwise Shift is tested before Control, so
					// Ctrl+Shift+Left builds a range rather than keeping the selection.
					case Keys.Left:
						if (_PointEditMode != PointEditMode.None) {
							CommandMoveLeft();
						} else if ((key & Keys.Shift) != 0) {
							CommandJumpLeft(SelectingMode.Build);
						} else if ((key & Keys.Control) != 0) {
							CommandJumpLeft(SelectingMode.Keep);
						} else {
							CommandJumpLeft(SelectingMode.Discard);
						}
						break;
					case Keys.Right:
						if (_PointEditMode != PointEditMode.None) {
							CommandMoveRight();
						} else if ((key & Keys.Shift) != 0) {
							CommandJumpRight(SelectingMode.Build);
						} else if ((key & Keys.Control) != 0) {
							CommandJumpRight(SelectingMode.Keep);
						} else {
							CommandJumpRight(SelectingMode.Discard);
						}
						break;
					case Keys.Up:
						CommandMoveUp();
						break;
					case Keys.Down:
						CommandMoveDown();
						break;
					case Keys.Space:
						// Only the exact combinations act. Plain Space falls through the inner
						// switch yet still returns true, because gotIt stays true.
						switch (key & (Keys.Control | Keys.Shift)) {
							case Keys.Control:
								CommandToggleSelect();
								break;
							case Keys.Shift:
								CommandRangeSelect();
								break;
							case Keys.Control | Keys.Shift:
								CommandSingleSelect();
								break;
						}
						break;
					default:
						gotIt = false;
						break;
				}
				return gotIt;
			}
			finally {
				if (resumeRedraw) {
					_CurveLayer.ResumeRedraw();
				}
			}
		}

		#endregion

		#region Mouse handling

		/// <summary>
		/// Clicks outside the content area are left to default handling. Any edit in progress is
		/// committed first, then the current point moves to the point nearest in X to the click.
		/// The result tells the caller whether a drag interaction started.
		/// </summary>
		public override LeftMouseProcessingMode ProcessLeftMouseDown(int xPixel, int yPixel, Keys modifierKeys) {
			bool resumeRedraw = false;
			try {
				_CurveLayer.SuspendRedraw();
				resumeRedraw = true;
				if (!_Core.View.IsPointInEcContent(new Point(xPixel, yPixel))) {
					return LeftMouseProcessingMode.UseDefault;
				}
				Point clickedPointInContentArea = MapToContentArea(new Point(xPixel, yPixel));
				if (_PointEditMode != PointEditMode.None) {
					EndPointEditing(false);
				}
				if (!IsRangeSelecting && (modifierKeys & Keys.Shift) != 0) {
					CommandRangeSelect();
				}
				float worldX = _Core.View.EcSection.EchoPixelToWorld(clickedPointInContentArea.X);
				float curveX = _Core.ScaleManager.EchoPosWorldToCurve(worldX);
				int hitPoint = _Curve.FindNearestPoint(curveX);
				SetCurrentPoint(hitPoint);
				if (IsRangeSelecting && (modifierKeys & Keys.Shift) != 0) {
					CommandRangeSelect();
					return LeftMouseProcessingMode.Handled;
				} else if ((modifierKeys & (Keys.Shift | Keys.Control)) == Keys.Control) {
					CommandToggleSelect();
					return LeftMouseProcessingMode.Handled;
				} else if (hitPoint == -1 || !HitTestEditMark(hitPoint, clickedPointInContentArea)) {
					CommandDiscardSelection();
					return LeftMouseProcessingMode.UseDefault;
				} else {
					BeginDragPointEditing(clickedPointInContentArea);
					return LeftMouseProcessingMode.InteractionStarted;
				} 
			}
			finally {
				if (resumeRedraw) {
					_CurveLayer.ResumeRedraw();
				}
			}
		}

		/// <summary>
		/// The last pointer position is applied before the commit, so the release position counts
		/// even without a final move event. Always reports handled.
		/// </summary>
		public override bool ProcessLeftMouseUp(int xPixel, int yPixel, Keys modifierKeys) {
			bool resumeRedraw = false;
			try {
				_CurveLayer.SuspendRedraw();
				resumeRedraw = true;
				if (_PointEditMode == PointEditMode.Drag) {
					Point mouseUpPointInContentArea = MapToContentArea(new Point(xPixel, yPixel));
					DragEditPoints(mouseUpPointInContentArea);
					EndPointEditing(false);
				}
				return true;
			}
			finally {
				if (resumeRedraw) {
					_CurveLayer.ResumeRedraw();
				}
			}
		}

		/// <summary>
		/// Reports handled only while dragging, so other moves fall through to the caller.
		/// </summary>
		public override bool ProcessLeftMouseMove(int xPixel, int yPixel, Keys modifierKeys) {
			bool resumeRedraw = false;
			try {
				_CurveLayer.SuspendRedraw();
				resumeRedraw = true;
				if (_PointEditMode == PointEditMode.Drag) {
					Point mouseMoveInContentArea = MapToContentArea(new Point(xPixel, yPixel));
					DragEditPoints(mouseMoveInContentArea);
					return true;
				} else {
					return false;
				}
			}
			finally {
				if (resumeRedraw) {
					_CurveLayer.ResumeRedraw();
				}
			}
		}

		/// <summary>
		/// A double-click on the current point's mark enters keyboard editing. Anywhere else in the
		/// content area it inserts a point at the clicked world coordinates, which AddPointHere may
		/// clamp or refuse.
		/// </summary>
		public override bool ProcessDoubleClick(int xPixel, int yPixel, Keys modifierKeys) {
			bool resumeRedraw = false;
			try {
				_CurveLayer.SuspendRedraw();
				resumeRedraw = true;
				if (!_Core.View.IsPointInEcContent(new Point(xPixel, yPixel))) {
					return false;
				}
				Point doublePointInContentArea = MapToContentArea(new Point(xPixel, yPixel));
				if (_CurrentPoint != -1 && HitTestEditMark(_CurrentPoint, doublePointInContentArea)) {
					BeginKeyboardPointEditing();
					return true;
				} else {
					PointF doublePointInWorld = _Core.View.EcSection.PosPixelToWorld(doublePointInContentArea);
					AddPointHere(doublePointInWorld.X, doublePointInWorld.Y);
					return true;
				}
			}
			finally {
				if (resumeRedraw) {
					_CurveLayer.ResumeRedraw();
				}
			}
		}

		/// <summary>
		/// Converts the curve point to content-area pixels and tests a square of
		/// ±EDIT_MARK_HOT_SPOT_EXTENT around it. For a mark at (100, 50), a click at (103, 47) hits
		/// and one at (104, 50) misses.
		/// </summary>
		protected bool HitTestEditMark(int pointIndex, Point testedPoint) {
			PointF pointPosInEcWorld = _Core.ScaleManager.EcPosCurveToWorld(_Curve.Points1[pointIndex]);
			Point pointPosInContentArea = _Core.View.EcSection.PosWorldToPixel(pointPosInEcWorld);
			bool xFits = Math.Abs(testedPoint.X - pointPosInContentArea.X) <= EDIT_MARK_HOT_SPOT_EXTENT;
			bool yFits = Math.Abs(testedPoint.Y - pointPosInContentArea.Y) <= EDIT_MARK_HOT_SPOT_EXTENT;
			return xFits && yFits;
		}

		#endregion

		#region Accessing interactions

		public bool IsPointSelected(int pointIndex) {
			return _SelectedPoints.Contains(pointIndex);
		}

		/// <summary>
		/// Effective selection used by delete and editing: a copy of the explicit selection, or
		/// just the current point when nothing is explicitly selected. With no current point, that
		/// list holds -1.
		/// </summary>
		public ArrayList SelectedPoints {
			get {
				ArrayList points;
				if (_SelectedPoints.Count > 0) {
					points = new ArrayList(_SelectedPoints);
				} else {
					points = new ArrayList();
					points.Add(_CurrentPoint);
				}
				return points;
			}
		}

		/// <summary>
		/// Copy, so callers cannot change the editor's list.
		/// </summary>
		public ArrayList ExplicitlySelectedPoints {
			get {
				return new ArrayList(_SelectedPoints);
			}
		}

		public bool IsRangeSelecting {
			get { return _RangeSelectionHead != -1; }
		}

		public int RangeSelectionHead {
			get {
				if (_RangeSelectionHead == -1) {
					throw new ApplicationException("Range selecting not active.");
				}
				return _RangeSelectionHead;
			}
		}

		public int RangeSelectionExtent {
			get {
				if (_RangeSelectionHead == -1) {
					throw new ApplicationException("Range selecting not active.");
				}
				return _RangeSelectionExtent;
			}
		}

		/// <summary>
		/// After selecting, the visible ranges are widened to include the newly selected point;
		/// they are never narrowed.
		/// </summary>
		public void SelectPoint(int pointIndex) {
			if (pointIndex < 0 || pointIndex >= _Curve.Points1.Length) {
				throw new ArgumentOutOfRangeException("pointIndex", pointIndex, 
						"Point index beyond curve data point array bounds.");
			}
			ArrayList selectedNow = AddToSelection(pointIndex, 1);
			if (selectedNow != null) {
				ExtendDisplayRangeToCoverPoints(selectedNow);
			}
		}

		public void DeselectPoint(int pointIndex) {
			if (pointIndex < 0 || pointIndex >= _Curve.Points1.Length) {
				throw new ArgumentOutOfRangeException("pointIndex", pointIndex, 
						"Point index beyond curve data point array bounds.");
			}
			RemoveFromSelection(pointIndex, 1);
		}

		public void DeselectAll() {
			if (_SelectedPoints.Count == 0) {
				return;
			}
			_SelectedPoints.Clear();
			RaiseAdornmentAppearanceChanged();
		}

		/// <summary>
		/// Anchors at the current point and selects it. Callers check that a current point exists
		/// before calling.
		/// </summary>
		public virtual void StartRangeSelecting() {
			if (_RangeSelectionHead != -1) {
				throw new ApplicationException("Range selecting already started.");
			}
			if (_PointEditMode != PointEditMode.None) {
				throw new ApplicationException("Cannot start range selecting when in point editing mode.");
			}
			_RangeSelectionHead = _CurrentPoint;
			_RangeSelectionExtent = 0;
			ArrayList selectedNow = AddToSelection(_CurrentPoint, 1);
			if (selectedNow != null) {
				ExtendDisplayRangeToCoverPoints(selectedNow);
			}
		}

		public virtual void EndRangeSelecting() {
			if (_RangeSelectionHead == -1) {
				return;
			}
			_RangeSelectionHead = -1;
			_RangeSelectionExtent = 0;
		}

		/// <summary>
		/// Deselects the old span beside the anchor, then selects the new span between the anchor
		/// and the current point; the anchor itself stays selected. For example, with anchor 4 and
		/// old extent 2 (points 5 and 6 selected), moving the current point to 2 deselects 5 and 6
		/// and selects 2 and 3. Points in the old span are deselected even if they were selected
		/// before the range began.
		/// </summary>
		public virtual void ExtendRangeSelection() {
			if (_RangeSelectionHead == -1) {
				throw new ApplicationException("Range selecting not started.");
			}
			int newRangeSelectionExtent = _CurrentPoint - _RangeSelectionHead;
			if (newRangeSelectionExtent == _RangeSelectionExtent) {
				return;
			}
			if (_RangeSelectionExtent < 0) {
				RemoveFromSelection(_RangeSelectionHead + _RangeSelectionExtent, -_RangeSelectionExtent);
			} else if (_RangeSelectionExtent > 0) {
				RemoveFromSelection(_RangeSelectionHead + 1, _RangeSelectionExtent);
			}
			_RangeSelectionExtent = newRangeSelectionExtent;
			ArrayList selectedNow;
			if (_RangeSelectionExtent < 0) {
				selectedNow = AddToSelection(_RangeSelectionHead + _RangeSelectionExtent, -_RangeSelectionExtent);
			} else if (_RangeSelectionExtent > 0) {
				selectedNow = AddToSelection(_RangeSelectionHead + 1, _RangeSelectionExtent);
			} else {
				selectedNow = null;
			}
			if (selectedNow != null) {
				ExtendDisplayRangeToCoverPoints(selectedNow);
			}
		}

		/// <summary>
		/// Returns the indexes that were newly added, or null when all were already selected. Only
		/// an actual change raises the appearance notification.
		/// </summary>
		protected virtual ArrayList AddToSelection(int start, int count) {
			ArrayList addedNow = null;
			for (int i = start; i < start + count; i++) {
				if (!_SelectedPoints.Contains(i)) {
					_SelectedPoints.Add(i);
					if (addedNow == null) {
						addedNow = new ArrayList();
					}
					addedNow.Add(i);
				}
			}
			if (addedNow != null) {
				RaiseAdornmentAppearanceChanged();
			}
			return addedNow;
		}

		/// <summary>
		/// Mirrors AddToSelection: only indexes that were present are removed, and only then is the
		/// appearance notification raised.
		/// </summary>
		protected virtual void RemoveFromSelection(int start, int count) {
			bool removedSomething = false;
			for (int i = start; i < start + count; i++) {
				if (_SelectedPoints.Contains(i)) {
					_SelectedPoints.Remove(i);
					removedSomething = true;
				}
			}
			if (removedSomething) {
				RaiseAdornmentAppearanceChanged();
			}
		}

		#endregion

		#region Editing

		/// <summary>
		/// Always returns a fresh list: empty outside editing, otherwise the explicit selection, or
		/// else the current point alone.
		/// </summary>
		public ArrayList EditedPoints {
			get {
				if (_PointEditMode == PointEditMode.None) {
					return new ArrayList();
				} else if (_SelectedPoints.Count != 0) {
					ArrayList editedPoints = new ArrayList(_SelectedPoints.Count);
					foreach (int index in _SelectedPoints) {
						editedPoints.Add(index);
					}
					return editedPoints;
				} else if (_CurrentPoint != -1) {
					ArrayList editedPoints = new ArrayList(1);
					editedPoints.Add(_CurrentPoint);
					return editedPoints;
				} else {
					return new ArrayList();
				}
			}
		}

		/// <summary>
		/// The mode is set first because EditedPoints is empty while the mode is None. The snapshot
		/// is taken before the neighbour trimming, so a cancel brings the trimmed points back.
		/// </summary>
		public void BeginKeyboardPointEditing() {
			if (_CurrentPoint == -1 && _SelectedPoints.Count == 0) {
				return;
			}
			_PointEditMode = PointEditMode.Keyboard;
			AddUndo();
			RemoveUptoTouchedNeighbors();
			MarkPointsTouched(EditedPoints);
			RaiseAdornmentAppearanceChanged();
		}

		/// <summary>
		/// Starts dragging the edited points with the mouse, grabbed at the given position (content
		/// area pixels). The offset between that position and the current point is kept while
		/// dragging (see CalculateDragXY); untouched neighbours are trimmed only on the first real
		/// movement (see DragEditPoints).
		/// </summary>
		public void BeginDragPointEditing(Point dragStartPos) {
			_PointEditMode = PointEditMode.Drag;
			_DragEditMovedInitially = false;
			_DragEditStartPos = dragStartPos;
			// The grab offset is kept in pixels. For example, grabbing at (102, 48) a mark drawn
			// at (100, 50) gives a displacement of (2, -2), so the mark stays 2 pixels left of and
			// below the pointer. The snapshot is pushed here, before any trimming in
			// DragEditPoints.
			PointF handlerPosWorld = _Core.ScaleManager.EcPosCurveToWorld(_Curve.Points1[_CurrentPoint]);
			Point handlerPosPixel = _Core.View.EcSection.PosWorldToPixel(handlerPosWorld);
			_DragEditDisplacement = new Point(dragStartPos.X - handlerPosPixel.X, dragStartPos.Y - handlerPosPixel.Y);
			AddUndo();
			RaiseAdornmentAppearanceChanged();
		}

		/// <summary>
		/// Neighbour trimming and touch marking happen once, on the first position that differs
		/// from the press, so a click without movement changes nothing. The move delta is the new
		/// target minus the current point's world position, so all edited points move together and
		/// the current point lands under the pointer, minus the grab offset, within
		/// MoveEditedPoints' clamps.
		/// </summary>
		protected virtual void DragEditPoints(Point dragPos) {
			if (!_DragEditMovedInitially) {
				if (_DragEditStartPos != dragPos) {
					_DragEditMovedInitially = true;
					RemoveUptoTouchedNeighbors();
					MarkPointsTouched(EditedPoints);
				}
			}
			PointF curHandlerPosWorld = _Core.ScaleManager.EcPosCurveToWorld(_Curve.Points1[_CurrentPoint]);
			PointF newDragPosWorld = this.CalculateDragXY(dragPos);
			MoveEditedPoints(newDragPosWorld.X - curHandlerPosWorld.X, newDragPosWorld.Y - curHandlerPosWorld.Y);
		}

		/// <summary>
		/// Subtracts the grab offset before converting pixels to world coordinates, so the result
		/// is where the current point should go, not where the pointer is.
		/// </summary>
		public PointF CalculateDragXY(Point dragPos) {
			Point dragPosTranslated = new Point(
					dragPos.X - _DragEditDisplacement.X, dragPos.Y - _DragEditDisplacement.Y);
			PointF dragPosWorld = _Core.View.EcSection.PosPixelToWorld(dragPosTranslated);
			return dragPosWorld;
		}

		/// <summary>
		/// Builds a parabola around the current point. A window of RangeExtent is centred on its X
		/// and shrunk equally on both sides until both ends stay MinXDelta away from the nearest
		/// points outside it. The ends get Y values on the existing curve, all points strictly
		/// inside the window except the current point are replaced by parabola points, and the
		/// layout ends up with bend at current-3 and dip at current+3.
		/// </summary>
		public void BeginRangePointEditing() {
			if (!_Active) {
				throw new ApplicationException("Editor not active.");
			}
			if (_PointEditMode != PointEditMode.None) {
				throw new ApplicationException("Editing already active.");
			}
			if (_CurrentPoint == -1) {
				throw new ApplicationException("No current point to start range editing on.");
			}
			if (_Curve.Points1.Length < 2) {
				throw new ApplicationException("Need two curve points at least to start curve editing.");
			}

			DeselectAll();

			PointF curHandlerPos = _Curve.Points1[_CurrentPoint];
			// With current X 5.0 and extent 0.1, the window is 4.95 to 5.05.
			float lower = curHandlerPos.X - _RangeExtent / 2;
			float upper = curHandlerPos.X + _RangeExtent / 2;

			// The code treats -1 and Points1.Length as meaning there is no point before or after
			// the window.
			int pointBefore = _Curve.FindPointBefore(lower);
			int pointAfter = _Curve.FindPointAfter(upper);

			float move;
			move = 0;
			if (pointBefore != -1) {
				PointF beforePos = _Curve.Points1[pointBefore];
				if (lower < beforePos.X + _MinXDelta) {
					move = Convert.ToSingle(beforePos.X + _MinXDelta - lower);
				}
			}
			float move1 = 0;
			if (pointAfter < _Curve.Points1.Length) {
				PointF afterPos = _Curve.Points1[pointAfter];
				if (upper > afterPos.X - _MinXDelta) {
					move1 = Convert.ToSingle(upper - (afterPos.X - _MinXDelta));
				}
			}
			// Both ends move inward by the larger correction, which keeps the window centred on
			// the current point. For example, with a point before at 4.96 and MinXDelta 0.0001,
			// the correction is 0.0101, so the window becomes 4.9601 to 5.0399.
			move = Math.Max(move, move1);
			lower += move;
			upper -= move;
			float extent = upper - lower;
			// Each side is split into three segments of extent/6, so this guarantees every segment
			// is wider than RangeMinXDelta: 0.0798/6 ≈ 0.0133 > 0.01.
			if (extent <= (PARABOLA_LEFT_POINTS + PARABOLA_RIGHT_POINTS) * _RangeMinXDelta) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.PointsTooCloseToInsert);
				}
				return;
			}
			PointF interpolationStart;
			PointF interpolationEnd;
			// Without a point before the window, the first curve segment is extended;
			// InterpolateAmplitudeValue extrapolates linearly outside its two points.
			if (pointBefore == -1) {
				interpolationStart = _Curve.Points1[0];
				interpolationEnd = _Curve.Points1[1];
			} else {
				interpolationStart = _Curve.Points1[pointBefore];
				interpolationEnd = _Curve.Points1[pointBefore + 1];
			}
			PointF bendPoint = new PointF(
					lower, InterpolateAmplitudeValue(interpolationStart, interpolationEnd, lower));
			// Likewise, the last segment is extended when no point follows the window.
			if (pointAfter == _Curve.Points1.Length) {
				interpolationStart = _Curve.Points1[_Curve.Points1.Length - 2];
				interpolationEnd = _Curve.Points1[_Curve.Points1.Length - 1];
			} else {
				interpolationStart = _Curve.Points1[pointAfter - 1];
				interpolationEnd = _Curve.Points1[pointAfter];
			}
			PointF dipPoint = new PointF(
					upper, InterpolateAmplitudeValue(interpolationStart, interpolationEnd, upper));
			ArrayList leftInnerPoints;
			ArrayList rightInnerPoints;
			CalculateParabolaInnerPoints(bendPoint, dipPoint, out leftInnerPoints, out rightInnerPoints);

			ArrayList removables = new ArrayList();
			for (int i = pointBefore + 1; i < pointAfter; i++) {
				if (i != _CurrentPoint) {
					removables.Add(i);
				}
			}

			// The new count is the old count minus the removed points plus, per side, the inner
			// points and one end point. For example, 10 points with 3 removed give 10 - 3 + 3 + 3
			// = 13, checked against MaxPoints when MaxPoints is positive.
			int newPointCount = _Curve.Points1.Length;
			newPointCount -= removables.Count;
			newPointCount += leftInnerPoints.Count + 1;
			newPointCount += rightInnerPoints.Count + 1;
			if (_Curve.Description.MaxPoints > 0 && newPointCount > _Curve.Description.MaxPoints) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.MaxPointCountReached);
				}
				return;
			}

			// Mode, bounds and snapshot are set only after every refusal check and before any
			// change, so a cancel restores the curve as it was.
			_PointEditMode = PointEditMode.Range;
			_RangeEditLower = lower;
			_RangeEditUpper = upper;
			AddUndo();
			RaiseAdornmentAppearanceChanged();

			RemovePoints(removables, true);
			// Inserting at the current index shifts _CurrentPoint right each time, so the left
			// side is built left to right and ends just before the current point. For example,
			// with current 4: bend at 4, then inner points at 5 and 6, leaving current at 7.
			// Inserts on the right are above the current index and do not shift it.
			int ix = _CurrentPoint;
			InsertPoint(ix, bendPoint);
			MarkPointTouched(ix);
			++ix;
			foreach (PointF innerPoint in leftInnerPoints) {
				InsertPoint(ix, innerPoint);
				MarkPointTouched(ix);
				++ix;
			}
			MarkPointTouched(_CurrentPoint);
			ix = _CurrentPoint + 1;
			foreach (PointF innerPoint in rightInnerPoints) {
				InsertPoint(ix, innerPoint);
				MarkPointTouched(ix);
				++ix;
			}
			InsertPoint(ix, dipPoint);
			MarkPointTouched(ix);
			++ix;
		}

		/// <summary>
		/// Linear interpolation, or extrapolation, of Y at the given X along the line through both
		/// points: (0,0) and (10,20) at X 2.5 give 5.
		/// </summary>
		protected virtual float InterpolateAmplitudeValue(PointF point1, PointF point2, float distance) {
			float progress = (distance - point1.X) / (point2.X - point1.X);
			float amplitude = point1.Y + progress * (point2.Y - point1.Y);
			return amplitude;
		}

		/// <summary>
		/// Fits a parabola through the lower end, the current point and the upper end, then samples
		/// it at equal X steps. Left inner points go from the lower end toward the current point,
		/// and right inner points are produced in ascending X as well. For example, with lower X
		/// 4.96 and current X 5.0, the left points sit at about 4.9733 and 4.9867.
		/// </summary>
		protected void CalculateParabolaInnerPoints(PointF lowerPoint, PointF upperPoint, 
				out ArrayList lowerInnerPoints, out ArrayList upperInnerPoints) 
		{
			PointF curveHandler = _Curve.Points1[_CurrentPoint];
			float leftDelta = curveHandler.X - lowerPoint.X;
			float rightDelta = upperPoint.X - curveHandler.X;
			float a, b, c;
			CalculateParabolaCoefficients(lowerPoint, curveHandler, upperPoint, out a, out b, out c);

			lowerInnerPoints = new ArrayList();
			for (int j = 1; j <= PARABOLA_LEFT_POINTS - 1; j++) {
				float x = lowerPoint.X + j * (leftDelta / PARABOLA_LEFT_POINTS);
				float y = a * x * x + b * x + c;
				lowerInnerPoints.Add(new PointF(x, y));
			}

			upperInnerPoints = new ArrayList();
			for (int j = PARABOLA_RIGHT_POINTS - 1; j >= 1; j--) {
				float x = upperPoint.X - j * (rightDelta / PARABOLA_RIGHT_POINTS);
				float y = a * x * x + b * x + c;
				upperInnerPoints.Add(new PointF(x, y));
			}
		}

		/// <summary>
		/// Keeps the bend and dip points fixed and refits the inner points after the current point
		/// moves. It relies on the current±3 layout built by BeginRangePointEditing and overwrites
		/// indexes current-2, current-1, current+1 and current+2.
		/// </summary>
		protected virtual void RethinkParabola() {
			PointF lowerPoint = _Curve.Points1[_CurrentPoint - PARABOLA_LEFT_POINTS];
			PointF upperPoint = _Curve.Points1[_CurrentPoint + PARABOLA_RIGHT_POINTS];
			ArrayList lowerInnerPoints;
			ArrayList upperInnerPoints;
			CalculateParabolaInnerPoints(lowerPoint, upperPoint, out lowerInnerPoints, out upperInnerPoints);
			int ix = _CurrentPoint - (PARABOLA_LEFT_POINTS - 1);
			foreach (PointF innerPoint in lowerInnerPoints) {
				_Curve.ReplacePoint(ix++, innerPoint);
			}
			ix = _CurrentPoint + 1;
			foreach (PointF innerPoint in upperInnerPoints) {
				_Curve.ReplacePoint(ix++, innerPoint);
			}
			RaiseAdornmentAppearanceChanged();
		}

		/// <summary>
		/// Solves y = ax² + bx + c through three points with distinct X. For (0,0), (1,1), (2,4):
		/// divisor1 = 4/2 - 1/1 = 1 and divisor2 = 4/2 - 1/1 = 1, so a = 1, b = (4 - 0 - 4)/2 = 0
		/// and c = 0.
		/// </summary>
		protected void CalculateParabolaCoefficients(PointF p1, PointF p2, PointF p3, out float a, out float b, out float c) {
			if (p1.X == p2.X || p1.X == p3.X || p2.X == p3.X) {
				throw new ArgumentException("The given points do not constitute a parabola.");
			}
			float divisor1 = (p3.Y - p1.Y) / (p3.X - p1.X) - (p2.Y - p1.Y) / (p2.X - p1.X);
			float divisor2 = (p3.X * p3.X - p1.X * p1.X) / (p3.X - p1.X) - (p2.X * p2.X - p1.X * p1.X) / (p2.X - p1.X);
			if (divisor2 == 0) {
				throw new ArgumentException("The given points do not constitute a parabola.");
			}
			a = divisor1 / divisor2;
			b = (p3.Y - p1.Y - a * (p3.X*p3.X - p1.X*p1.X)) / (p3.X - p1.X);
			c = p1.Y - a * p1.X*p1.X - b * p1.X;
		}

		/// <summary>
		/// Commit drops the snapshot pushed when editing began; cancel restores from it. The mode
		/// is cleared before Undo runs.
		/// </summary>
		public void EndPointEditing(bool cancel) {
			if (_PointEditMode == PointEditMode.None) {
				return;
			}
			_PointEditMode = PointEditMode.None;
			RaiseAdornmentAppearanceChanged();
			if (cancel) {
				Undo();
			} else {
				RemoveUndo();
			}
		}

		/* effects: Peforms the add point command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandAddPoint() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			// Clearing the selection first leaves the new point, which becomes current, as the
			// only marked point.
			DeselectAll();
			AddPoint();
		}

		/* effects: Peforms the delete selected points command according
		 * to the semantics defined for the command by the application UI.
		 */
		public void CommandDeleteSelectedPoints() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			DeleteSelectedPoints();
		}

		/* effects: Peforms the begin point editing command according
		 * to the semantics defined for the command by the application UI.
		 */
		public void CommandBeginKeyboardPointEditing() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			BeginKeyboardPointEditing();
		}

		/* effects: Peforms the end point editing command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandEndKeyboardPointEditing(bool cancel) {
			if (_PointEditMode != PointEditMode.Keyboard) {
				return;
			}
			EndPointEditing(cancel);
		}

		/* effects: Peforms the begin range editing command according
		 * to the semantics defined for the command by the application UI.
		 */
		public void CommandBeginRangePointEditing() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			BeginRangePointEditing();
		}

		/* effects: Peforms the end range editing command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandEndRangePointEditing(bool cancel) {
			if (_PointEditMode != PointEditMode.Range) {
				return;
			}
			EndPointEditing(cancel);
		}

		/* effects: Peforms the Escape command according to the
		 * semantics defined for the command by the application UI.
		 * Returns false if the command is not to be processed. Such
		 * a situation occures if there is nothing to revert from.
		 */
		public bool CommandEscapeMode() {
			// Cancels an edit by restoring its snapshot. Otherwise it clears the selection.
			if (_PointEditMode != PointEditMode.None) {
				EndPointEditing(true);
				return true;
			} else if (_SelectedPoints.Count > 0) {
				DeselectAll();
				return true;
			} else {
				return false;
			}
		}

		#endregion

		#region Selection

		/* effects: Peforms 'move left' command in select mode 'jump'
		 * according to the semantics defined for the command by the
		 * application UI.
		 */
		public void CommandJumpLeft(SelectingMode mode) {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			// In Build mode the first press only anchors the range at the current point. Later
			// presses move first and then extend. For example, with point 3 current and
			// unselected, the first Shift+Left selects 3, and the second moves to 2 and selects 2
			// as well.
			if (mode == SelectingMode.Build) {
				bool step = IsPointSelected(_CurrentPoint);
				if (!IsRangeSelecting) {
					StartRangeSelecting();
				}
				if (step) {
					MoveCurrentLeft();
				}
				ExtendRangeSelection();
			} else {
				if (mode == SelectingMode.Discard) {
					EndRangeSelecting();
					DeselectAll();
				}
				MoveCurrentLeft();
			}
		}

		/* effects: Peforms 'move right' command in select mode 'jump'
		 * according to the semantics defined for the command by the
		 * application UI.
		 */
		public void CommandJumpRight(SelectingMode mode) {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			if (mode == SelectingMode.Build) {
				bool step = IsPointSelected(_CurrentPoint);
				if (!IsRangeSelecting) {
					StartRangeSelecting();
				}
				if (step) {
					MoveCurrentRight();
				}
				ExtendRangeSelection();
			} else {
				if (mode == SelectingMode.Discard) {
					EndRangeSelecting();
					DeselectAll();
				}
				MoveCurrentRight();
			}
		}

		/* effects: Peforms the move left command in edit mode
		 * according to the semantics defined for the command by the
		 * application UI.
		 */
		public void CommandMoveLeft() {
			// Reached from the Left key during a drag too, where it does nothing.
			if (_PointEditMode != PointEditMode.Keyboard && _PointEditMode != PointEditMode.Range) {
				return;
			}
			MoveEditedPointsLeft();
		}

		/* effects: Peforms the move right command in edit mode
		 * according to the semantics defined for the command by the
		 * application UI.
		 */
		public void CommandMoveRight() {
			if (_PointEditMode != PointEditMode.Keyboard && _PointEditMode != PointEditMode.Range) {
				return;
			}
			MoveEditedPointsRight();
		}

		/* effects: Peforms the move up command in edit mode
		 * according to the semantics defined for the command by the
		 * application UI.
		 */
		public void CommandMoveUp() {
			if (_PointEditMode == PointEditMode.Keyboard || _PointEditMode == PointEditMode.Range) {
				MoveEditedPointsUp();
			}
		}

		/* effects: Peforms the move down command in edit mode
		 * according to the semantics defined for the command by the
		 * application UI.
		 */
		public void CommandMoveDown() {
			if (_PointEditMode == PointEditMode.Keyboard || _PointEditMode == PointEditMode.Range) {
				MoveEditedPointsDown();
			}
		}

		/* effects: Peforms the toggle select command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandToggleSelect() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			// Ending range selecting first means a later range extension cannot undo this toggle.
			EndRangeSelecting();
			if (IsPointSelected(_CurrentPoint)) {
				DeselectPoint(_CurrentPoint);
			} else {
				SelectPoint(_CurrentPoint);
			}
		}

		/* effects: Peforms the select command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandSelect() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			EndRangeSelecting();
			SelectPoint(_CurrentPoint);
		}

		/* effects: Peforms the deselect command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandDeselect() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			EndRangeSelecting();
			DeselectPoint(_CurrentPoint);
		}

		/* effects: Peforms the single select command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandSingleSelect() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			EndRangeSelecting();
			DeselectAll();
			SelectPoint(_CurrentPoint);
		}

		/* effects: Peforms the range select command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandRangeSelect() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			if (_CurrentPoint == -1) {
				return;
			}
			if (IsRangeSelecting) {
				ExtendRangeSelection();
			} else {
				StartRangeSelecting();
			}
		}

		/* effects: Peforms the discard selection command according to the
		 * semantics defined for the command by the application UI.
		 */
		public void CommandDiscardSelection() {
			if (_PointEditMode != PointEditMode.None) {
				return;
			}
			EndRangeSelecting();
			DeselectAll();
		}

		#endregion

		#region Cursor

		/// <summary>
		/// The setter moves the cursor along with the index and refuses while an edit is in
		/// progress.
		/// </summary>
		public int CurrentPoint {
			get { return _CurrentPoint; }
			set {
				if (_PointEditMode != PointEditMode.None) {
					throw new ApplicationException("Cannot move cursor when in point editing mode.");
				}
				SetCurrentPoint(value);
			}
		}

		public void MoveCurrentLeft() {
			if (_PointEditMode != PointEditMode.None) {
				throw new ApplicationException("Cannot change current point when in point editing mode.");
			}
			if (_CurrentPoint == -1) {
				throw new ApplicationException("No current point set.");
			}
			// Stays put at the first point instead of throwing; MoveCurrentRight does the same at
			// the last point.
			if (_CurrentPoint == 0) {
				return;
			}
			SetCurrentPoint(_CurrentPoint - 1);
		}

		public void MoveCurrentRight() {
			if (_PointEditMode != PointEditMode.None) {
				throw new ApplicationException("Cannot change current point when in point editing mode.");
			}
			if (_CurrentPoint == -1) {
				throw new ApplicationException("No current point set.");
			}
			if (_CurrentPoint + 1 >= _Curve.Points1.Length) {
				return;
			}
			SetCurrentPoint(_CurrentPoint + 1);
		}

		/// <summary>
		/// Skips the notifications when the index does not change. InsertPoint and RemovePoints set
		/// _CurrentPoint directly, so they do not move the cursor.
		/// </summary>
		protected void SetCurrentPoint(int pointIndex) {
			if (_CurrentPoint == pointIndex) {
				return;
			}
			_CurrentPoint = pointIndex;
			RaiseAdornmentAppearanceChanged();
			UpdateCursor();
		}

		public string CursorId {
			get { return _CursorId; }
			set {
				if (_Active) {
					throw new ApplicationException("The cursor cannot be changed when the editor is active.");
				}
				_CursorId = value;
			}
		}

		/// <summary>
		/// Throws for an unknown ID; the cast throws if the found cursor is not a CurveCursor.
		/// Every other cursor is hidden, and the chosen one becomes current with its mark hidden
		/// and is bound to this curve's description.
		/// </summary>
		protected virtual void PrepareCursor() {
			_Cursor = (CurveCursor) _Core.CursorManager.LookupCursor(_CursorId);
			if (_Cursor == null) {
				throw new ApplicationException(string.Format("Invalid cursor ID {0}.", _CursorId));
			}
			foreach (BaseCursor cursor in _Core.CursorManager.Cursors) {
				cursor.IsVisible = cursor == _Cursor;
			}
			_SavedCursorMarkVisible = _Cursor.IsMarkVisible;
			_Cursor.IsMarkVisible = false;
			_Core.CursorManager.CurrentCursor = _Cursor;
			_Cursor.Bind(_CurveDescription);
		}

		protected virtual void RestoreCursor() {
			if (_Cursor != null) {
				_Cursor.IsMarkVisible = _SavedCursorMarkVisible;
			}
		}

		/// <summary>
		/// Needs _Cursor, so it is only valid between PrepareCursor and deactivation.
		/// </summary>
		protected virtual void UpdateCursor() {
			if (_CurrentPoint == -1) {
				_Cursor.IsVisible = false;
			} else {
				_Cursor.IsVisible = true;
				_Cursor.Position = _Core.ScaleManager.EcPosCurveToWorld(_Curve.Points1[_CurrentPoint]);
			}
		}

		/// <summary>
		/// While active, no other cursor may become current.
		/// </summary>
		public override bool CanChangeCurrentCursor(CurveCursor cursor) {
			if (_Active && cursor != _Cursor) {
				return false;
			}
			return base.CanChangeCurrentCursor(cursor);
		}

		/// <summary>
		/// While active, the editor's own cursor may not be rebound to another curve.
		/// </summary>
		public override bool CanChangeCursorBinding(CurveCursor cursor, CurveDescriptionModel curveDesc) {
			if (_Active && cursor == _Cursor) {
				return false;
			}
			return base.CanChangeCursorBinding(cursor, curveDesc);
		}

		#endregion

		#region Undo operation

		protected virtual void AddUndo() {
			PointF[] points = (PointF[]) _Curve.Points1.Clone();
			UndoItem undoItem = new UndoItem(points, _CurrentPoint, _SelectedPoints, _TouchedPoints);
			_UndoStack.Add(undoItem);
		}

		protected virtual void RemoveUndo() {
			if (_UndoStack.Count == 0) {
				throw new ApplicationException("Undo stack is empty.");
			}
			_UndoStack.RemoveAt(_UndoStack.Count - 1);
		}

		/// <summary>
		/// Pops and applies the top snapshot: the curve is rebuilt from the saved points and the
		/// lists are replaced by fresh copies, so the snapshot stays unchanged. The cursor is moved
		/// to the restored current point.
		/// </summary>
		public virtual void Undo() {
			if (_UndoStack.Count == 0) {
				throw new ApplicationException("Undo stack is empty.");
			}
			UndoItem undoItem = (UndoItem) _UndoStack[_UndoStack.Count - 1];
			_UndoStack.RemoveAt(_UndoStack.Count - 1);
			PointF[] points = undoItem.Points;
			_Curve.RemoveAllPoints(points.Length);
			for (int i = 0; i < points.Length; i++) {
				_Curve.ReplacePoint(i, points[i]);
			}
			_CurrentPoint = undoItem.CurrentPoint;
			_SelectedPoints = new ArrayList(undoItem.SelectedPoints);
			_TouchedPoints = new ArrayList(undoItem.TouchedPoints);
			RaiseAdornmentAppearanceChanged();
			UpdateCursor();
		}

		#endregion

		#region Primitives

		/// <summary>
		/// Inserts the midpoint of the current point and the one before it at the current index;
		/// the old current point shifts right and the new point becomes current. For example,
		/// previous (1,2) and current (3,6) give (2,4). An empty curve gets a point at (0,0)
		/// instead; without a current point nothing happens.
		/// </summary>
		public bool AddPoint() {
			if (_Curve.Description.MaxPoints > 0 && _Curve.Points1.Length >= _Curve.Description.MaxPoints) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.MaxPointCountReached);
				}
				return false;
			}
			if (_Curve.Points1.Length == 0) {
				return !AddPointHere(0, 0).Equals(-1);
			} else if (_CurrentPoint == -1) {
				return false;
			}

			if (_CurrentPoint == 0) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.CannotInsertBeforeFirstPoint);
				}
				return false;
			}
			PointF curPoint = _Curve.Points1[_CurrentPoint];
			PointF prevPoint = _Curve.Points1[_CurrentPoint - 1];
			PointF newPoint = new PointF((curPoint.X + prevPoint.X) / 2, (curPoint.Y + prevPoint.Y) / 2);
			// Half the gap to the previous point must be at least MinXDelta.
			if (curPoint.X - newPoint.X < _MinXDelta) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.PointsTooCloseToInsert);
				}
				return false;
			}
			int newCurrent = _CurrentPoint;
			InsertPoint(newCurrent, newPoint);
			SetCurrentPoint(newCurrent);
			MarkPointTouched(newCurrent);
			ExtendDisplayRangeToCoverPoint(newCurrent);
			return true;
		}

		/// <summary>
		/// Converts world X to curve X but uses world Y unchanged, and returns the new index or -1
		/// on refusal. The point goes right after the point before it. X is clamped to MinXDelta
		/// inside the neighbours, or to at least MinXDelta past the last point. For example, with
		/// neighbours 2.0 and 3.0, X 2.00005 becomes 2.0001.
		/// </summary>
		public int AddPointHere(float worldX, float worldY) {
			if (_Curve.Description.MaxPoints > 0 && _Curve.Points1.Length >= _Curve.Description.MaxPoints) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.MaxPointCountReached);
				}
				return -1;
			}
			float curveX = _Core.ScaleManager.EchoPosWorldToCurve(worldX);
			float curveY = worldY;
			int beforePoint = _Curve.FindPointBefore(curveX);
			if (beforePoint == -1) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.CannotInsertBeforeFirstPoint);
				}
				return -1;
			}
			if (_Curve.Points1.Length != 0) {
				if (beforePoint + 1 == _Curve.Points1.Length) {
					curveX = Math.Max(curveX, _Curve.Points1[beforePoint].X + _MinXDelta);
				} else {
					float beforeX = _Curve.Points1[beforePoint].X;
					float afterX = _Curve.Points1[beforePoint + 1].X;
					// A gap narrower than twice MinXDelta leaves no legal X: neighbours at 1.0 and
					// 1.00015 with MinXDelta 0.0001 are refused.
					if (afterX - beforeX < 2F * _MinXDelta) {
						if (IncidentOccurred != null) {
							IncidentOccurred(this, Incident.PointsTooCloseToInsert);
						}
						return -1;
					} else if (curveX < beforeX + _MinXDelta) {
						curveX = beforeX + _MinXDelta;
					} else if (curveX > afterX - _MinXDelta) {
						curveX = afterX - _MinXDelta;
					}
				}
			}
			int newIndex = beforePoint + 1;
			InsertPoint(newIndex, new PointF(curveX, curveY));
			SetCurrentPoint(newIndex);
			MarkPointTouched(newIndex);
			ExtendDisplayRangeToCoverPoint(newIndex);
			return newIndex;
		}

		/// <summary>
		/// Deletes the effective selection, so with no explicit selection it deletes the current
		/// point. Point 0 is never deleted and at least two points must remain: 5 points with 4
		/// selected are refused, while 3 selected are deleted.
		/// </summary>
		public void DeleteSelectedPoints() {
			ArrayList pointsToRemove = this.SelectedPoints;
			if (pointsToRemove.Contains(0)) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.CannotDeleteFirstPoint);
				}
				return;
			}
			if (_Curve.Points1.Length - pointsToRemove.Count < 2) {
				if (IncidentOccurred != null) {
					IncidentOccurred(this, Incident.DeleteMustLeaveTwoPointsAtLeast);
				}
				return;
			}
			RemovePoints(pointsToRemove, false);
		}

		/// <summary>
		/// Shifts every stored index at or after the insert position by one, including the current
		/// point itself. Selected, touched and current indexes therefore keep naming the same curve
		/// points.
		/// </summary>
		public void InsertPoint(int pointIndex, PointF curvePoint) {
			_Curve.InsertPoint(pointIndex, curvePoint);
			if (_CurrentPoint >= pointIndex) {
				_CurrentPoint++;
			}
			for (int i = 0; i < _SelectedPoints.Count; i++) {
				if ((int) _SelectedPoints[i] >= pointIndex) {
					_SelectedPoints[i] = ((int) _SelectedPoints[i]) + 1;
				}
			}
			for (int i = 0; i < _TouchedPoints.Count; i++) {
				if ((int) _TouchedPoints[i] >= pointIndex) {
					_TouchedPoints[i] = ((int) _TouchedPoints[i]) + 1;
				}
			}
			RaiseAdornmentAppearanceChanged();
		}

		/// <summary>
		/// When the current point is removed, it first moves to the nearest surviving neighbour in
		/// the preferred direction, or else in the other direction. Removed indexes are dropped,
		/// and each surviving index is reduced by the number of removed indexes below it. For
		/// example, removing [1,3] turns selection {2,5} into {1,3}, and a removed current 3
		/// (toNext false) goes to 2 and then becomes 1.
		/// </summary>
		protected void RemovePoints(ArrayList pointIndexes, bool toNext) {
			if (pointIndexes.Contains(_CurrentPoint)) {
				int newCurrentPoint = FindNeighborWithExcludes(_CurrentPoint, pointIndexes, toNext);
				if (newCurrentPoint == -1) {
					newCurrentPoint = FindNeighborWithExcludes(_CurrentPoint, pointIndexes, !toNext);
				}
				SetCurrentPoint(newCurrentPoint);
			}
			for (int i = 0; i < pointIndexes.Count; i++) {
				_SelectedPoints.Remove(pointIndexes[i]);
				_TouchedPoints.Remove(pointIndexes[i]);
			}
			_Curve.RemovePoints(pointIndexes);
			// The copies receive the decrements while the comparisons read the unchanged
			// originals, so every surviving index is compared with its pre-removal value.
			ArrayList selectedPoints = (ArrayList) _SelectedPoints.Clone();
			ArrayList touchedPoints = (ArrayList) _TouchedPoints.Clone();
			for (int k = 0; k < pointIndexes.Count; k++) {
				for (int i = 0; i < selectedPoints.Count; i++) {
					if ((int) _SelectedPoints[i] > (int) pointIndexes[k]) {
						selectedPoints[i] = ((int) selectedPoints[i]) - 1;
					}
				}
				for (int i = 0; i < touchedPoints.Count; i++) {
					if ((int) _TouchedPoints[i] > (int) pointIndexes[k]) {
						touchedPoints[i] = ((int) touchedPoints[i]) - 1;
					}
				}
			}
			_SelectedPoints = selectedPoints;
			_TouchedPoints = touchedPoints;
			if (_CurrentPoint != -1) {
				int newCurrentPoint = _CurrentPoint;
				for (int i = 0; i < pointIndexes.Count; i++) {
					if (_CurrentPoint > (int) pointIndexes[i]) {
						newCurrentPoint--;
					}
				}
				_CurrentPoint = newCurrentPoint;
			}
			RaiseAdornmentAppearanceChanged();
		}

		/// <summary>
		/// Scans from the start index in one direction and returns the first index not excluded, or
		/// -1 past either end.
		/// </summary>
		protected virtual int FindNeighborWithExcludes(int startIndex, ArrayList excludes, bool next) {
			int i;
			if (next)  {
				for (i = startIndex + 1; i < _Curve.Points1.Length; i++) {
					if (!excludes.Contains(i)) {
						break;
					}
				}
				if (i < _Curve.Points1.Length) {
					return i;
				}
			} else {
				for (i = startIndex - 1; i >= 0; --i) {
					if (!excludes.Contains(i)) {
						break;
					}
				}
				if (i >= 0) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Uses the lowest and highest edited index as the block bounds. The edit mode must already
		/// be set, otherwise EditedPoints is empty.
		/// </summary>
		protected virtual void RemoveUptoTouchedNeighbors() {
			ArrayList editedPoints = EditedPoints;
			editedPoints.Sort();
			RemoveUptoTouchedNeighbors((int) editedPoints[0], (int) editedPoints[editedPoints.Count - 1]);
		}

		/// <summary>
		/// On each side, collects untouched points from the edited block outward and removes them
		/// only if a touched point is reached. When none is reached, or the touched point is
		/// adjacent, that side is left alone. For example, with touched {2,8} and point 5 being
		/// edited, points 6 and 7 and then 3 and 4 go. The right side goes first, so lower indexes
		/// are still valid for the left scan.
		/// </summary>
		protected virtual void RemoveUptoTouchedNeighbors(int lower, int upper) {
			if (_TouchedPoints.Count == 0) {
				return;
			}
			ArrayList removeTargets = new ArrayList();
			for (int i = upper + 1; i < _Curve.Points1.Length; i++) {
				if (_TouchedPoints.Contains(i)) {
					if (removeTargets.Count == 0) {
						break;
					}
					RemovePoints(removeTargets, false);
					break;
				}
				removeTargets.Add(i);
			}
			removeTargets = new ArrayList();
			for (int i = lower - 1; i >= 0; --i) {
				if (_TouchedPoints.Contains(i)) {
					if (removeTargets.Count == 0) {
						break;
					}
					RemovePoints(removeTargets, false);
					break;
				}
				removeTargets.Add(i);
			}
		}

		public void MoveEditedPointsLeft() {
			MoveEditedPointsByPixels(-1, 0);
		}

		public void MoveEditedPointsRight() {
			MoveEditedPointsByPixels(+1, 0);
		}

		public void MoveEditedPointsUp() {
			MoveEditedPointsByPixels(0, -1);
		}

		public void MoveEditedPointsDown() {
			MoveEditedPointsByPixels(0, +1);
		}

		/// <summary>
		/// The world size of one pixel is measured by mapping pixels (0,0) and (1,1), so one step
		/// moves the points by exactly one screen pixel along the requested axis.
		/// </summary>
		public void MoveEditedPointsByPixels(int xDelta, int yDelta) {
			if (_PointEditMode != PointEditMode.Keyboard && _PointEditMode != PointEditMode.Range) {
				throw new ApplicationException("Cannot move curve point when not in point editing mode.");
			}
			PointF origin = _Core.View.EcSection.PosPixelToWorld(new Point(0, 0));
			PointF onePixelUp = _Core.View.EcSection.PosPixelToWorld(new Point(1, 1));
			MoveEditedPoints(xDelta * (onePixelUp.X - origin.X), yDelta * (onePixelUp.Y - origin.Y));
		}

		/// <summary>
		/// All edited points share one delta. With an explicit selection only Y moves. X is clamped
		/// by the current point alone: in range mode it stays three range gaps inside the bend and
		/// dip; otherwise it stays MinXDelta from its neighbours, or within the visible echo range
		/// at either end. For example, with current 5.0, previous 4.99 and MinXDelta 0.0001, a
		/// delta of -0.02 becomes -0.0099.
		/// </summary>
		protected void MoveEditedPoints(float worldXDelta, float worldYDelta) {
			float curveXDelta = _Core.ScaleManager.EchoPosWorldToCurve(worldXDelta);
			float curveYDelta = worldYDelta;
			if (_SelectedPoints.Count != 0) {
				curveXDelta = 0;
			}
			if (curveXDelta != 0) {
				ScaleRange echoRange = _Core.ScaleManager.EchoRange;
				float lower;
				if (_PointEditMode == PointEditMode.Range) {
					lower = _RangeEditLower + PARABOLA_LEFT_POINTS * _RangeMinXDelta;
				} else if (_CurrentPoint == 0) {
					lower = _Core.ScaleManager.EchoPosWorldToCurve(echoRange.Lower);
				} else {
					lower = _Curve.Points1[_CurrentPoint - 1].X + _MinXDelta;
				}
				float upper;
				if (_PointEditMode == PointEditMode.Range) {
					upper = _RangeEditUpper - PARABOLA_RIGHT_POINTS * _RangeMinXDelta;
				} else if (_CurrentPoint + 1 == _Curve.Points1.Length) {
					upper = _Core.ScaleManager.EchoPosWorldToCurve(echoRange.Upper);
				} else {
					upper = _Curve.Points1[_CurrentPoint + 1].X - _MinXDelta;
				}
				PointF curHandlerPos = _Curve.Points1[_CurrentPoint];
				if (curveXDelta < 0) {
					if (curHandlerPos.X < lower) {
						curveXDelta = 0;
					} else if (curHandlerPos.X + curveXDelta < lower) {
						curveXDelta = Convert.ToSingle(lower - curHandlerPos.X);
					}
				} else if (curveXDelta > 0) {
					if (curHandlerPos.X > upper) {
						curveXDelta = 0;
					} else if (curHandlerPos.X + curveXDelta > upper) {
						curveXDelta = Convert.ToSingle(upper - curHandlerPos.X);
					}
				}
			}
			MoveCurvePoints(EditedPoints, curveXDelta, curveYDelta);
			if (_PointEditMode == PointEditMode.Range) {
				RethinkParabola();
			}
			_Cursor.Position = _Core.ScaleManager.EcPosCurveToWorld(_Curve.Points1[_CurrentPoint]);
		}

		/// <summary>
		/// The Y delta is reduced so that no moved point leaves the amplitude range, and a point
		/// already outside the range blocks movement that way entirely. For example, with range 0
		/// to 10 and points at Y 9.5 and 3, a delta of +1 becomes +0.5 for both, which keeps their
		/// spacing.
		/// </summary>
		protected void MoveCurvePoints(ArrayList pointsToMove, float curveXDelta, float curveYDelta) {
			if (curveYDelta != 0) {
				ScaleRange amplRange = _Core.ScaleManager.AmplitudeRange;
				foreach (int index in pointsToMove) {
					PointF curPoint = _Curve.Points1[index];
					if (curveYDelta < 0) {
						if (curPoint.Y < amplRange.Lower) {
							curveYDelta = 0;
						} else if (curPoint.Y + curveYDelta < amplRange.Lower) {
							curveYDelta = Convert.ToSingle(Math.Max(curveYDelta, amplRange.Lower - curPoint.Y));
						}
					} else if (curveYDelta > 0) {
						if (curPoint.Y > amplRange.Upper) {
							curveYDelta = 0;
						} else if (curPoint.Y + curveYDelta > amplRange.Upper) {
							curveYDelta = Convert.ToSingle(Math.Min(curveYDelta, amplRange.Upper - curPoint.Y));
						}
					}
				}
			}
			foreach (int index in pointsToMove) {
				PointF curPoint = _Curve.Points1[index];
				_Curve.ReplacePoint(index, new PointF(curPoint.X + curveXDelta, curPoint.Y + curveYDelta));
			}
			RaiseAdornmentAppearanceChanged();
		}

		protected virtual void MarkPointsTouched(ArrayList pointIndexes) {
			foreach (int pointIndex in pointIndexes) {
				MarkPointTouched(pointIndex);
			}
		}

		/// <summary>
		/// Ignores duplicates, so each index is stored once.
		/// </summary>
		protected virtual void MarkPointTouched(int pointIndex) {
			if (!_TouchedPoints.Contains(pointIndex)) {
				_TouchedPoints.Add(pointIndex);
			}
		}

		#endregion

		#region Rendering

		public override void DrawBgAdornment(BaseLayerView layer, Graphics pad, Point topLeft) {	
		}

		/// <summary>
		/// Draws an outlined square for each unselected point and a filled square for each selected
		/// one; the current point uses the larger extent. Colors are realized on each call, so a
		/// change to the description's color shows on the next paint. Every pen and brush is
		/// disposed in the finally block, even when drawing throws.
		/// </summary>
		public override void DrawFgAdornment(BaseLayerView layer, Graphics pad, Point topLeft) {
			Pen regularMarkPen = null;
			Brush regularSelectedMarkBrush = null;
			Brush regularEditedMarkBrush = null;
			Pen currentMarkPen = null;
			Pen currentSingleEditedMarkPen = null;
			Brush currentSelectedMarkBrush = null;
			Brush currentEditedMarkBrush = null;
			Pen regularEditedMarkPen = null;
			try {
				regularMarkPen = new Pen(RealizeColor(_RegularMarkColor), _RegularMarkThickness);
				regularSelectedMarkBrush = new SolidBrush(RealizeColor(_RegularSelectedMarkColor));
				regularEditedMarkBrush = new SolidBrush(RealizeColor(_RegularEditedMarkColor));
				currentMarkPen = new Pen(RealizeColor(_CurrentMarkColor), _CurrentMarkThickness);
				currentSingleEditedMarkPen = new Pen(RealizeColor(_CurrentSingleEditedMarkColor), _CurrentMarkThickness);
				currentSelectedMarkBrush = new SolidBrush(RealizeColor(_CurrentSelectedMarkColor));
				currentEditedMarkBrush = new SolidBrush(RealizeColor(_CurrentEditedMarkColor));
				// Parabola points other than the current one are outlined in the single-edit color
				// but with the regular thickness.
				regularEditedMarkPen = new Pen(RealizeColor(_CurrentSingleEditedMarkColor), _RegularMarkThickness);
				for (int i = 0; i < _Curve.Points1.Length; i++) {
					PointF pointPosInEcWorld = _Core.ScaleManager.EcPosCurveToWorld(_Curve.Points1[i]);
					Point pointPosInContentArea = _Core.View.EcSection.PosWorldToPixel(pointPosInEcWorld);
					// The square spans from (x - extent, y - extent) with side 2 × extent, which
					// centres it on the point.
					int markExtent = i == _CurrentPoint ? _CurrentMarkExtent : _RegularMarkExtent;
					if (!_SelectedPoints.Contains(i)) {
						Pen markPen;
						if (i != _CurrentPoint) {
							if (IsParabolaPoint(i)) {
								markPen = regularEditedMarkPen;
							} else {
								markPen = regularMarkPen;
							}
						} else if (_SelectedPoints.Count == 0 && _PointEditMode != PointEditMode.None) {
							markPen = currentSingleEditedMarkPen;
						} else {
							markPen = currentMarkPen;
						}
						pad.DrawRectangle(markPen, pointPosInContentArea.X - markExtent, 
								pointPosInContentArea.Y - markExtent, 2 * markExtent, 2 * markExtent);
					} else {
						Brush markBrush;
						if (_PointEditMode == PointEditMode.None) {
							markBrush = i == _CurrentPoint ? 
									currentSelectedMarkBrush : regularSelectedMarkBrush;
						} else {
							markBrush = i == _CurrentPoint ? 
									currentEditedMarkBrush : regularEditedMarkBrush;
						}
						pad.FillRectangle(markBrush, pointPosInContentArea.X - markExtent, 
								pointPosInContentArea.Y - markExtent, 2 * markExtent, 2 * markExtent);
					}
				}
			}
			finally {
				if (regularMarkPen != null) {
					regularMarkPen.Dispose();
				}
				if (regularSelectedMarkBrush != null) {
					regularSelectedMarkBrush.Dispose();
				}
				if (regularEditedMarkBrush != null) {
					regularEditedMarkBrush.Dispose();
				}
				if (currentMarkPen != null) {
					currentMarkPen.Dispose();
				}
				if (currentSingleEditedMarkPen != null) {
					currentSingleEditedMarkPen.Dispose();
				}
				if (currentSelectedMarkBrush != null) {
					currentSelectedMarkBrush.Dispose();
				}
				if (currentEditedMarkBrush != null) {
					currentEditedMarkBrush.Dispose();
				}
				if (regularEditedMarkPen != null) {
					regularEditedMarkPen.Dispose();
				}
			}
		}

		/// <summary>
		/// True only in range editing, for indexes current-3 to current+3 inclusive.
		/// </summary>
		protected bool IsParabolaPoint(int pointIndex) {
			if (_PointEditMode != PointEditMode.Range) {
				return false;
			}
			return pointIndex >= _CurrentPoint - PARABOLA_LEFT_POINTS 
					&& pointIndex <= _CurrentPoint + PARABOLA_RIGHT_POINTS;
		}

		protected virtual Color RealizeColor(Color color) {
			if (color.IsEmpty) {
				return _Curve.Description.Color;
			} else {
				return color;
			}
		}

		#endregion

		#region Helpers

		protected virtual void ExtendDisplayRangeToCoverPoint(int pointIndex) {
			ArrayList pointIndexes = new ArrayList(1);
			pointIndexes.Add(pointIndex);
			ExtendDisplayRangeToCoverPoints(pointIndexes);
		}

		/// <summary>
		/// Widens the visible X and amplitude ranges to the union of the current ranges and the
		/// given points; it never narrows them. For example, a visible curve X range of 0 to 10 and
		/// a point at 12 give 0 to 12.
		/// </summary>
		protected virtual void ExtendDisplayRangeToCoverPoints(ArrayList pointIndexes) {
			ScaleRange xRange = _Core.ScaleManager.EchoRangeWorldToCurve(_Core.ScaleManager.EchoRange);
			float xLower = xRange.Lower;
			float xUpper = xRange.Upper;
			float yLower = _Core.ScaleManager.AmplitudeRange.Lower;
			float yUpper = _Core.ScaleManager.AmplitudeRange.Upper;
			foreach (int pointIndex in pointIndexes) {
				PointF point = _Curve.Points1[pointIndex];
				xLower = Math.Min(xLower, point.X);
				xUpper = Math.Max(xUpper, point.X);
				yLower = Math.Min(yLower, point.Y);
				yUpper = Math.Max(yUpper, point.Y);
			}
			ScaleRange xRangeWorld = _Core.ScaleManager.EchoRangeCurveToWorld(
					new ScaleRange(xLower, xUpper));
			ScaleRange yRangeWorld = new ScaleRange(yLower, yUpper); 
			_Core.ScaleManager.ChangeEcRanges(xRangeWorld, yRangeWorld, false);
		}

		#endregion

	}
}
