/*
 * Provides a panel of up to three parameter rows and turns them into a BoExpression. Each row has
 * a parameter combo, a comparison combo, and either a value editor or an enumeration combo, and
 * AND/OR combos join the rows. The EnvelopeCurveParameterConditionModel supplies the parameter
 * list and enumeration values through events and callbacks. The parameter-name handlers switch
 * each row's editor and lock the dialog while a value editor or enumeration request is pending.
 * DialogResult reads the rows in order into a left-nested logical tree, while
 * BuildRemotableExpressionNode reverses this by storing pending names and values and then
 * selecting row 1, which cascades through rows 2 and 3. Owner and PresentationDialog must be set
 * before the model raises its events, because the handlers call into both.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;

using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;
using DorsaLix.GUI.PresentationModel;

namespace DorsaLix.GUI.Presentation.Controls
{
	/// <summary>
	/// 此控制项为邏輯運算控制項
	/// </summary>
	public class EnvelopeCurveParameterCondition : DevExpress.XtraEditors.XtraUserControl, IEnvelopeCurveParameterCondition
	{
		/// <summary>
		/// Item shown in the parameter combos. It displays the label and carries the unique id and
		/// value type that BuildRelation needs.
		/// </summary>
		private class ParameterInfo
		{
			/// <summary>
			/// Key of this parameter in the model's ParameterList. BuildRelation receives it, and
			/// GetComboIndex matches on it.
			/// </summary>
			private string _UniqueId;
			/// <summary>
			/// Source of the label and value type. Both are read through this reference on each
			/// access rather than stored separately.
			/// </summary>
			private ParameterConditions _Conditions;

			public ParameterInfo(string uniqueId, ParameterConditions conditions)
			{
				_UniqueId = uniqueId;
				_Conditions = conditions;
			}

			/// <summary>
			/// The combo displays items through ToString, so the text shown is the conditions'
			/// label.
			/// </summary>
			public override string ToString()
			{
				return this.Label;
			}

			public string UniqueId
			{
				get
				{
					return _UniqueId;
				}
			}

			public string Label
			{
				get
				{
					return _Conditions.Label;
				}
			}

			/// <summary>
			/// Passed unchanged to BuildRelation as the type of the compared value.
			/// </summary>
			public object ValueType
			{
				get
				{
					return _Conditions.ValueType;
				}
			}
		}

		#region Controls
		/// <summary>
		/// Row 1 uses ParNameCombo1, OperationCombo1 and ParValueEdit1 or ParEnumValues1. Row 2
		/// uses ParNameCombo2, OperationCombo3 and ParValueEdit2 or ParEnumValues2. Row 3 uses
		/// ParNameCombo3, OperationCombo5 and ParValueEdit3 or ParEnumValues3. OperationCombo2 and
		/// OperationCombo4 hold the AND/OR connectors between the rows.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit ParNameCombo2;
		private DevExpress.XtraEditors.ComboBoxEdit ParNameCombo3;
		private DevExpress.XtraEditors.ComboBoxEdit ParNameCombo1;
		private DevExpress.XtraEditors.ComboBoxEdit OperationCombo1;
		private DevExpress.XtraEditors.ComboBoxEdit OperationCombo2;
		private DevExpress.XtraEditors.ComboBoxEdit OperationCombo3;
		private DevExpress.XtraEditors.ComboBoxEdit OperationCombo4;
		private DevExpress.XtraEditors.ComboBoxEdit OperationCombo5;
		private DorsaLix.GUI.Presentation.Controls.CurveEditControl ParValueEdit1;
		private DorsaLix.GUI.Presentation.Controls.CurveEditControl ParValueEdit2;
		private DorsaLix.GUI.Presentation.Controls.CurveEditControl ParValueEdit3;
		private DevExpress.XtraEditors.ComboBoxEdit ParEnumValues1;
		private DevExpress.XtraEditors.ComboBoxEdit ParEnumValues2;
		private DevExpress.XtraEditors.ComboBoxEdit ParEnumValues3;
		#endregion

		/// <summary>
		/// Model that owns the parameter list and the three parameter sets. It is created in the
		/// constructor and not reassigned anywhere in this class.
		/// </summary>
		private EnvelopeCurveParameterConditionModel _Data;
		private IPresentationBase _Owner;
		/// <summary>
		/// Last validity computed by a handler or by DialogResult. It is pushed to the dialog
		/// through SetValidation and exposed by IsValid.
		/// </summary>
		private bool _IsValid;
		private Hashtable _ConnectOperator;
		/// <summary>
		/// An expression set here before the parameter list arrives is reloaded into the rows.
		/// DialogResult replaces it with the expression built from the rows.
		/// </summary>
		private BoExpression _Expression;
		private IPresentationBaseDialog _PresentationDialog;

		/// <summary>
		/// Pending restore values for each row. A non-empty value is applied once, by the row's
		/// handler or by OnInitializeFinished, and then cleared. Empty means nothing is pending.
		/// </summary>
		private string parameterValue1;
		private string parameterValue2;
		private string parameterValue3;
		/// <summary>
		/// Pending restore parameter ids. Names 2 and 3 are consumed when the previous row
		/// finishes. BuildRemotableExpressionNode uses parameterName1 directly to select row 1.
		/// </summary>
		private string parameterName1;
		private string parameterName2;
		private string parameterName3;
		/// <summary>
		/// Current comparison value text for each row, passed to BuildRelation. It is set from the
		/// value editor when that editor reports valid, or from the numeric value of the chosen
		/// enumeration. TogglingVisibility clears it.
		/// </summary>
		private string _ParValue1;
		private string _ParValue2;
		private string _ParValue3;

		private System.ComponentModel.Container components = null;

		public EnvelopeCurveParameterCondition()
		{
			// Pending restore fields start empty, so no restore cascade runs until an expression
			// is reloaded.
			parameterValue1 = string.Empty;
			parameterValue2 = string.Empty;
			parameterValue3 = string.Empty;
			parameterName1 = string.Empty;
			parameterName2 = string.Empty;
			parameterName3 = string.Empty;
			// Initialize model
			_Data = new EnvelopeCurveParameterConditionModel();
			_Expression = new BoExpression();
			InitializeComponent();
			if (_Data != null)
			{
				// ParameterListFinishedEvent fills the name combos. ParameterTypeChangedEvent
				// rechecks validity against the visible value editors.
				_Data.ParameterListFinishedEvent += new EventHandler(OnParameterListFinishedEvent);
				_Data.ParameterTypeChangedEvent += new EventHandler(OnParameterTypeChangedEvent);
			}
			// Maps the connector text shown in OperationCombo2 and OperationCombo4 to the logical
			// kind. The keys must match those combo items exactly.
			_ConnectOperator = new Hashtable(2);
			// DialogResult looks up the selected connector text here and casts the result to
			// BoExpressionLogicalKind.
			_ConnectOperator.Add("AND", BoExpressionLogicalKind.And);
			_ConnectOperator.Add("OR", BoExpressionLogicalKind.Or);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Unsubscribes from the model events that the constructor subscribed to, so the model
			// no longer calls back into this disposed control.
			if(disposing)
			{
				// Removing a freshly created delegate works because delegates for the same method
				// and target compare equal.
				_Data.ParameterListFinishedEvent -= new EventHandler(OnParameterListFinishedEvent);
				_Data.ParameterTypeChangedEvent -= new EventHandler(OnParameterTypeChangedEvent);
				if (components != null)
				{
                    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region IPresentationBaseControl members

		/// <summary>
		/// Each row's enumeration combo is placed exactly over its value editor, so the two
		/// alternate in the same spot. All rows start empty and disabled until the parameter list
		/// arrives.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ParEnumValues1.Location = ParValueEdit1.Location;
			ParEnumValues1.Size = ParValueEdit1.Size;

			ParEnumValues2.Location = ParValueEdit2.Location;
			ParEnumValues2.Size = ParValueEdit2.Size;

			ParEnumValues3.Location = ParValueEdit3.Location;
			ParEnumValues3.Size = ParValueEdit3.Size;
			// The name combos are filled only by OnParameterListFinishedEvent, so they start empty
			// here.
			ParNameCombo1.Properties.Items.Clear();
			ParNameCombo2.Properties.Items.Clear();
			ParNameCombo3.Properties.Items.Clear();
            ParEnumValues1.Properties.Items.Clear();
			ParEnumValues2.Properties.Items.Clear();
			ParEnumValues3.Properties.Items.Clear();

			// Index -1 marks a row as unselected, which DialogResult and the validation handlers
			// test for.
			ParNameCombo1.SelectedIndex = -1;
			ParNameCombo2.SelectedIndex = -1;
			ParNameCombo3.SelectedIndex = -1;
			ParEnumValues1.SelectedIndex = -1;
			ParEnumValues2.SelectedIndex = -1;
			ParEnumValues3.SelectedIndex = -1;

			// Every row starts in value-editor mode with its stored value cleared.
			this.TogglingVisibility(1, false);
			this.TogglingVisibility(2, false);
			this.TogglingVisibility(3, false);
			// Cleared so the panel stays disabled until the model reports initialization again.
			_Data.IsInitialized = false;
			// IsInitialized was just cleared, so this disables every row control.
			this.Enable = _Data.IsInitialized;
		}
		#endregion

		#region IEnvelopeCurveParameterCondition members

		/// <summary>
		/// If set before the parameter list arrives, OnParameterListFinishedEvent reloads it into
		/// the rows. It is read back after DialogResult returns OK.
		/// </summary>
		public BoExpression Expression
		{
			get
			{
				return _Expression;
			}
			set
			{
				_Expression = value;
			}
		}

		/// <summary>
		/// Write-only. Sets every row control to the same enabled state, including both value
		/// controls of each row.
		/// </summary>
		public bool Enable
		{
			set
			{
				this.ParNameCombo1.Enabled = value;
				this.ParNameCombo2.Enabled = value;
				this.ParNameCombo3.Enabled = value;
				this.OperationCombo1.Enabled = value;
				this.OperationCombo2.Enabled = value;
				this.OperationCombo3.Enabled = value;
				this.OperationCombo4.Enabled = value;
				this.OperationCombo5.Enabled = value;
				this.ParValueEdit1.Enabled = value;
				this.ParValueEdit2.Enabled = value;
				this.ParValueEdit3.Enabled = value;
				this.ParEnumValues1.Enabled = value;
				this.ParEnumValues2.Enabled = value;
				this.ParEnumValues3.Enabled = value;
			}
		}

		/// <summary>
		/// Switches one row between a free value editor and an enumeration combo. The row's stored
		/// value is cleared as well, so a value from the previous parameter type is never reused.
		/// Indexes outside 1 to 3 are ignored.
		/// </summary>
		public void TogglingVisibility(int index, bool isEnumeration)
		{
			switch(index)
			{
				case 1:
					// The chained assignment clears both the editor text and the stored value in
					// one step.
					_ParValue1 = ParValueEdit1.Text = string.Empty;
					this.ParValueEdit1.Visible = !isEnumeration;
					this.ParValueEdit1.Enabled = !isEnumeration;
 					this.ParEnumValues1.Visible = isEnumeration;
					this.ParEnumValues1.Enabled = isEnumeration;
					break;
				case 2:
					_ParValue2 = ParValueEdit2.Text = string.Empty;
					this.ParValueEdit2.Visible = !isEnumeration;
					this.ParValueEdit2.Enabled = !isEnumeration;
					this.ParEnumValues2.Visible = isEnumeration;
					this.ParEnumValues2.Enabled = isEnumeration;
					break;
				case 3:
					_ParValue3 = ParValueEdit3.Text = string.Empty;
					this.ParValueEdit3.Visible = !isEnumeration;
					this.ParValueEdit3.Enabled = !isEnumeration;
					this.ParEnumValues3.Visible = isEnumeration;
					this.ParEnumValues3.Enabled = isEnumeration;
					break;
				default:
					break;
			}
		}

		public IPresentationBase Owner
		{
			get
			{
				return _Owner;
			}
			set
			{
				_Owner = value;
				if (_Data != null)
				{
					// The model receives only the owner's user interaction proxy, or null when no
					// owner is set.
					_Data.Owner = _Owner==null?null:_Owner.UserInteractionProxy;
				}
			}
		}

		public IPresentationBaseDialog PresentationDialog
		{
			get
			{
				return _PresentationDialog;
			}
			set
			{
				_PresentationDialog = value;
			}
		}

		/// <summary>
		/// Read from the model. OnLoad clears it, so it stays false until the model sets it again.
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				return _Data.IsInitialized;
			}
		}

		/// <summary>
		/// Returns the stored flag without recomputing anything.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return _IsValid;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ParNameCombo2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OperationCombo2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParNameCombo3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParNameCombo1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OperationCombo4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParValueEdit1 = new DorsaLix.GUI.Presentation.Controls.CurveEditControl();
            this.OperationCombo3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OperationCombo1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParValueEdit2 = new DorsaLix.GUI.Presentation.Controls.CurveEditControl();
            this.ParValueEdit3 = new DorsaLix.GUI.Presentation.Controls.CurveEditControl();
            this.OperationCombo5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParEnumValues1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParEnumValues2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ParEnumValues3 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ParNameCombo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParNameCombo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParNameCombo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParValueEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParValueEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParValueEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParEnumValues1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParEnumValues2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParEnumValues3.Properties)).BeginInit();
            this.SuspendLayout();
            // ParNameCombo2
            this.ParNameCombo2.Enabled = false;
            this.ParNameCombo2.Location = new System.Drawing.Point(0, 64);
            this.ParNameCombo2.Name = "ParNameCombo2";
            this.ParNameCombo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ParNameCombo2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ParNameCombo2.Size = new System.Drawing.Size(96, 20);
            this.ParNameCombo2.TabIndex = 4;
            this.ParNameCombo2.SelectedIndexChanged += new System.EventHandler(this.ParNameCombo2_SelectedIndexChanged);
            // OperationCombo2
            this.OperationCombo2.EditValue = "AND";
            this.OperationCombo2.Enabled = false;
            this.OperationCombo2.Location = new System.Drawing.Point(112, 32);
            this.OperationCombo2.Name = "OperationCombo2";
            this.OperationCombo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationCombo2.Properties.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.OperationCombo2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OperationCombo2.Size = new System.Drawing.Size(50, 20);
            this.OperationCombo2.TabIndex = 3;
            // ParNameCombo3
            this.ParNameCombo3.Enabled = false;
            this.ParNameCombo3.Location = new System.Drawing.Point(0, 128);
            this.ParNameCombo3.Name = "ParNameCombo3";
            this.ParNameCombo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ParNameCombo3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ParNameCombo3.Size = new System.Drawing.Size(96, 20);
            this.ParNameCombo3.TabIndex = 8;
            this.ParNameCombo3.SelectedIndexChanged += new System.EventHandler(this.ParNameCombo3_SelectedIndexChanged);
            // ParNameCombo1
            this.ParNameCombo1.Enabled = false;
            this.ParNameCombo1.Location = new System.Drawing.Point(0, 0);
            this.ParNameCombo1.Name = "ParNameCombo1";
            this.ParNameCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ParNameCombo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ParNameCombo1.Size = new System.Drawing.Size(96, 20);
            this.ParNameCombo1.TabIndex = 0;
            this.ParNameCombo1.SelectedIndexChanged += new System.EventHandler(this.ParNameCombo1_SelectedIndexChanged);
            // OperationCombo4
            this.OperationCombo4.EditValue = "AND";
            this.OperationCombo4.Enabled = false;
            this.OperationCombo4.Location = new System.Drawing.Point(112, 96);
            this.OperationCombo4.Name = "OperationCombo4";
            this.OperationCombo4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationCombo4.Properties.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.OperationCombo4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OperationCombo4.Size = new System.Drawing.Size(50, 20);
            this.OperationCombo4.TabIndex = 7;
            // ParValueEdit1
            this.ParValueEdit1.DockStyle = System.Windows.Forms.DockStyle.None;
            this.ParValueEdit1.Enabled = false;
            this.ParValueEdit1.Location = new System.Drawing.Point(184, 0);
            this.ParValueEdit1.Max = 0;
            this.ParValueEdit1.Min = 0;
            this.ParValueEdit1.Name = "ParValueEdit1";
            this.ParValueEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ParValueEdit1.Properties.Name = "fProperties";
            this.ParValueEdit1.Size = new System.Drawing.Size(96, 20);
            this.ParValueEdit1.TabIndex = 2;
            this.ParValueEdit1.ValueFmt = null;
            this.ParValueEdit1.ValidationUpdate += new PrireLin.BaseLib.GUI.Interfaces.ValidationEventHandler(this.ParValueEdit1_ValidationUpdate);
            // OperationCombo3
            this.OperationCombo3.EditValue = "==";
            this.OperationCombo3.Enabled = false;
            this.OperationCombo3.Location = new System.Drawing.Point(112, 64);
            this.OperationCombo3.Name = "OperationCombo3";
            this.OperationCombo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationCombo3.Properties.Items.AddRange(new object[] {
            "!=",
            "<",
            "<=",
            "==",
            ">",
            ">="});
            this.OperationCombo3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OperationCombo3.Size = new System.Drawing.Size(50, 20);
            this.OperationCombo3.TabIndex = 5;
            // OperationCombo1
            this.OperationCombo1.EditValue = "==";
            this.OperationCombo1.Enabled = false;
            this.OperationCombo1.Location = new System.Drawing.Point(112, 0);
            this.OperationCombo1.Name = "OperationCombo1";
            this.OperationCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationCombo1.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            ">",
            ">=",
            "==",
            "!="});
            this.OperationCombo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OperationCombo1.Size = new System.Drawing.Size(50, 20);
            this.OperationCombo1.TabIndex = 1;
            // ParValueEdit2
            this.ParValueEdit2.DockStyle = System.Windows.Forms.DockStyle.None;
            this.ParValueEdit2.Enabled = false;
            this.ParValueEdit2.Location = new System.Drawing.Point(184, 64);
            this.ParValueEdit2.Max = 0;
            this.ParValueEdit2.Min = 0;
            this.ParValueEdit2.Name = "ParValueEdit2";
            this.ParValueEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ParValueEdit2.Properties.Name = "fProperties";
            this.ParValueEdit2.Size = new System.Drawing.Size(96, 20);
            this.ParValueEdit2.TabIndex = 6;
            this.ParValueEdit2.ValueFmt = null;
            this.ParValueEdit2.ValidationUpdate += new PrireLin.BaseLib.GUI.Interfaces.ValidationEventHandler(this.ParValueEdit2_ValidationUpdate);
            // ParValueEdit3
            this.ParValueEdit3.DockStyle = System.Windows.Forms.DockStyle.None;
            this.ParValueEdit3.Enabled = false;
            this.ParValueEdit3.Location = new System.Drawing.Point(184, 128);
            this.ParValueEdit3.Max = 0;
            this.ParValueEdit3.Min = 0;
            this.ParValueEdit3.Name = "ParValueEdit3";
            this.ParValueEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ParValueEdit3.Properties.Name = "fProperties";
            this.ParValueEdit3.Size = new System.Drawing.Size(96, 20);
            this.ParValueEdit3.TabIndex = 10;
            this.ParValueEdit3.ValueFmt = null;
            this.ParValueEdit3.ValidationUpdate += new PrireLin.BaseLib.GUI.Interfaces.ValidationEventHandler(this.ParValueEdit3_ValidationUpdate);
            // OperationCombo5
            this.OperationCombo5.EditValue = "==";
            this.OperationCombo5.Enabled = false;
            this.OperationCombo5.Location = new System.Drawing.Point(112, 128);
            this.OperationCombo5.Name = "OperationCombo5";
            this.OperationCombo5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationCombo5.Properties.Items.AddRange(new object[] {
            "!=",
            "<",
            "<=",
            "==",
            ">",
            ">="});
            this.OperationCombo5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OperationCombo5.Size = new System.Drawing.Size(50, 20);
            this.OperationCombo5.TabIndex = 9;
            // ParEnumValues1
            this.ParEnumValues1.Enabled = false;
            this.ParEnumValues1.Location = new System.Drawing.Point(176, 8);
            this.ParEnumValues1.Name = "ParEnumValues1";
            this.ParEnumValues1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ParEnumValues1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ParEnumValues1.Size = new System.Drawing.Size(96, 20);
            this.ParEnumValues1.TabIndex = 11;
            this.ParEnumValues1.SelectedIndexChanged += new System.EventHandler(this.ParEnumValues1_SelectedIndexChanged);
            // ParEnumValues2
            this.ParEnumValues2.Enabled = false;
            this.ParEnumValues2.Location = new System.Drawing.Point(176, 56);
            this.ParEnumValues2.Name = "ParEnumValues2";
            this.ParEnumValues2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ParEnumValues2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ParEnumValues2.Size = new System.Drawing.Size(96, 20);
            this.ParEnumValues2.TabIndex = 12;
            this.ParEnumValues2.SelectedIndexChanged += new System.EventHandler(this.ParEnumValues2_SelectedIndexChanged);
            // ParEnumValues3
            this.ParEnumValues3.Enabled = false;
            this.ParEnumValues3.Location = new System.Drawing.Point(176, 120);
            this.ParEnumValues3.Name = "ParEnumValues3";
            this.ParEnumValues3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ParEnumValues3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ParEnumValues3.Size = new System.Drawing.Size(96, 20);
            this.ParEnumValues3.TabIndex = 13;
            this.ParEnumValues3.SelectedIndexChanged += new System.EventHandler(this.ParEnumValues3_SelectedIndexChanged);
            // EnvelopeCurveParameterCondition
            this.Controls.Add(this.ParEnumValues3);
            this.Controls.Add(this.ParEnumValues2);
            this.Controls.Add(this.ParEnumValues1);
            this.Controls.Add(this.ParNameCombo2);
            this.Controls.Add(this.OperationCombo2);
            this.Controls.Add(this.ParNameCombo3);
            this.Controls.Add(this.ParNameCombo1);
            this.Controls.Add(this.OperationCombo4);
            this.Controls.Add(this.ParValueEdit1);
            this.Controls.Add(this.OperationCombo3);
            this.Controls.Add(this.OperationCombo1);
            this.Controls.Add(this.ParValueEdit2);
            this.Controls.Add(this.ParValueEdit3);
            this.Controls.Add(this.OperationCombo5);
            this.Name = "EnvelopeCurveParameterCondition";
            this.Size = new System.Drawing.Size(280, 152);
            ((System.ComponentModel.ISupportInitialize)(this.ParNameCombo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParNameCombo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParNameCombo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParValueEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParValueEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParValueEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationCombo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParEnumValues1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParEnumValues2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParEnumValues3.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Does nothing until both Owner and the model are set.
		/// </summary>
		public void Init()
		{
			if (_Owner != null && _Data != null)
			{
				// The model receives whatever PresentationDialog holds at this moment.
				_Data.InitializeModel(_PresentationDialog);
			}
		}

		public void Update(CustomParametersEventArgs args)
		{
			if (_Owner != null && _Data != null)
			{
				// Like Init, this is skipped when no owner is set.
				_Data.FillParameterList(args);
			}
		}

		/// <summary>
		/// Builds _Expression from the rows and returns OK only when every selected row produced a
		/// relation. On any failure it returns the default DialogResult value, focuses the
		/// offending value editor, and leaves _Expression unchanged. With no row 1 selected it also
		/// returns the default, so row 1 is required. Row 2 is read only after row 1 succeeds, and
		/// row 3 only when row 2 is selected.
		/// </summary>
		public System.Windows.Forms.DialogResult DialogResult()
		{
			// new DialogResult() is the enum's zero value, DialogResult.None, which every failure
			// path returns.
			System.Windows.Forms.DialogResult result = new System.Windows.Forms.DialogResult();
			if (_Data!=null)
			{
				// One-slot array that holds the growing root node as rows are added.
				BoExpressionNode[] nodes = new BoExpressionNode[1];
				BoExpressionRelational boxNode1, boxNode2, boxNode3;
				boxNode1 = boxNode2 = boxNode3 = null;
				if(ParNameCombo1.SelectedIndex != -1) 
				{
					string uniqueId = ((ParameterInfo)ParNameCombo1.SelectedItem).UniqueId;
					// A null result counts as failure for this row.
					boxNode1 = _Data.ParameterSetOne.BuildRelation(uniqueId, OperationCombo1.Text, _ParValue1, ((ParameterInfo)ParNameCombo1.SelectedItem).ValueType);
					_IsValid = boxNode1!=null;
					// Each row's outcome is pushed to the dialog at once, so after a failure the
					// dialog shows the failing row's state.
					_PresentationDialog.SetValidation(_IsValid);
					if (boxNode1!=null) 
					{
						if(ParNameCombo2.SelectedIndex != -1) 
						{
							uniqueId = ((ParameterInfo)ParNameCombo2.SelectedItem).UniqueId;
							// Row 2 takes its comparison from OperationCombo3, while
							// OperationCombo2 is the AND/OR connector between rows 1 and 2. In the
							// same way, row 3 uses OperationCombo5 and is joined by
							// OperationCombo4.
							boxNode2 = _Data.ParameterSetTwo.BuildRelation(uniqueId, OperationCombo3.Text, _ParValue2, ((ParameterInfo)ParNameCombo2.SelectedItem).ValueType);
							_IsValid = boxNode2!=null;
							_PresentationDialog.SetValidation(_IsValid);
							if (boxNode2!=null) 
							{
								// Rows combine left-nested. For example, rows A, B, C with AND, OR
								// give ((A AND B) OR C). BuildRemotableExpressionNode relies on
								// this shape when reloading.
								nodes[0] = new BoExpressionLogical((BoExpressionLogicalKind)_ConnectOperator[OperationCombo2.Text], new BoExpressionNode[2]{boxNode1, boxNode2});
								if(ParNameCombo3.SelectedIndex != -1) 
								{
									uniqueId = ((ParameterInfo)ParNameCombo3.SelectedItem).UniqueId;
									boxNode3 = _Data.ParameterSetThree.BuildRelation(uniqueId, OperationCombo5.Text, _ParValue3, ((ParameterInfo)ParNameCombo3.SelectedItem).ValueType);
									_IsValid = boxNode3!=null;
									_PresentationDialog.SetValidation(_IsValid);
									if (boxNode3 == null)
									{
										// Only one of the two value editors in a row is enabled
										// (see TogglingVisibility), so focus goes to whichever one
										// is in use.
										if (ParValueEdit3.Enabled)
										{
											ParValueEdit3.Focus();
										}
										else
										{
											ParEnumValues3.Focus();
										}
										return result;
									}
									else
									{
										nodes[0] = new BoExpressionLogical((BoExpressionLogicalKind)_ConnectOperator[OperationCombo4.Text], new BoExpressionNode[2]{nodes[0], boxNode3});
									}
								}
							}
							else
							{
								if (ParValueEdit2.Enabled)
								{
									ParValueEdit2.Focus();
								}
								else
								{
									ParEnumValues2.Focus();
								}
								return result;
							}
						}
						else
						{
							// With only row 1 selected, the root is the bare relation.
							// BuildRemotableExpressionNode reloads this shape into row 1 alone.
							nodes[0] = boxNode1;
						}
					}
					else
					{
						if (ParValueEdit1.Enabled)
						{
							ParValueEdit1.Focus();
						}
						else
						{
							ParEnumValues1.Focus();
						}
						return result;
					}
				}
				else
				{
					return result;
				}
				// Reached only when every selected row built a relation. This is the only place
				// where _Expression is replaced.
				_Expression = new BoExpression(nodes[0]);
			}
			return System.Windows.Forms.DialogResult.OK;
		}
		#endregion

		#region Notifications

		/// <summary>
		/// Fills the parameter combos once the model has the parameter list, then restores any
		/// preset expression. Validity is reset to false afterwards, so OK stays blocked until a
		/// value editor reports valid.
		/// </summary>
		private void OnParameterListFinishedEvent(object sender, EventArgs e)
		{
			// 如果還沒進入 running mode 則出現下列錯誤
			// ex: End Invoke is invalid when called within 
			//     a control event handler for an event initiated 
			//     outside the control's GUI thread
			if (!PresentationDialog.IsRunning)
			{
				return;
			}
			if (_Data != null)
			{
				// Entries whose value is not a ParameterConditions are skipped.
				foreach(DictionaryEntry entry in _Data.ParameterList)
				{
					ParameterConditions item = entry.Value as ParameterConditions;
					if (item!=null)
					{
						if (item.IsValid)
						{
							string key = entry.Key as string;
							// Each combo gets its own ParameterInfo instance. Only entries whose
							// conditions are valid are offered.
							ParNameCombo1.Properties.Items.Add(new ParameterInfo(key, item));
							ParNameCombo2.Properties.Items.Add(new ParameterInfo(key, item));
							ParNameCombo3.Properties.Items.Add(new ParameterInfo(key, item));
						}
					}
				}

				if (_Expression!=null)
				{			
					// Reloading must come after the combos are filled, because GetComboIndex
					// searches their items.
					BuildRemotableExpressionNode(_Expression.Root);
				}
				this.Enable = _Data.IsInitialized;
				_IsValid = false;
				_PresentationDialog.SetValidation(_IsValid);
			}
		}

		/// <summary>
		/// Narrows the current validity by every selected row that shows a value editor. This can
		/// only keep or clear it, never set it.
		/// </summary>
		private void OnParameterTypeChangedEvent(object sender, EventArgs e)
		{
			if (ParNameCombo1.SelectedIndex != -1 && ParValueEdit1.Visible)
			{
				_IsValid = _IsValid && ParValueEdit1.IsValid;
			}
			if (ParNameCombo2.SelectedIndex != -1 && ParValueEdit2.Visible)
			{
				_IsValid = _IsValid && ParValueEdit2.IsValid;
			}
			if (ParNameCombo3.SelectedIndex != -1 && ParValueEdit3.Visible)
			{
				_IsValid = _IsValid && ParValueEdit3.IsValid;
			}
			this.PresentationDialog.SetValidation(_IsValid);
		}

		#endregion

		#region CallBack events

		/// <summary>
		/// Runs both for user selection and as the callback passed to GetEnumerations. In the
		/// callback case, sender is _Data, and the dialog lock taken before the request is released
		/// here. If the callback still finds no descriptions, the value combo is disabled and the
		/// row marked invalid instead of requesting again, which prevents an endless request loop.
		/// </summary>
		private void ParNameCombo1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Equals on the sender tells the model's callback apart from a user selection. Only
			// the callback path follows a Lock taken further below.
			if(sender.Equals(_Data)) 
			{
				_PresentationDialog.Unlock();
			}
			// When nothing is selected, the id becomes an empty string.
			_Data.ParameterSetOne.ParameterID = ParNameCombo1.SelectedIndex == -1 ? string.Empty : ((ParameterInfo)ParNameCombo1.SelectedItem).UniqueId;

			if (_Data.ParameterList.Contains(_Data.ParameterSetOne.ParameterID))
			{
				ParameterConditions pars = _Data.ParameterList[_Data.ParameterSetOne.ParameterID] as ParameterConditions;
				_IsValid = pars != null ? true:false;
				_IsValid = _IsValid && pars.IsValid;
				PresentationDialog.SetValidation(_IsValid);
				if (pars != null)
				{
					// Runs before any value is loaded, because it clears the row's stored value.
					this.TogglingVisibility(1, pars.IsEnumeration);
					if (pars.IsEnumeration)
					{
						if (pars.HasDescriptions)
						{
							ParEnumValues1.Properties.Items.Clear();
							// The items are filled before SelectedIndex is set, so
							// ParEnumValues1_SelectedIndexChanged can find the description and
							// store its numeric value.
							ParEnumValues1.Properties.Items.AddRange(pars.GetAllDescriptions());
							// In row 1 the data type changes before the value is selected. Rows 2
							// and 3 change it afterwards.
							_Data.ChangeParameterDataType(_Data.ParameterSetOne);
							// A pending value means a saved expression is being restored. After
							// applying it, the cascade moves on to row 2 with its pending name.
							if ( parameterValue1 != string.Empty)
							{
								// Maps the saved value text back to a description index. The
								// assignment raises ParEnumValues1_SelectedIndexChanged, which
								// stores the numeric value.
								ParEnumValues1.SelectedIndex = pars.GetIndexOfDescription(parameterValue1);
								parameterValue1 = string.Empty;
								if (parameterName2 != string.Empty)
								{
									// Setting the index raises row 2's handler, which continues
									// the restore. This happens only in this branch, so for an
									// enumeration row 1 the cascade reaches row 2 only when a
									// saved value is pending.
									ParNameCombo2.SelectedIndex = GetComboIndex(ParNameCombo2, parameterName2);
									parameterName2 = string.Empty;
								}
							}
							else
							{
								// With nothing pending, the first enumeration entry is chosen, so
								// an enumeration row always starts with a value.
								ParEnumValues1.SelectedIndex = 0;
							}
						}
						else
						{
							if (!sender.Equals(_Data))
							{
								// No descriptions yet, so the list is cleared, the dialog is
								// locked with a message, and the model is asked for the
								// enumerations with this handler as the callback. The handler then
								// runs again with sender equal to _Data.
								ParEnumValues1.Properties.Items.Clear();
								ParEnumValues3.Update();
								PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
								_Data.GetEnumerations(_Data.ParameterSetOne.ParameterID, new EventHandler(ParNameCombo1_SelectedIndexChanged));
							}
							else
							{
								_IsValid = false;
								this.ParEnumValues1.Enabled = false;
								_PresentationDialog.SetValidation(_IsValid);
							}
						}
					}
					else
					{
						if (pars.IsFloat)
						{
							// Tag keeps the conditions so OnInitializeFinished can tell a float
							// editor from a string one when applying the initial value.
							ParValueEdit1.Tag = pars;

							// The dialog stays locked until the value editor raises
							// InitializeFinished, and OnInitializeFinished unlocks it.
							PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
							// This subscription is added on every selection and removed in
							// OnInitializeFinished. Without that removal, handlers would pile up
							// and each later completion would run several times.
							ParValueEdit1.InitializeFinished += new EventHandler(OnInitializeFinished);
							// The float branch passes Double.PositiveInfinity where the other
							// branch passes an empty string. The editor reports back through
							// InitializeFinished.
							ParValueEdit1.Initialize(Owner, _Data.ParameterSetOne.ParameterID, 1, Double.PositiveInfinity, new bool[]{true});
						}
						else
						{
							ParValueEdit1.Tag = pars;

							PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
							ParValueEdit1.InitializeFinished += new EventHandler(OnInitializeFinished);
                            ParValueEdit1.Initialize(Owner, _Data.ParameterSetOne.ParameterID, 1, string.Empty, new bool[] { true });
						}
					}
				}
			}
			else
			{
				// The id is not in the parameter list, so neither value control is shown.
				ParValueEdit1.Visible=false;
				ParEnumValues1.Visible = false;
			}
		}

		private void ParNameCombo2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(sender.Equals(_Data)) 
			{
				_PresentationDialog.Unlock();
			}
			// Same as the row 1 handler, using row 2's controls and ParameterSetTwo. The callback,
			// lock and restore rules are the same.
			_Data.ParameterSetTwo.ParameterID = ParNameCombo2.SelectedIndex == -1 ? string.Empty : ((ParameterInfo)ParNameCombo2.SelectedItem).UniqueId;

			if (_Data.ParameterList.Contains(_Data.ParameterSetTwo.ParameterID))
			{
				ParameterConditions pars = _Data.ParameterList[_Data.ParameterSetTwo.ParameterID] as ParameterConditions;
				_IsValid = pars != null ? true:false;
				_IsValid = _IsValid && pars.IsValid;
				PresentationDialog.SetValidation(_IsValid);
				if (pars != null)
				{
					TogglingVisibility(2, pars.IsEnumeration);
					if (pars.IsEnumeration)
					{
						if (pars.HasDescriptions)
						{
							ParEnumValues2.Properties.Items.Clear();
							ParEnumValues2.Properties.Items.AddRange(pars.GetAllDescriptions());
							if ( parameterValue2 != string.Empty)
							{
								ParEnumValues2.SelectedIndex = pars.GetIndexOfDescription(parameterValue2);
								parameterValue2 = string.Empty;
								if (parameterName3 != string.Empty)
								{
									// Continues the restore into row 3 after row 2's saved
									// enumeration value has been applied.
									ParNameCombo3.SelectedIndex = GetComboIndex(ParNameCombo3, parameterName3);
									parameterName3 = string.Empty;
								}
							}
							else
							{
								ParEnumValues2.SelectedIndex = 0;
							}
							// Unlike row 1, the data type changes after the value is selected.
							_Data.ChangeParameterDataType(_Data.ParameterSetTwo);
						}
						else
						{
							if (!sender.Equals(_Data))
							{								
								ParEnumValues2.Properties.Items.Clear();
								ParEnumValues3.Update();
								PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
								// The model calls this handler back with itself as sender when the
								// enumerations arrive.
								_Data.GetEnumerations(_Data.ParameterSetTwo.ParameterID, new EventHandler(ParNameCombo2_SelectedIndexChanged));
							}
							else
							{
								_IsValid = false;
								this.ParEnumValues2.Enabled = false;
								_PresentationDialog.SetValidation(_IsValid);
							}
						}
					}
					else
					{
						if (pars.IsFloat)
						{
							ParValueEdit2.Tag = pars;

							PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
							ParValueEdit2.InitializeFinished += new EventHandler(OnInitializeFinished);
							ParValueEdit2.Initialize(Owner, _Data.ParameterSetTwo.ParameterID, 2, Double.PositiveInfinity, new bool[]{true});
						}
						else
						{
							ParValueEdit2.Tag = pars;

							PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
							ParValueEdit2.InitializeFinished += new EventHandler(OnInitializeFinished);
							ParValueEdit2.Initialize(Owner, _Data.ParameterSetTwo.ParameterID, 2, string.Empty, new bool[]{true});
						}
					}
				}
			}
			else
			{
				ParValueEdit2.Visible = false;
				ParEnumValues2.Visible = false;
			}
		}

		private void ParNameCombo3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(sender.Equals(_Data)) 
			{
				_PresentationDialog.Unlock();
			}
			// Same pattern for ParameterSetThree. As the last row, it continues no restore
			// cascade.
			_Data.ParameterSetThree.ParameterID = ParNameCombo3.SelectedIndex == -1 ? string.Empty : ((ParameterInfo)ParNameCombo3.SelectedItem).UniqueId;

			if (_Data.ParameterList.Contains(_Data.ParameterSetThree.ParameterID))
			{
				ParameterConditions pars = _Data.ParameterList[_Data.ParameterSetThree.ParameterID] as ParameterConditions;
				_IsValid = pars != null ? true:false;
				_IsValid = _IsValid && pars.IsValid;
				PresentationDialog.SetValidation(_IsValid);
				if (pars != null)
				{
					this.TogglingVisibility(3, pars.IsEnumeration);
					if (pars.IsEnumeration)
					{
						if (pars.HasDescriptions)
						{
							ParEnumValues3.Properties.Items.Clear();
							ParEnumValues3.Properties.Items.AddRange(pars.GetAllDescriptions());
							if ( parameterValue3 != string.Empty)
							{
								// Final step of the restore cascade for an enumeration row.
								ParEnumValues3.SelectedIndex = pars.GetIndexOfDescription(parameterValue3);
								parameterValue3 = string.Empty;
							}
							else
							{
								ParEnumValues3.SelectedIndex = 0;
							}
							_Data.ChangeParameterDataType(_Data.ParameterSetThree);
						}
						else
						{
							if (!sender.Equals(_Data))
							{								
								ParEnumValues3.Properties.Items.Clear();
								ParEnumValues3.Update();
								PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
								_Data.GetEnumerations(_Data.ParameterSetThree.ParameterID, new EventHandler(ParNameCombo3_SelectedIndexChanged));
							}
							else
							{
								_IsValid = false;
								this.ParEnumValues3.Enabled = false;
								_PresentationDialog.SetValidation(_IsValid);
							}
						}
					}
					else
					{
						if (pars.IsFloat)
						{
							ParValueEdit3.Tag = pars;

							PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
							ParValueEdit3.InitializeFinished += new EventHandler(OnInitializeFinished);
							ParValueEdit3.Initialize(Owner, _Data.ParameterSetThree.ParameterID, 3, Double.PositiveInfinity, new bool[]{true});
						}
						else
						{
							ParValueEdit3.Tag = pars;

							PresentationDialog.Lock(Owner.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
							ParValueEdit3.InitializeFinished += new EventHandler(OnInitializeFinished);
							ParValueEdit3.Initialize(Owner, _Data.ParameterSetThree.ParameterID, 3, string.Empty, new bool[]{true});
						}
					}
				}
			}
			else
			{
				ParValueEdit3.Visible = false;
				ParEnumValues3.Visible = false;
			}
		}

		private void ParEnumValues1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs on a user choice and also when a handler sets SelectedIndex. The description
			// text is mapped back to its enumeration value.
			ParameterConditions conditions = _Data.ParameterList[_Data.ParameterSetOne.ParameterID] as ParameterConditions;

			if (conditions != null)
			{
				// Keeps the numeric enumeration value, not its description, formatted with the
				// invariant culture so the text does not depend on the user's locale.
				_ParValue1 = conditions.GetEnumValue(ParEnumValues1.Text).ToString(CultureInfo.InvariantCulture);
			}
		}

		private void ParEnumValues2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same as row 1, for ParameterSetTwo and _ParValue2.
			ParameterConditions conditions = _Data.ParameterList[_Data.ParameterSetTwo.ParameterID] as ParameterConditions;

			if (conditions != null)
			{
				_ParValue2 = conditions.GetEnumValue(ParEnumValues2.Text).ToString(CultureInfo.InvariantCulture);
			}
		}

		private void ParEnumValues3_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same as row 1, for ParameterSetThree and _ParValue3.
			ParameterConditions conditions = _Data.ParameterList[_Data.ParameterSetThree.ParameterID] as ParameterConditions;

			if (conditions != null)
			{
				_ParValue3 = conditions.GetEnumValue(ParEnumValues3.Text).ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Completion of a value editor's Initialize. It applies a pending restored value, or else
		/// the device's initial value, and then continues the restore cascade to the next row. The
		/// handler is unsubscribed here for the reason given where it is added.
		/// </summary>
		private void OnInitializeFinished(object sender, EventArgs args)
		{
			// Releases the lock taken before the editor's Initialize call.
			PresentationDialog.Unlock();
			string value = string.Empty;
			// Only ValidateEventArgs carries the initial values. With any other args, the unlock
			// is the only effect.
			if (args is ValidateEventArgs)
			{
				CurveEditControl control=null;
				// The sender identifies the row. Its pending value is taken and cleared, and the
				// next row's pending name is selected, which may start that row's own Initialize.
				if (sender.Equals(ParValueEdit1))
				{
					control = ParValueEdit1;
					value = parameterValue1;
					parameterValue1 = string.Empty;
					if (parameterName2 != string.Empty)
					{
						// Row 2 is selected before row 1's value is written below, so row 2's
						// handler runs first.
						ParNameCombo2.SelectedIndex = GetComboIndex(ParNameCombo2, parameterName2);
						parameterName2 = string.Empty;
					}
				}
				else if (sender.Equals(ParValueEdit2))
				{
					control = ParValueEdit2;
					value = parameterValue2;
					parameterValue2 = string.Empty;
					if (parameterName3 != string.Empty)
					{
						ParNameCombo3.SelectedIndex = GetComboIndex(ParNameCombo3, parameterName3);
						parameterName3 = string.Empty;
					}
				}
				else if (sender.Equals(ParValueEdit3))
				{
					control = ParValueEdit3;
					value = parameterValue3;
					parameterValue3 = string.Empty;
				}
				if (control != null)
				{
					control.InitializeFinished -= new EventHandler(OnInitializeFinished);
					// An invalid editor receives neither the restored value nor the initial value,
					// but its state is still reported below.
					if (control.IsValid)
					{						
						// A restored value wins over the initial value reported by the editor.
						if (value != string.Empty)
						{
							control.Text = value;
						}
						else
						{
							// 假如讀進來的參數 UI 上是使用 Edit Control 則讀進來的值要透過 SetValue 來設定
							if (((ParameterConditions)control.Tag).IsFloat)
							{
								// InitArg is used for float parameters and StrInitArg for the
								// others, matching the type passed to Initialize.
								control.SetValue(((ValidateEventArgs)args).InitArg);
							}
							else
							{
								control.SetValue(((ValidateEventArgs)args).StrInitArg);
							}
						}
						// Focusing and selecting all lets the user overwrite the value at once.
						control.Focus();
						control.SelectAll();
					}
					// Only this editor's validity is reported here, not combined with the other
					// rows.
					PresentationDialog.SetValidation(control.IsValid);
				}
				// The data type is updated only after the editor is initialized, matching the
				// order used for enumerations with descriptions.
				if (sender.Equals(ParValueEdit1))
				{
					_Data.ChangeParameterDataType(_Data.ParameterSetOne);
				}
				else if (sender.Equals(ParValueEdit2))
				{
					_Data.ChangeParameterDataType(_Data.ParameterSetTwo);
				}
				else if (sender.Equals(ParValueEdit3))
				{
					_Data.ChangeParameterDataType(_Data.ParameterSetThree);
				}
			}
		}

		/// <summary>
		/// Overall validity means this row's new state combined with the other rows that are
		/// selected and use a value editor. Enumeration rows are not checked here.
		/// </summary>
		private void ParValueEdit1_ValidationUpdate(bool isValid)
		{
			// The parameter is this editor's own validity.
			if (isValid)
			{
				ParameterConditions pars = _Data.ParameterList[_Data.ParameterSetOne.ParameterID] as ParameterConditions;
				// The row's value is stored both on the parameter conditions and in _ParValue1,
				// which DialogResult passes to BuildRelation.
				if (pars != null)
					pars.Value = _ParValue1 = ParValueEdit1.Value;
			}
			// For example, with row 1 reporting valid, row 2 showing a value editor whose IsValid
			// is false, and row 3 unselected, isValid ends false and OK stays blocked.
			if (ParNameCombo2.SelectedIndex != -1 && ParValueEdit2.Visible)
			{
				isValid = isValid && ParValueEdit2.IsValid;
			}
			if (ParNameCombo3.SelectedIndex != -1 && ParValueEdit3.Visible)
			{
				isValid = isValid && ParValueEdit3.IsValid;
			}

			_IsValid = isValid;
			PresentationDialog.SetValidation(_IsValid);
		}

		private void ParValueEdit2_ValidationUpdate(bool isValid)
		{
			// Same as the row 1 handler, for ParameterSetTwo, also checking rows 1 and 3.
			if (isValid)
			{
				ParameterConditions pars = _Data.ParameterList[_Data.ParameterSetTwo.ParameterID] as ParameterConditions;
				if (pars != null)
					pars.Value = _ParValue2 = ParValueEdit2.Value;
			}
			if (ParNameCombo1.SelectedIndex != -1 && ParValueEdit1.Visible)
			{
				isValid = isValid && ParValueEdit1.IsValid;
			}
			if (ParNameCombo3.SelectedIndex != -1 && ParValueEdit3.Visible)
			{
				isValid = isValid && ParValueEdit3.IsValid;
			}

			_IsValid = isValid;
			PresentationDialog.SetValidation(_IsValid);
		}

		private void ParValueEdit3_ValidationUpdate(bool isValid)
		{
			// Same as the row 1 handler, for ParameterSetThree, also checking rows 1 and 2.
			if (isValid)
			{
				ParameterConditions pars = _Data.ParameterList[_Data.ParameterSetThree.ParameterID] as ParameterConditions;
				if (pars != null)
					pars.Value = _ParValue3 = ParValueEdit3.Value;
			}
			if (ParNameCombo1.SelectedIndex != -1 && ParValueEdit1.Visible)
			{
				isValid = isValid && ParValueEdit1.IsValid;
			}
			if (ParNameCombo2.SelectedIndex != -1 && ParValueEdit2.Visible)
			{
				isValid = isValid && ParValueEdit2.IsValid;
			}

			_IsValid = isValid;
			PresentationDialog.SetValidation(_IsValid);
		}

		#endregion

		#region Private method foe building BoExpression

		/// <summary>
		/// Reloads a saved expression into the three rows. The accepted shapes match what
		/// DialogResult builds: a single relation, (r1 op r2), or ((r1 op r2) op r3) nested on the
		/// left. The pending names and values are stored first, and only then is ParNameCombo1
		/// selected. Its SelectedIndexChanged handler, the enumeration fetch and
		/// OnInitializeFinished consume those pending fields and select row 2, which in turn
		/// selects row 3. Selecting earlier would run the handlers before anything is pending.
		/// </summary>
		private void BuildRemotableExpressionNode(BoExpressionNode exprNode)
		{
			if (exprNode!=null)
			{
				if (exprNode is BoExpressionLogical)
				{
					BoExpressionLogical logicalExpr = exprNode as BoExpressionLogical;
					// Operands are read by position, two per logical node, as DialogResult builds
					// them.
					BoExpressionNode[] operands = logicalExpr.Operands;
					// A logical left operand means three rows. The outer connector belongs between
					// rows 2 and 3 (OperationCombo4), and the inner one between rows 1 and 2
					// (OperationCombo2).
					if (operands[0] is BoExpressionLogical)
					{
						// With ((A AND B) OR C), this sets OperationCombo4 to OR and
						// OperationCombo2 to AND.
						OperationCombo4.SelectedItem = GetLogicalKind(logicalExpr);
						OperationCombo2.SelectedItem = GetLogicalKind(operands[0] as BoExpressionLogical);
						BoExpressionLogical logicalExpr2 = operands[0] as BoExpressionLogical;
						BoExpressionNode[] operands2 = logicalExpr2.Operands;                        
						// Nothing reads these pending fields until row 1 is selected, so their
						// order among themselves does not matter.
						parameterValue3 = GetExpressionNodeBoxedValue(operands[1] as BoExpressionRelational);
						parameterName3 = BuildExpressionNodeToControl(operands[1] as BoExpressionRelational, OperationCombo5);
						parameterValue1 = GetExpressionNodeBoxedValue(operands2[0] as BoExpressionRelational);
						parameterName1 = BuildExpressionNodeToControl(operands2[0] as BoExpressionRelational, OperationCombo1);
						parameterValue2 = GetExpressionNodeBoxedValue(operands2[1] as BoExpressionRelational);
						parameterName2 = BuildExpressionNodeToControl(operands2[1] as BoExpressionRelational, OperationCombo3);
						// Selecting this must come last, because it starts the row-by-row cascade.
						ParNameCombo1.SelectedIndex = GetComboIndex(ParNameCombo1, parameterName1);
					}
					else
					{
						// Two-row case. For (A op B), the connector goes to OperationCombo2.
						OperationCombo2.SelectedItem = GetLogicalKind(logicalExpr);
						parameterValue1 = GetExpressionNodeBoxedValue(operands[0] as BoExpressionRelational);
						parameterName1 = BuildExpressionNodeToControl(operands[0] as BoExpressionRelational, OperationCombo1);
						parameterValue2 = GetExpressionNodeBoxedValue(operands[1] as BoExpressionRelational);
						parameterName2 = BuildExpressionNodeToControl(operands[1] as BoExpressionRelational, OperationCombo3);
						// Row 3 gets no pending name here, so the cascade ends after row 2.
						ParNameCombo1.SelectedIndex = GetComboIndex(ParNameCombo1, parameterName1);
					}
				}
				// A bare relation fills only row 1. Rows 2 and 3 stay unselected.
				if (exprNode is BoExpressionRelational)
				{
					parameterValue1 = GetExpressionNodeBoxedValue(exprNode as BoExpressionRelational);
					parameterName1 = BuildExpressionNodeToControl(exprNode as BoExpressionRelational, OperationCombo1);
					ParNameCombo1.SelectedIndex = GetComboIndex(ParNameCombo1, parameterName1);
				}
			}
		}

		/// <summary>
		/// Returns the saved comparison value as text, or an empty string when there is no
		/// relation. An empty string means nothing is pending for the restore.
		/// </summary>
		private string GetExpressionNodeBoxedValue(BoExpressionRelational relationalExpr)
		{
			if (relationalExpr!=null)
			{
			    // The value is read from Operand2. Its boxed value's ToString gives the text later
			    // matched against descriptions or written into the editor.
			    return (relationalExpr.Operand2 as BoExpressionVariable).Value.BoxedValue.ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// Sets the row's comparison operator and returns the parameter id. The id is empty when
		/// there is no relation.
		/// </summary>
		private string BuildExpressionNodeToControl(BoExpressionRelational relationalExpr, ComboBoxEdit RelationalOperationCombo)
		{
			if (relationalExpr!=null)
			{
				// Setting SelectedItem to the operator text selects the matching combo entry.
				RelationalOperationCombo.SelectedItem = GetRelationalKind(relationalExpr);
				// Operand1 is read as the parameter node. Its UniqueId is the key searched for in
				// the name combos.
				return (relationalExpr.Operand1 as BoExpressionParameter).UniqueId;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns the position of the first item with the given id.
		/// </summary>
		private int GetComboIndex(ComboBoxEdit comboBox, string uniqueId)
		{
			// Counts the items before the first match. For items with ids A, B, C and id B, it
			// returns 1. A null combo gives 0.
			int result=0;
			if (comboBox!=null)
			{
				// Every item is cast to ParameterInfo, so the combo must hold only those.
				foreach(ParameterInfo p in comboBox.Properties.Items)
				{
					if(p.UniqueId == uniqueId)
					{
						break;
					}
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// The returned strings must match the items in the comparison combos, or the selection
		/// will not take.
		/// </summary>
		private string GetRelationalKind(BoExpressionRelational relationalExpr)
		{
			if (relationalExpr==null)
			{
				return "";
			}
			// Each kind maps to one of the six operator texts in the comparison combos. Any other
			// kind gives an empty string.
			switch(relationalExpr.Kind)
			{
				case BoExpressionRelationalKind.EqualTo:
					return "==";
				case BoExpressionRelationalKind.NotEqualTo:
					return "!=";
				case BoExpressionRelationalKind.SmallerThan:
					return "<";
				case BoExpressionRelationalKind.SmallerOrEqualTo:
					return "<=";
				case BoExpressionRelationalKind.GreaterThan:
					return ">";
				case BoExpressionRelationalKind.GreaterOrEqualTo:
					return ">=";
				default:
					return "";
			}
		}

		/// <summary>
		/// The returned text is both a combo item and a key of _ConnectOperator, so a round trip
		/// through DialogResult maps back to the same kind.
		/// </summary>
		private string GetLogicalKind(BoExpressionLogical logicalExpr)
		{
			if (logicalExpr==null)
			{
				return "";
			}
			switch(logicalExpr.Kind)
			{
				case BoExpressionLogicalKind.Or:
					return "OR";
				case BoExpressionLogicalKind.And:
					return "AND";
				default:
					return "";
			}
		}
		#endregion
	}
}
