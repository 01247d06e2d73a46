/*
 * Builds a Windows Forms curve view from a diagram, a parameter tree list, a curve tree list and
 * four label groups, and shows a record's curves, parameters, device data and notices in them. The
 * constructor creates the controls through virtual creation hooks, and Initialize must be called
 * before diagram events reach the view. The public Update, Reset and check methods delegate to
 * protected virtual hooks that derived views override. Diagram events update the shared
 * CurveDisplayModel and go to at most one registered handler per kind. The three switch buttons
 * flip hidden flags, which ApplyLayout turns into collapsed or hidden panels.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.Data;
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.OperationControl;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
using PrireLin.BaseLib.GUI.CompositeControls;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.ResultTypes.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// Curve view: the curve diagram on the left; on the right the parameter list above the curve list; below
	/// the groups of the cursor positions, the curve data, the device data and the notices with the incident
	/// list. Three switch buttons hide or show the diagram, the lists and the groups. Derived views fill the
	/// lists and groups through the protected hooks; this class keeps the cursors, range and grid of the diagram
	/// in its <see cref="CurveDisplayModel"/> and passes the diagram's changes on to the registered handlers.
	/// </summary>
	public class CurveDisplay : UserControl, ICurveDisplay, IDiagramControl, IBaseControl
	{
		/// <summary>Handler of a change of the layout (diagram, lists or groups shown or hidden).</summary>
		public delegate void LayoutEventHandler(object sender, EventArgs args);

		/// <summary>Whether parameter ids are replaced by their labels in the parameter list.</summary>
		public static bool _TranslateIdToLabel = true;

		#region Fields

		/// <summary>
		/// Created in OnInitDiagramControl. When an override leaves it null, the constructor
		/// creates a plain CompositeCurveDiagram, so it is set once construction has finished.
		/// </summary>
		protected CompositeCurveDiagram diagramControl;
		/// <summary>
		/// Follows the same creation rule as diagramControl, through OnInitCurveListControl, with a
		/// plain CurveListControl as the fallback.
		/// </summary>
		protected CurveListControl treeListCurveData;
		protected TreeListControlBase treeListParameterData;
		/// <summary>
		/// The three parameter columns are 20, 118 and 50 pixels wide, and UpdateValueColumn writes
		/// only into colParamValue.
		/// </summary>
		protected TreeListColumn colParamIndicator;
		protected TreeListColumn colParamName;
		protected TreeListColumn colParamValue;
		protected SplitContainerControlBase splitContainerControl1;
		protected SplitContainerControlBase splitContainerControl2;
		protected Panel panelGroups;
		protected Panel panelSwitches;
		protected GroupControlBase groupControlCursorPosition;
		protected GroupControlBase groupControlCurveData;
		protected GroupControlBase groupControlDeviceData;
		protected GroupControlBase groupControlNotices;
		protected MemoEditControlBase labelControlNotice;
		protected LabelControlBase labelControlCurves;
		protected LabelControlBase labelControlParameter;
		protected LabelControlBase labelControlGroupCursorLabel1;
		protected LabelControlBase labelControlGroupCursorLabel2;
		protected LabelControlBase labelControlGroupCursorLabel3;
		protected LabelControlBase labelControlGroupCursorLabel4;
		/// <summary>
		/// Value labels 1 and 2 show the positions of cursors 1 and 2. In this class, labels 3 and
		/// 4 are only cleared by ResetCursorGroup.
		/// </summary>
		protected LabelControlBase labelControlGroupCursorValue1;
		protected LabelControlBase labelControlGroupCursorValue2;
		protected LabelControlBase labelControlGroupCursorValue3;
		protected LabelControlBase labelControlGroupCursorValue4;
		protected LabelControlBase labelControlGroupCurveDataLabel1;
		protected LabelControlBase labelControlGroupCurveDataLabel2;
		protected LabelControlBase labelControlGroupCurveDataLabel3;
		/// <summary>
		/// Value 1 takes the record's SeqIndex and value 2 its time stamp. In this class, value 3
		/// is only ever set to "--" by ResetCurveDataGroup.
		/// </summary>
		protected LabelControlBase labelControlGroupCurveDataValue1;
		protected LabelControlBase labelControlGroupCurveDataValue2;
		protected LabelControlBase labelControlGroupCurveDataValue3;
		protected LabelControlBase labelControlGroupDeviceDataLabel1;
		protected LabelControlBase labelControlGroupDeviceDataLabel2;
		protected LabelControlBase labelControlGroupDeviceDataLabel3;
		protected LabelControlBase labelControlGroupDeviceDataLabel4;
		/// <summary>
		/// Device value labels 1 to 4 receive the tag, device name, serial number and state through
		/// the matching Update methods.
		/// </summary>
		protected LabelControlBase labelControlGroupDeviceDataValue1;
		protected LabelControlBase labelControlGroupDeviceDataValue2;
		protected LabelControlBase labelControlGroupDeviceDataValue3;
		protected LabelControlBase labelControlGroupDeviceDataValue4;
		protected SimpleButton simpleButtonSwitchDiagram;
		protected SimpleButton simpleButtonSwitchLists;
		protected SimpleButton simpleButtonSwitchGroups;
		protected SimpleButton simpleNoticeButton;
		protected StyleController styleController;
		/// <summary>
		/// Created disabled and cleared by ResetCurveDataGroup; nothing in this class enables or
		/// fills it.
		/// </summary>
		protected IncidentListControl cboIncidents;
		/// <summary>
		/// Shared by every value label and the notice memo, so their full text can be read when a
		/// fixed-size label cuts it off. It is disposed in Dispose.
		/// </summary>
		protected ToolTip _toolTip;

		/// <summary>Cursors, range, grid and units of the display.</summary>
		protected CurveDisplayModel _Data = new CurveDisplayModel();
		/// <summary>
		/// Set by OnInitialize after the lists are wired and the curve set list is updated. This
		/// class never clears it, not even on Reset.
		/// </summary>
		protected bool _IsInitialized;
		/// <summary>
		/// The three hidden flags start false, so all parts are shown. Only the switch buttons flip
		/// them, and ApplyLayout reads all three together.
		/// </summary>
		protected bool _LayoutControlDisplayHidden;
		protected bool _LayoutControlListsHidden;
		protected bool _LayoutControlGroupsHidden;
		protected MapVectorEditor _MapVectorEditor;

		private IPresentationLayer _UserInterface;
		private string _AutomationId;
		/// <summary>
		/// Guards WireDiagramEvents, so a second Initialize does not subscribe the handlers twice.
		/// It also lets Dispose skip unwiring when Initialize was never called.
		/// </summary>
		private bool _DiagramEventsWired;

		/// <summary>
		/// Each of these fields holds at most one handler. A Register call replaces the previous
		/// handler instead of adding to it, and the matching Unregister sets the field to null.
		/// </summary>
		private CurveMovingEventHandler _CurveMoving;
		private ZoomRectEventHandler _ZoomRectChanged;
		private EventHandler _ChangeAppearanceCursor;
		private EventHandler _CurrentCursorChanged;
		private EventHandler _ZoomChanged;
		private EventHandler _GridChanged;

		/// <summary>Raised when the diagram, the lists or the groups are shown or hidden.</summary>
		public event LayoutEventHandler CustomLayoutEvent;

		#endregion

		#region Construction

		public CurveDisplay()
		{
			// Runs the virtual creation hooks, so overrides of OnInitDiagramControl and
			// OnInitCurveListControl run before the body of the derived class's constructor.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches this control's handlers from the diagram before the base disposal
				// disposes the child controls, the diagram among them.
				UnwireDiagramEvents();
				if (_toolTip != null)
				{
					// The tooltip is a component, not a child control, so the base disposal does
					// not dispose it.
					_toolTip.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls; the diagram and the curve list are created by <see cref="OnInitDiagramControl"/>
		/// and <see cref="OnInitCurveListControl"/>, so derived views can put their own.
		/// </summary>
		private void InitializeComponent()
		{
			_toolTip = new ToolTip();
			styleController = new StyleController();

			OnInitDiagramControl();
			if (diagramControl == null)
			{
				diagramControl = new CompositeCurveDiagram();
			}
			OnInitCurveListControl();
			if (treeListCurveData == null)
			{
				treeListCurveData = new CurveListControl();
			}

			treeListParameterData = new TreeListControlBase();
			colParamIndicator = new TreeListColumn();
			colParamName = new TreeListColumn();
			colParamValue = new TreeListColumn();
			colParamIndicator.Name = "colParamIndicator";
			colParamIndicator.Width = 20;
			colParamIndicator.VisibleIndex = 0;
			colParamName.Name = "colParamName";
			colParamName.Width = 118;
			colParamName.VisibleIndex = 1;
			colParamValue.Name = "colParamValue";
			colParamValue.Width = 50;
			colParamValue.VisibleIndex = 2;
			treeListParameterData.Columns.AddRange(new TreeListColumn[] { colParamIndicator, colParamName, colParamValue });
			treeListParameterData.Dock = DockStyle.Fill;
			treeListParameterData.Name = "treeListParameterData";
			treeListCurveData.Dock = DockStyle.Fill;
			treeListCurveData.Name = "treeListCurveData";

			labelControlParameter = NewLabel("labelControlParameter");
			labelControlParameter.Dock = DockStyle.Top;
			labelControlCurves = NewLabel("labelControlCurves");
			labelControlCurves.Dock = DockStyle.Top;

			splitContainerControl2 = new SplitContainerControlBase();
			splitContainerControl2.Name = "splitContainerControl2";
			splitContainerControl2.Orientation = Orientation.Horizontal;
			splitContainerControl2.Dock = DockStyle.Fill;
			splitContainerControl2.Panel1.Controls.Add(treeListParameterData);
			splitContainerControl2.Panel1.Controls.Add(labelControlParameter);
			splitContainerControl2.Panel2.Controls.Add(treeListCurveData);
			splitContainerControl2.Panel2.Controls.Add(labelControlCurves);

			diagramControl.Dock = DockStyle.Fill;
			diagramControl.Name = "diagramControl";
			splitContainerControl1 = new SplitContainerControlBase();
			splitContainerControl1.Name = "splitContainerControl1";
			splitContainerControl1.Orientation = Orientation.Vertical;
			splitContainerControl1.Dock = DockStyle.Fill;
			splitContainerControl1.Panel1.Controls.Add(diagramControl);
			splitContainerControl1.Panel2.Controls.Add(splitContainerControl2);

			// groups
			groupControlCursorPosition = NewGroup("groupControlCursorPosition");
			labelControlGroupCursorLabel1 = NewLabel("labelControlGroupCursorLabel1");
			labelControlGroupCursorValue1 = NewLabel("labelControlGroupCursorValue1");
			labelControlGroupCursorLabel2 = NewLabel("labelControlGroupCursorLabel2");
			labelControlGroupCursorValue2 = NewLabel("labelControlGroupCursorValue2");
			labelControlGroupCursorLabel3 = NewLabel("labelControlGroupCursorLabel3");
			labelControlGroupCursorValue3 = NewLabel("labelControlGroupCursorValue3");
			labelControlGroupCursorLabel4 = NewLabel("labelControlGroupCursorLabel4");
			labelControlGroupCursorValue4 = NewLabel("labelControlGroupCursorValue4");
			AddRows(groupControlCursorPosition, new LabelControlBase[] {
				labelControlGroupCursorLabel1, labelControlGroupCursorValue1, labelControlGroupCursorLabel2, labelControlGroupCursorValue2,
				labelControlGroupCursorLabel3, labelControlGroupCursorValue3, labelControlGroupCursorLabel4, labelControlGroupCursorValue4 });

			groupControlCurveData = NewGroup("groupControlCurveData");
			labelControlGroupCurveDataLabel1 = NewLabel("labelControlGroupCurveDataLabel1");
			labelControlGroupCurveDataValue1 = NewLabel("labelControlGroupCurveDataValue1");
			labelControlGroupCurveDataLabel2 = NewLabel("labelControlGroupCurveDataLabel2");
			labelControlGroupCurveDataValue2 = NewLabel("labelControlGroupCurveDataValue2");
			labelControlGroupCurveDataLabel3 = NewLabel("labelControlGroupCurveDataLabel3");
			labelControlGroupCurveDataValue3 = NewLabel("labelControlGroupCurveDataValue3");
			AddRows(groupControlCurveData, new LabelControlBase[] {
				labelControlGroupCurveDataLabel1, labelControlGroupCurveDataValue1, labelControlGroupCurveDataLabel2, labelControlGroupCurveDataValue2,
				labelControlGroupCurveDataLabel3, labelControlGroupCurveDataValue3 });

			groupControlDeviceData = NewGroup("groupControlDeviceData");
			labelControlGroupDeviceDataLabel1 = NewLabel("labelControlGroupDeviceDataLabel1");
			labelControlGroupDeviceDataValue1 = NewLabel("labelControlGroupDeviceDataValue1");
			labelControlGroupDeviceDataLabel2 = NewLabel("labelControlGroupDeviceDataLabel2");
			labelControlGroupDeviceDataValue2 = NewLabel("labelControlGroupDeviceDataValue2");
			labelControlGroupDeviceDataLabel3 = NewLabel("labelControlGroupDeviceDataLabel3");
			labelControlGroupDeviceDataValue3 = NewLabel("labelControlGroupDeviceDataValue3");
			labelControlGroupDeviceDataLabel4 = NewLabel("labelControlGroupDeviceDataLabel4");
			labelControlGroupDeviceDataValue4 = NewLabel("labelControlGroupDeviceDataValue4");
			AddRows(groupControlDeviceData, new LabelControlBase[] {
				labelControlGroupDeviceDataLabel1, labelControlGroupDeviceDataValue1, labelControlGroupDeviceDataLabel2, labelControlGroupDeviceDataValue2,
				labelControlGroupDeviceDataLabel3, labelControlGroupDeviceDataValue3, labelControlGroupDeviceDataLabel4, labelControlGroupDeviceDataValue4 });

			groupControlNotices = NewGroup("groupControlNotices");
			labelControlNotice = new MemoEditControlBase();
			labelControlNotice.Name = "labelControlNotice";
			labelControlNotice.ReadOnly = true;
			labelControlNotice.Dock = DockStyle.Fill;
			cboIncidents = new IncidentListControl();
			cboIncidents.Name = "cboIncidents";
			cboIncidents.Dock = DockStyle.Bottom;
			cboIncidents.Enabled = false;
			simpleNoticeButton = new SimpleButton();
			simpleNoticeButton.Name = "simpleNoticeButton";
			simpleNoticeButton.Text = "...";
			simpleNoticeButton.Dock = DockStyle.Right;
			simpleNoticeButton.Width = 24;
			simpleNoticeButton.KeyDown += new KeyEventHandler(simpleNoticeButton_KeyDown);
			groupControlNotices.Controls.Add(labelControlNotice);
			groupControlNotices.Controls.Add(simpleNoticeButton);
			groupControlNotices.Controls.Add(cboIncidents);

			panelGroups = new Panel();
			panelGroups.Name = "panelGroups";
			panelGroups.Dock = DockStyle.Bottom;
			panelGroups.Height = 120;
			TableLayoutPanel groupTable = new TableLayoutPanel();
			groupTable.Dock = DockStyle.Fill;
			groupTable.ColumnCount = 4;
			groupTable.RowCount = 1;
			for (int i = 0; i < 4; i++)
			{
				groupTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			}
			groupTable.Controls.Add(groupControlCursorPosition, 0, 0);
			groupTable.Controls.Add(groupControlCurveData, 1, 0);
			groupTable.Controls.Add(groupControlDeviceData, 2, 0);
			groupTable.Controls.Add(groupControlNotices, 3, 0);
			panelGroups.Controls.Add(groupTable);

			// switches
			simpleButtonSwitchDiagram = NewSwitch("simpleButtonSwitchDiagram", new EventHandler(simpleButtonSwitchDiagram_Click));
			simpleButtonSwitchLists = NewSwitch("simpleButtonSwitchLists", new EventHandler(simpleButtonSwitchLists_Click));
			simpleButtonSwitchGroups = NewSwitch("simpleButtonSwitchGroups", new EventHandler(simpleButtonSwitchGroups_Click));
			panelSwitches = new Panel();
			panelSwitches.Name = "panelSwitches";
			panelSwitches.Dock = DockStyle.Right;
			panelSwitches.Width = 16;
			simpleButtonSwitchGroups.Dock = DockStyle.Bottom;
			simpleButtonSwitchLists.Dock = DockStyle.Top;
			simpleButtonSwitchDiagram.Dock = DockStyle.Top;
			panelSwitches.Controls.Add(simpleButtonSwitchLists);
			panelSwitches.Controls.Add(simpleButtonSwitchDiagram);
			panelSwitches.Controls.Add(simpleButtonSwitchGroups);

			SuspendLayout();
			Controls.Add(splitContainerControl1);
			Controls.Add(panelSwitches);
			Controls.Add(panelGroups);
			Name = "CurveDisplay";
			Size = new Size(780, 540);
			ResumeLayout(false);
		}

		private static LabelControlBase NewLabel(string name)
		{
			LabelControlBase label = new LabelControlBase();
			label.Name = name;
			// AutoSize is off so the label keeps the size of its table cell. SetValueLabel mirrors
			// the text into the tooltip for text that does not fit.
			label.AutoSize = false;
			label.Dock = DockStyle.Fill;
			label.Text = string.Empty;
			return label;
		}

		private static GroupControlBase NewGroup(string name)
		{
			GroupControlBase group = new GroupControlBase();
			group.Name = name;
			group.Dock = DockStyle.Fill;
			return group;
		}

		private static SimpleButton NewSwitch(string name, EventHandler click)
		{
			SimpleButton button = new SimpleButton();
			button.Name = name;
			// The switch buttons are 24 pixels high and sit in the 16-pixel-wide switch panel.
			button.Height = 24;
			button.Click += click;
			return button;
		}

		/// <summary>Lays out label pairs (label, value) as rows of a group.</summary>
		private static void AddRows(GroupControlBase group, LabelControlBase[] pairs)
		{
			TableLayoutPanel table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.ColumnCount = 2;
			// Pairs are placed row by row: element i goes to column i % 2 and row i / 2. For
			// example, index 5 (the third value) lands in column 1, row 2. The label column gets
			// 40 percent of the width and the value column 60 percent.
			table.RowCount = pairs.Length / 2;
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
			for (int i = 0; i < pairs.Length; i++)
			{
				table.Controls.Add(pairs[i], i % 2, i / 2);
			}
			group.Controls.Add(table);
		}

		#endregion

		#region Properties

		/// <summary>Id of cursor <paramref name="cursorNumber"/> in the diagram.</summary>
		public static string GetCursorId(int cursorNumber)
		{
			// Cursor number 1 gives "Cursor1", and the invariant culture keeps the digits
			// independent of the user's locale. The same id is used to bind, show and select a
			// cursor in the diagram.
			return "Cursor" + cursorNumber.ToString(CultureInfo.InvariantCulture);
		}

		public bool IsInitialized
		{
			get { return _IsInitialized; }
		}

		public ICurveDisplayModel Data
		{
			get { return _Data; }
		}

		public string XUnit
		{
			get { return _Data.XUnit; }
		}

		public string YUnit
		{
			get { return _Data.YUnit; }
		}

		public bool LayoutControlDisplayHidden
		{
			get { return _LayoutControlDisplayHidden; }
		}

		public bool LayoutControlListsHidden
		{
			get { return _LayoutControlListsHidden; }
		}

		public bool LayoutControlGroupsHidden
		{
			get { return _LayoutControlGroupsHidden; }
		}

		/// <summary>The visible range of the diagram; setting it zooms the diagram (with an undo step).</summary>
		public DiagramDisplayRange CurrentDisplayRange
		{
			get { return diagramControl.DisplayRange; }
			set
			{
				// The true argument records the change as a zoom step, so RevertZoomStep can undo
				// it. The model then stores the range read back from the diagram, not value
				// itself.
				diagramControl.ChangeDisplayRange(value, true);
				_Data.DisplayRange = diagramControl.DisplayRange;
			}
		}

		/// <summary>The user grid of the diagram.</summary>
		public DiagramGridSettings GridSettings
		{
			get { return diagramControl.GridSettings; }
			set
			{
				diagramControl.GridSettings = value;
				// The model stores the diagram's EffectiveGridSettings rather than the value that
				// was passed in.
				_Data.GridSettings = diagramControl.EffectiveGridSettings;
			}
		}

		/// <summary>Whether the user grid is used instead of the grid calculated from the range.</summary>
		public bool IsUsingCustomGridRange
		{
			get { return diagramControl.CustomGridSettingsEnabled; }
			set { diagramControl.CustomGridSettingsEnabled = value; }
		}

		#endregion

		#region ICurveDisplay

		public void Initialize()
		{
			// Because wiring is guarded, calling Initialize again only reruns OnInitialize. Until
			// the first call, the diagram's cursor, scale, zoom-rectangle and curve-moving events
			// are not handled.
			WireDiagramEvents();
			OnInitialize();
		}

		public void Reset(bool full)
		{
			OnReset(full);
		}

		public bool IsCurveChecked(string curveId)
		{
			return OnIsCurveChecked(curveId);
		}

		public void SetCalculatedGridSettings(DiagramGridSettings gridSettings)
		{
			// Goes through the GridSettings property so the model's grid is updated as well.
			GridSettings = gridSettings;
		}

		public void SetCurveItemVisibility(string uniqueId, bool enable)
		{
			treeListCurveData.SetVisible(uniqueId, enable);
		}

		public void RegisterCurveMoving(CurveMovingEventHandler curveMoving)
		{
			// Replaces any earlier handler. HandleCurveMovingStarted and HandleCurveMovingEnded
			// call it with true or false as the first argument.
			_CurveMoving = curveMoving;
		}

		public void UnregisterCurveMoving()
		{
			_CurveMoving = null;
		}

		public void RegisterZoomRectChanged(ZoomRectEventHandler zoomRectStarted)
		{
			// The handler receives the diagram's zoom-rectangle events, including the (false,
			// None) call that CompositeCurveDiagram makes when a rectangle is finished.
			_ZoomRectChanged = zoomRectStarted;
		}

		public void UnregisterZoomRectChanged()
		{
			_ZoomRectChanged = null;
		}

		public void RegisterChangeAppearanceCursor(EventHandler cursorApperanceChanged)
		{
			_ChangeAppearanceCursor = cursorApperanceChanged;
		}

		public void UnregisterChangeAppearanceCursor()
		{
			_ChangeAppearanceCursor = null;
		}

		public void RegisterCurrentCursorChanged(EventHandler currentCursorChanged)
		{
			_CurrentCursorChanged = currentCursorChanged;
		}

		public void UnregisterCurrentCursorChanged()
		{
			_CurrentCursorChanged = null;
		}

		public void RegisterZoomChanged(EventHandler zoomChanged)
		{
			_ZoomChanged = zoomChanged;
		}

		public void UnregisterZoomChanged()
		{
			_ZoomChanged = null;
		}

		public void RegisterGridChanged(EventHandler gridChanged)
		{
			_GridChanged = gridChanged;
		}

		public void UnregisterGridChanged()
		{
			_GridChanged = null;
		}

		public void UpdateCursorGroup()
		{
			OnUpdateCursorGroup();
		}

		public void UpdateCurveSetList()
		{
			OnUpdateCurveSetList();
		}

		public void UpdateParameterList(IRecord record)
		{
			// Stale nodes are removed first, so OnUpdateParameterList only refreshes nodes whose
			// parameter the record still holds. A null record removes every parameter node.
			CleanParameterList(record);
			OnUpdateParameterList(record);
		}

		public void UpdateDeviceDataGroup(IRecord record)
		{
			OnUpdateDeviceDataGroup(record);
		}

		public void UpdateCurveDataGroup(IRecord record)
		{
			OnUpdateCurveDataGroup(record);
		}

		public void UpdateNoticeGroup(IRecord record)
		{
			OnUpdateNoticeGroup(record);
		}

		public void UpdateNoticeGroup(string comment)
		{
			labelControlNotice.Text = comment ?? string.Empty;
			_toolTip.SetToolTip(labelControlNotice, labelControlNotice.Text);
		}

		public void UpdateDeviceTag(int attributeReference, string dataValue)
		{
			// The attribute reference is not read; the text goes to the first device value label,
			// with null shown as empty.
			SetValueLabel(labelControlGroupDeviceDataValue1, dataValue);
		}

		public void UpdateDeviceName(int attributeReference, string dataValue)
		{
			SetValueLabel(labelControlGroupDeviceDataValue2, dataValue);
		}

		public void UpdateSerialNumber(int attributeReference, string dataValue)
		{
			SetValueLabel(labelControlGroupDeviceDataValue3, dataValue);
		}

		public void UpdateDeviceState(int attributeReference, string dataValue)
		{
			SetValueLabel(labelControlGroupDeviceDataValue4, dataValue);
		}

		public void UpdateDeviceState(Color clr, string dataValue)
		{
			SetValueLabel(labelControlGroupDeviceDataValue4, dataValue);
			// This overload also colours the state value. ResetDeviceGroup later restores the
			// background from the matching label.
			labelControlGroupDeviceDataValue4.BackColor = clr;
		}

		/// <summary>
		/// A valid read range becomes the x range the display starts with (and returns to on a zoom reset).
		/// </summary>
		public void UpdateReadRangeChanged(bool valid, double rangeLower, double rangeUpper, string rangeUnit)
		{
			// An invalid range leaves both the x unit and the start range untouched.
			if (!valid)
			{
				return;
			}
			_Data.XUnit = rangeUnit ?? string.Empty;
			// Only the x bounds of the start range change; its y bounds keep their values. The
			// bounds are narrowed from double to float. The current view does not move until
			// ResetZoom or a reset applies the start range.
			DiagramDisplayRange init = _Data.GetInitDisplayRange();
			init.EchoLower = (float)rangeLower;
			init.EchoUpper = (float)rangeUpper;
			_Data.SetInitDisplayRange(init);
		}

		#endregion

		#region IDiagramControl

		public bool Overlapping
		{
			get { return diagramControl.IsOverlapping; }
			set { diagramControl.IsOverlapping = value; }
		}

		public bool CanUndoZoom
		{
			get { return diagramControl.CanRevertZoomStep; }
		}

		public void RefreshDiagram()
		{
			// Invalidate only queues a repaint and Update then paints at once, so the diagram is
			// current when the call returns.
			diagramControl.Invalidate();
			diagramControl.Update();
		}

		/// <summary>Shows the curves of the record; false when it holds none.</summary>
		public bool UpdateCurves(IRecord record)
		{
			return AddCurves(record);
		}

		public void BindCursorToCurve(int cursorNb, string curveID)
		{
			string curveId = curveID ?? string.Empty;
			// A null curve id is treated as empty, which frees the cursor: the model marks it
			// IsFree exactly when the id is empty. For a cursor number the model does not know,
			// only the diagram binding changes.
			diagramControl.BindCursorToCurve(GetCursorId(cursorNb), curveId);
			CursorData cursor = _Data.GetCursor(cursorNb);
			if (cursor != null)
			{
				cursor.CurveID = curveId;
				cursor.IsFree = curveId.Length == 0;
			}
		}

		/// <summary>Zooms the echo curve area to the given x and y range, with an undo step.</summary>
		public void ChangeDisplayRange(float xLower, float yLower, float xUpper, float yUpper)
		{
			// Starts from the diagram's current range, so members other than the echo and
			// amplitude bounds keep their values. It then applies the range through
			// CurrentDisplayRange, which records the zoom step and updates the model.
			DiagramDisplayRange range = diagramControl.DisplayRange;
			range.EchoLower = xLower;
			range.EchoUpper = xUpper;
			range.AmplitudeLower = yLower;
			range.AmplitudeUpper = yUpper;
			CurrentDisplayRange = range;
		}

		public void ResetDiagram()
		{
			diagramControl.ClearContent();
		}

		/// <summary>Returns to the range the display started with.</summary>
		public void ResetZoom()
		{
			// The diagram returns the range it shows after the reset, and that range becomes the
			// model's range.
			_Data.DisplayRange = diagramControl.ResetZoom(_Data.GetInitDisplayRange());
		}

		/// <summary>Undoes the last zoom step, if any.</summary>
		public void RevertZoomStep()
		{
			// With no step left, the call does nothing and the model keeps its range.
			if (diagramControl.CanRevertZoomStep)
			{
				_Data.DisplayRange = diagramControl.RevertZoomStep();
			}
		}

		public void SetCurrentCursor(int cursorNb)
		{
			// Zero or a negative number clears the current cursor. Only 1 and 2 mark a model
			// cursor active, so 3 selects "Cursor3" in the diagram while both model cursors become
			// inactive.
			diagramControl.CurrentCursor = cursorNb <= 0 ? string.Empty : GetCursorId(cursorNb);
			_Data.Cursor1.IsActive = cursorNb == 1;
			_Data.Cursor2.IsActive = cursorNb == 2;
		}

		public void SetCursorVisibility(int cursorNb, bool visible)
		{
			// The diagram is told first. For a number the model does not know, only the diagram's
			// cursor changes.
			diagramControl.CursorManager.ShowCursor(GetCursorId(cursorNb), visible);
			CursorData cursor = _Data.GetCursor(cursorNb);
			if (cursor != null)
			{
				cursor.IsVisible = visible;
			}
		}

		public void SetCurrentRecord(int number)
		{
			// Negative numbers are clamped to 0 before the cast to uint, so -3 selects record 0
			// instead of wrapping to a large value.
			diagramControl.CurrentRecord = (uint)Math.Max(0, number);
		}

		public void ShowCurve(string curveID)
		{
			diagramControl.ShowEcLayer(curveID, true);
		}

		public void HideCurve(string curveID)
		{
			diagramControl.ShowEcLayer(curveID, false);
		}

		/// <summary>Ends a running curve editing, keeping (false) or dropping (true) the changes.</summary>
		public void PredefinedEditMode(bool cancel)
		{
			// Without a running edit the call does nothing, whatever cancel says.
			if (diagramControl.Editing)
			{
				diagramControl.StopCurveEditing(cancel);
			}
		}

		#endregion

		#region Other public operations

		/// <summary>Checks or unchecks a curve in the curve list.</summary>
		public void CheckCurve(string curveId, CheckState state)
		{
			OnCheckCurve(curveId, state);
		}

		/// <summary>Applies the layout chosen by the given menu item id.</summary>
		public void RecalcLayout(int id)
		{
			OnRecalcLayout(id);
		}

		/// <summary>Shows the tank trace area below the echo curves (true) or the echo curves only.</summary>
		public void ToggleViewMode(bool tankTraces)
		{
			diagramControl.DisplayConfiguration = tankTraces ? DisplayConfiguration.EcAndTt : DisplayConfiguration.EcOnly;
		}

		/// <summary>
		/// Moves the focus to the part after <paramref name="current"/> (diagram, parameter list, curve list, notices);
		/// null focuses the first part. False when <paramref name="current"/> is the last part, so the caller moves on.
		/// </summary>
		public bool SetNextFocus(Control current)
		{
			// Fixed focus order. For example, when current is treeListParameterData (index 1), the
			// search starts at treeListCurveData and moves on to simpleNoticeButton when the curve
			// list is hidden or cannot take focus.
			Control[] order = new Control[] { diagramControl, treeListParameterData, treeListCurveData, simpleNoticeButton };
			int start = 0;
			if (current != null)
			{
				start = Array.IndexOf(order, current);
				if (start < 0)
				{
					// When current is not one of the parts itself, the part that holds the focus
					// or contains current is taken; without a break, the last such part wins. If
					// none matches, start stays -1 and becomes 0 below, so the first part gets the
					// focus.
					for (int i = 0; i < order.Length; i++)
					{
						if (order[i].ContainsFocus || order[i].Contains(current))
						{
							start = i;
						}
					}
				}
				start++;
			}
			for (int i = start; i < order.Length; i++)
			{
				if (order[i].CanFocus && order[i].Visible)
				{
					order[i].Focus();
					return true;
				}
			}
			// No visible, focusable part remains after current.
			return false;
		}

		public void MapAddPointCmd()
		{
			// Each map command acts only when the diagram's active curve editor is a
			// MapVectorEditor; otherwise it does nothing.
			MapVectorEditor editor = diagramControl.ActiveCurveEditor as MapVectorEditor;
			if (editor != null)
			{
				editor.CommandAddPoint();
			}
		}

		public void MapEditPointCmd()
		{
			MapVectorEditor editor = diagramControl.ActiveCurveEditor as MapVectorEditor;
			if (editor != null)
			{
				editor.CommandBeginKeyboardPointEditing();
			}
		}

		public void MapEditRangeCmd()
		{
			MapVectorEditor editor = diagramControl.ActiveCurveEditor as MapVectorEditor;
			if (editor != null)
			{
				editor.CommandBeginRangePointEditing();
			}
		}

		public void MapDeletePointCmd()
		{
			MapVectorEditor editor = diagramControl.ActiveCurveEditor as MapVectorEditor;
			if (editor != null)
			{
				editor.CommandDeleteSelectedPoints();
			}
		}

		#endregion

		#region IBaseControl

		public DockStyle DockStyle
		{
			get { return Dock; }
			set { Dock = value; }
		}

		public IPresentationLayer UserInterface
		{
			get { return _UserInterface; }
			set { _UserInterface = value; }
		}

		public virtual void OnIdle()
		{
		}

		public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
		{
		}

		public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct, uint padding)
		{
		}

		public string AutomationID
		{
			get { return _AutomationId; }
			set
			{
				_AutomationId = value;
				// Mirrored into AccessibleName so UI automation sees the id.
				AccessibleName = value;
			}
		}

		#endregion

		#region Hooks for derived views

		protected virtual Image OnImageError()
		{
			// Each call builds a new bitmap from the system icon.
			return SystemIcons.Error.ToBitmap();
		}

		protected virtual Image OnImageWarning()
		{
			return SystemIcons.Warning.ToBitmap();
		}

		protected virtual Image OnImageSuccess()
		{
			return SystemIcons.Information.ToBitmap();
		}

		/// <summary>Creates <see cref="diagramControl"/>; called while the control is built.</summary>
		protected virtual void OnInitDiagramControl()
		{
			// An override may create a derived diagram instead. If it leaves the field null, the
			// constructor falls back to a plain CompositeCurveDiagram.
			diagramControl = new CompositeCurveDiagram();
		}

		/// <summary>Creates <see cref="treeListCurveData"/>; called while the control is built.</summary>
		protected virtual void OnInitCurveListControl()
		{
			treeListCurveData = new CurveListControl();
		}

		protected virtual void OnInitialize()
		{
			// InitControls wires the curve list's visibility event before UpdateCurveSetList fills
			// the list. Only after both does the view count as initialized.
			InitControls();
			UpdateCurveSetList();
			_IsInitialized = true;
		}

		/// <summary>Resets zoom, cursors, diagram, groups and lists.</summary>
		protected virtual void OnReset(bool full)
		{
			// Zoom returns to the start range first. On a full reset the model is reset only
			// afterwards, so ResetZoom still uses the old start range.
			ResetZoom();
			ResetCursors();
			ResetDiagram();
			ResetNoticeGroup();
			ResetCursorGroup();
			ResetDeviceGroup();
			ResetCurveSetList();
			ResetParameterList();
			ResetCurveDataGroup();
			if (full)
			{
				_Data.Reset();
			}
		}

		/// <summary>Frees both cursors and hides them.</summary>
		protected virtual void ResetCursors()
		{
			foreach (CursorData cursor in new CursorData[] { _Data.Cursor1, _Data.Cursor2 })
			{
				// Each cursor is freed and hidden on its own. An ArgumentException for one cursor
				// skips only that cursor's diagram calls, and its model cursor is reset either
				// way.
				try
				{
					BindCursorToCurve(cursor.CursorNumber, string.Empty);
					SetCursorVisibility(cursor.CursorNumber, false);
				}
				catch (ArgumentException)
				{
					// the cursor is not (yet) known to the diagram
				}
				cursor.Reset();
			}
		}

		/// <summary>Unchecks every curve of the curve list.</summary>
		protected virtual void ResetCurveSetList()
		{
			// Only the list's check states change here; no diagram layer is hidden directly by
			// this loop.
			foreach (TreeListNode node in treeListCurveData.Nodes)
			{
				treeListCurveData.CheckCurve(node, CheckState.Unchecked);
			}
		}

		protected virtual void ResetCurveDataGroup()
		{
			SetValueLabel(labelControlGroupCurveDataValue1, "--");
			// In this class these placeholders stay until OnUpdateCurveDataGroup overwrites values
			// 1 and 2; value 3 keeps "--".
			SetValueLabel(labelControlGroupCurveDataValue2, "--:--:--");
			SetValueLabel(labelControlGroupCurveDataValue3, "--");
			cboIncidents.Clear();
		}

		protected virtual void ResetCursorGroup()
		{
			SetValueLabel(labelControlGroupCursorValue1, string.Empty);
			SetValueLabel(labelControlGroupCursorValue2, string.Empty);
			SetValueLabel(labelControlGroupCursorValue3, string.Empty);
			SetValueLabel(labelControlGroupCursorValue4, string.Empty);
		}

		protected virtual void ResetDeviceGroup()
		{
			SetValueLabel(labelControlGroupDeviceDataValue1, string.Empty);
			SetValueLabel(labelControlGroupDeviceDataValue2, string.Empty);
			SetValueLabel(labelControlGroupDeviceDataValue3, string.Empty);
			SetValueLabel(labelControlGroupDeviceDataValue4, string.Empty);
			// Restores the state value's background, which UpdateDeviceState(Color, string) may
			// have changed, from its neighbouring label.
			labelControlGroupDeviceDataValue4.BackColor = labelControlGroupDeviceDataLabel4.BackColor;
		}

		protected virtual void ResetNoticeGroup()
		{
			UpdateNoticeGroup(string.Empty);
		}

		protected virtual void ResetParameterList()
		{
			treeListParameterData.ClearNodes();
		}

		/// <summary>
		/// Shows the curves (and tank traces and markers) of the record in the diagram as the record of its sequence
		/// number; false when it holds no curve.
		/// </summary>
		protected virtual bool AddCurves(IRecord record)
		{
			// With no curve (null or an empty array), the method returns false before the diagram
			// is touched, so that record's tank traces and markers are not shown either.
			CurveData[] curves = DataTypeConverter.ConvertRecordToCurve(record);
			if (curves == null || curves.Length == 0)
			{
				return false;
			}
			bool fillLevelsValid;
			PrireLin.BaseLib.CALTEZO.Diagram.Data.TankTraceData[] tankTraces = DataTypeConverter.ConvertRecordToTankTrace(record, out fillLevelsValid);
			// Without tank traces, the overload without fill levels is used; fillLevelsValid
			// matters only when tank traces exist.
			if (tankTraces == null)
			{
				diagramControl.AddRecord(record.SeqNumber, curves, record.TankTraceInformation);
			}
			else
			{
				diagramControl.AddRecord(record.SeqNumber, curves, tankTraces, record.TankTraceInformation, fillLevelsValid);
			}
			// Markers are set for every record that has curves, and the record's sequence number
			// becomes the diagram's current record.
			diagramControl.SetMarkers(DataTypeConverter.ConvertRecordToMarker(record));
			diagramControl.CurrentRecord = record.SeqNumber;
			return true;
		}

		/// <summary>Removes the parameter nodes whose parameter the record no longer holds.</summary>
		protected virtual void CleanParameterList(IRecord record)
		{
			// Nodes are collected first and deleted after the loop, because deleting from Nodes
			// while enumerating it would break the enumeration. Nodes whose Tag is not an
			// IParameter are never removed.
			ArrayList stale = new ArrayList();
			foreach (TreeListNode node in treeListParameterData.Nodes)
			{
				IParameter parameter = node.Tag as IParameter;
				if (parameter != null && (record == null || record.Parameters == null || !record.Parameters.ContainsKey(parameter.UniqueId)))
				{
					stale.Add(node);
				}
			}
			foreach (TreeListNode node in stale)
			{
				treeListParameterData.DeleteNode(node);
			}
		}

		protected virtual bool OnIsCurveChecked(string curveId)
		{
			foreach (TreeListNode node in treeListCurveData.Nodes)
			{
				// Matches the curve id against the text of the node's Tag. The first match
				// decides, and an unknown or null id gives false.
				if (node.Tag != null && curveId != null && curveId.Equals(node.Tag.ToString()))
				{
					return treeListCurveData.IsChecked(node);
				}
			}
			return false;
		}

		protected virtual void OnUpdateCurveSetList()
		{
		}

		/// <summary>Refreshes the value column of the parameter nodes from the record's parameters.</summary>
		protected virtual void OnUpdateParameterList(IRecord record)
		{
			// Only existing nodes are refreshed; nodes for parameters that are new in the record
			// are not added here.
			if (record == null || record.Parameters == null)
			{
				return;
			}
			foreach (TreeListNode node in treeListParameterData.Nodes)
			{
				IParameter parameter = node.Tag as IParameter;
				if (parameter != null && record.Parameters.ContainsKey(parameter.UniqueId))
				{
					// The node's Tag is replaced by the record's parameter object, so later
					// updates find it by the same UniqueId but read the new value.
					node.Tag = record.Parameters[parameter.UniqueId];
					UpdateValueColumn(node);
				}
			}
		}

		protected virtual void OnUpdateCurveDataGroup(IRecord record)
		{
			if (record != null && record.UIInfo != null)
			{
				// The time stamp uses "G" with the invariant culture, which gives a month/day/year
				// date with 24-hour time regardless of the user's locale.
				SetValueLabel(labelControlGroupCurveDataValue1, record.SeqIndex.ToString(CultureInfo.InvariantCulture));
				SetValueLabel(labelControlGroupCurveDataValue2, record.UIInfo.TimeStamp.ToString("G", CultureInfo.InvariantCulture));
			}
		}

		protected virtual void OnUpdateDeviceDataGroup(IRecord record)
		{
			if (record != null && record.UIInfo != null)
			{
				// Only the tag, name and serial number come from the record here; the device state
				// label is left as it is.
				UpdateDeviceTag(0, record.UIInfo.TagName);
				UpdateDeviceName(0, record.UIInfo.DeviceName);
				UpdateSerialNumber(0, record.UIInfo.SerialNumber);
			}
		}

		/// <summary>Shows the positions of the visible cursors.</summary>
		protected virtual void OnUpdateCursorGroup()
		{
			LabelControlBase[] values = new LabelControlBase[] { labelControlGroupCursorValue1, labelControlGroupCursorValue2 };
			CursorData[] cursors = new CursorData[] { _Data.Cursor1, _Data.Cursor2 };
			for (int i = 0; i < cursors.Length; i++)
			{
				// A hidden cursor empties its label. For example, position (12.3, -4) with units m
				// and dB gives "12.30 [m] -4.00 [dB]", with the current culture's decimal
				// separator.
				SetValueLabel(values[i], cursors[i].IsVisible
					? string.Format(NumberFormatInfo.CurrentInfo, "{0:0.00} [{1}] {2:0.00} [{3}]", cursors[i].Position.X, _Data.XUnit, cursors[i].Position.Y, _Data.YUnit)
					: string.Empty);
			}
		}

		protected virtual void OnCheckCurve(string curveId, CheckState state)
		{
			foreach (TreeListNode node in treeListCurveData.Nodes)
			{
				// Every node with this id is checked, not only the first. The diagram layer then
				// follows the list's IsChecked rather than the requested state.
				if (node.Tag != null && curveId != null && curveId.Equals(node.Tag.ToString()))
				{
					treeListCurveData.CheckCurve(node, state);
					diagramControl.ShowEcLayer(curveId, treeListCurveData.IsChecked(node));
				}
			}
		}

		protected virtual void OnUpdateNoticeGroup(IRecord record)
		{
			if (record != null && record.UIInfo != null)
			{
				UpdateNoticeGroup(record.UIInfo.Comment);
			}
		}

		protected virtual void OnRecalcLayout(int id)
		{
		}

		/// <summary>A curve of the curve list was checked or unchecked.</summary>
		protected virtual void OnCurveDataVisibility(TreeListNode node)
		{
			// Nodes without a Tag are ignored; the Tag's text serves as the curve id of the
			// diagram layer.
			if (node != null && node.Tag != null)
			{
				diagramControl.ShowEcLayer(node.Tag.ToString(), treeListCurveData.IsChecked(node));
			}
		}

		protected virtual void simpleNoticeButton_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>Wires the lists; called by <see cref="OnInitialize"/>.</summary>
		protected virtual void InitControls()
		{
			// Removing the handler before adding it keeps a single subscription when InitControls
			// runs again.
			treeListCurveData.VisibilityEvent -= new VisibilityEventHandler(OnCurveDataVisibility);
			treeListCurveData.VisibilityEvent += new VisibilityEventHandler(OnCurveDataVisibility);
		}

		/// <summary>Writes the value of the node's parameter into its value column.</summary>
		protected virtual void UpdateValueColumn(TreeListNode node)
		{
			IParameter parameter = node == null ? null : node.Tag as IParameter;
			if (parameter == null)
			{
				return;
			}
			string text;
			object value = parameter.UIValue;
			if (value == null)
			{
				text = string.Empty;
			}
			else if (!StaticHelper.IsNullOrEmptyString(parameter.DisplayFormat) && value is IFormattable)
			{
				// the display format is C's printf conversion without its '%', e.g. "6.2f" (two decimals); its
				// type and precision give the .NET format ("f2"), the width is left out
				Match conversion = Regex.Match(parameter.DisplayFormat, @"(?:\.(\d+))?([diueEfFgGxX])$");
				// The conversions i and u become "d", and a missing precision leaves the type on
				// its own: "5d" gives "d" and "10.3e" gives "e3". Without a match, the display
				// format is used unchanged as a .NET format string.
				string format = conversion.Success ? ("iu".Contains(conversion.Groups[2].Value) ? "d" : conversion.Groups[2].Value) + conversion.Groups[1].Value : parameter.DisplayFormat;
				text = ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
			}
			else
			{
				text = Convert.ToString(value, CultureInfo.CurrentCulture);
			}
			if (!StaticHelper.IsNullOrEmptyString(parameter.Unit))
			{
				// The unit follows the value after a space, so 3.5 with format "6.2f" and unit mm
				// shows "3.50 mm".
				text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", text, parameter.Unit);
			}
			object current = node.GetValue(colParamValue);
			// The cell is written only when the text differs, so an unchanged value causes no cell
			// update.
			if (!text.Equals(current as string))
			{
				node.SetValue(colParamValue, text);
			}
		}

		protected void simpleButtonSwitchDiagram_Click(object sender, EventArgs e)
		{
			// Each switch flips one flag and lays the view out again, so repeated clicks alternate
			// between hiding and showing.
			_LayoutControlDisplayHidden = !_LayoutControlDisplayHidden;
			ApplyLayout();
		}

		protected void simpleButtonSwitchLists_Click(object sender, EventArgs e)
		{
			_LayoutControlListsHidden = !_LayoutControlListsHidden;
			ApplyLayout();
		}

		protected void simpleButtonSwitchGroups_Click(object sender, EventArgs e)
		{
			_LayoutControlGroupsHidden = !_LayoutControlGroupsHidden;
			ApplyLayout();
		}

		#endregion

		#region Level gate

		/// <summary>
		/// Gives the level marker ("mrkLevel") of a record the gate in which the level is searched
		/// around the tank trace: MaxLevelDistFromTtMm to each side, in the unit of the x axis, and
		/// from the zero line up to the marker. Nothing changes without valid fill levels.
		/// </summary>
		protected void AddGateToMrkLevel(MarkerData[] markers, ITankTraceSet tankTraceSet)
		{
			if (markers == null || tankTraceSet == null || !tankTraceSet.FillLevelsValid)
			{
				return;
			}
			// For example, 500 mm gives 0.5 m. With x unit "cm" the distance is 50 and the gate
			// 100 wide; with "ft" it is about 1.64 and the gate about 3.28 wide. Any other unit
			// keeps metres.
			double metres = tankTraceSet.MaxLevelDistFromTtMm / 1000.0;
			double distance;
			switch (_Data.XUnit)
			{
				case "cm": distance = metres * 100.0; break;
				case "mm": distance = metres * 1000.0; break;
				case "ft": distance = metres / 0.3048; break;
				case "in": distance = metres / 0.0254; break;
				default: distance = metres; break;
			}
			for (int index = 0; index < markers.Length; index++)
			{
				// The id is compared ignoring case, and every matching marker gets the gate.
				// GateHeight is the marker's distance from the zero line, so it is also positive
				// for a marker below that line.
				if (string.Equals(markers[index].UniqueId, "mrkLevel", StringComparison.OrdinalIgnoreCase))
				{
					markers[index].GateWidth = (float)(2.0 * distance);
					markers[index].GateHeight = Math.Abs(markers[index].Value.Y);
				}
			}
		}

		#endregion

		#region Helpers

		private void SetValueLabel(Control label, string text)
		{
			// Null becomes empty, and the tooltip always carries the same text as the label.
			label.Text = text ?? string.Empty;
			_toolTip.SetToolTip(label, label.Text);
		}

		/// <summary>Shows the parts that are not hidden; the diagram and the lists share the upper area.</summary>
		private void ApplyLayout()
		{
			// Panel 1 collapses when the diagram is hidden and the lists are shown; when both are
			// hidden, the whole split container is hidden and no panel collapses. With both shown,
			// both panels are expanded.
			splitContainerControl1.Panel1Collapsed = _LayoutControlDisplayHidden && !_LayoutControlListsHidden;
			splitContainerControl1.Panel2Collapsed = _LayoutControlListsHidden && !_LayoutControlDisplayHidden;
			splitContainerControl1.Visible = !(_LayoutControlDisplayHidden && _LayoutControlListsHidden);
			panelGroups.Visible = !_LayoutControlGroupsHidden;
			if (!splitContainerControl1.Visible)
			{
				// With nothing in the upper area, docking the groups to Fill lets them take the
				// whole height instead of 120 pixels.
				panelGroups.Dock = DockStyle.Fill;
			}
			else
			{
				panelGroups.Dock = DockStyle.Bottom;
			}
			// Fires after every switch click, even when only the groups changed.
			LayoutEventHandler handler = CustomLayoutEvent;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		private void WireDiagramEvents()
		{
			if (_DiagramEventsWired)
			{
				return;
			}
			_DiagramEventsWired = true;
			// The guard flag is set before subscribing, so a second call returns without adding
			// handlers again.
			diagramControl.CurveMovingStarted += new CurveMovingStartedHandler(HandleCurveMovingStarted);
			diagramControl.CurveMovingEnded += new CurveMovingEndedHandler(HandleCurveMovingEnded);
			diagramControl.ScaleSettingsChanged += new ScaleSettingsChangedHandler(HandleScaleSettingsChanged);
			diagramControl.ZoomRectChanged += new ZoomRectEventHandler(HandleZoomRectChanged);
			diagramControl.CursorManager.CursorPositionChanged += new CursorManagerCursorPositionChangedHandler(HandleCursorPositionChanged);
			diagramControl.CursorManager.CurrentCursorChanged += new CursorManagerCurrentCursorChangedHandler(HandleCurrentCursorChanged);
		}

		private void UnwireDiagramEvents()
		{
			if (!_DiagramEventsWired || diagramControl == null)
			{
				return;
			}
			_DiagramEventsWired = false;
			// The new delegate instances remove the earlier ones, because delegates with the same
			// target and method compare equal.
			diagramControl.CurveMovingStarted -= new CurveMovingStartedHandler(HandleCurveMovingStarted);
			diagramControl.CurveMovingEnded -= new CurveMovingEndedHandler(HandleCurveMovingEnded);
			diagramControl.ScaleSettingsChanged -= new ScaleSettingsChangedHandler(HandleScaleSettingsChanged);
			diagramControl.ZoomRectChanged -= new ZoomRectEventHandler(HandleZoomRectChanged);
			diagramControl.CursorManager.CursorPositionChanged -= new CursorManagerCursorPositionChangedHandler(HandleCursorPositionChanged);
			diagramControl.CursorManager.CurrentCursorChanged -= new CursorManagerCurrentCursorChangedHandler(HandleCurrentCursorChanged);
		}

		private void HandleCurveMovingStarted(DiagramControl sender, CurveMovingStartedEventArgs eventArgs)
		{
			if (_CurveMoving != null)
			{
				// The start passes cancelled as false; the end passes the diagram's IsCanceled.
				_CurveMoving(true, eventArgs.CurveId, false);
			}
		}

		private void HandleCurveMovingEnded(DiagramControl sender, CurveMovingEndedEventArgs eventArgs)
		{
			if (_CurveMoving != null)
			{
				_CurveMoving(false, eventArgs.CurveId, eventArgs.IsCanceled);
			}
		}

		/// <summary>Keeps the model's range and grid up to date and tells the registered handlers.</summary>
		private void HandleScaleSettingsChanged(DiagramControl sender, ScaleSettingsChangedEventArgs eventArgs)
		{
			// A null change object counts as unchanged. Range and grid are checked separately over
			// the echo, amplitude and level scales, so one event can call both handlers, the range
			// handler first.
			bool rangeChanged = Changed(eventArgs.EchoChanges, true) || Changed(eventArgs.AmplitudeChanges, true) || Changed(eventArgs.LevelChanges, true);
			bool gridChanged = Changed(eventArgs.EchoChanges, false) || Changed(eventArgs.AmplitudeChanges, false) || Changed(eventArgs.LevelChanges, false);
			if (rangeChanged)
			{
				_Data.DisplayRange = diagramControl.DisplayRange;
				if (_ZoomChanged != null)
				{
					_ZoomChanged(diagramControl, EventArgs.Empty);
				}
			}
			if (gridChanged)
			{
				_Data.GridSettings = diagramControl.EffectiveGridSettings;
				if (_GridChanged != null)
				{
					_GridChanged(diagramControl, EventArgs.Empty);
				}
			}
		}

		private static bool Changed(PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleChange change, bool range)
		{
			return change != null && (range ? change.IsRangeChanged : change.IsGridChanged);
		}

		private void HandleZoomRectChanged(bool started, ZoomDirection directionExceeded)
		{
			if (_ZoomRectChanged != null)
			{
				_ZoomRectChanged(started, directionExceeded);
			}
		}

		private void HandleCursorPositionChanged(BaseCursorManager cursorManager)
		{
			foreach (CursorData cursor in new CursorData[] { _Data.Cursor1, _Data.Cursor2 })
			{
				try
				{
					// Each model cursor reads its position by its CursorId. An exception for one
					// cursor keeps its old position and does not stop the other, and the handler
					// is told once after both.
					cursor.Position = cursorManager.GetCursorPosition(cursor.CursorId);
				}
				catch (Exception)
				{
					// the cursor is not known to the diagram
				}
			}
			if (_ChangeAppearanceCursor != null)
			{
				_ChangeAppearanceCursor(diagramControl, EventArgs.Empty);
			}
		}

		private void HandleCurrentCursorChanged(BaseCursorManager sender)
		{
			// Without a current cursor, an empty id is compared. Each model cursor is active
			// exactly when its id equals the diagram's current cursor.
			string current = sender.CurrentCursor == null ? string.Empty : sender.CurrentCursor.UniqueId;
			_Data.Cursor1.IsActive = _Data.Cursor1.CursorId.Equals(current);
			_Data.Cursor2.IsActive = _Data.Cursor2.CursorId.Equals(current);
			if (_CurrentCursorChanged != null)
			{
				_CurrentCursorChanged(diagramControl, EventArgs.Empty);
			}
		}

		#endregion
	}
}
