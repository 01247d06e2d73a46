/*
 * A DevExpress user control that lets the user choose how envelope curves are picked for reading:
 * by curve numbers, by a begin and end date-time, or by a parameter condition. Three check editors
 * in one radio group switch between these modes. Each mode switch and each editor change calls
 * VerifyValidation, which reports validity to the presentation dialog. The model pushes values
 * back through three events, whose handlers fill the editors, take an undo snapshot and
 * revalidate. DialogResult copies the editors into the model and builds the expression for the
 * chosen mode, and GetIndices expands the stored number text into indices. Owner and
 * PresentationDialog must be set before the control loads.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using DorsaLix.GUI.Presentation.Interfaces;
using DorsaLix.GUI.PresentationModel;

using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.Core;
using CoDIA.Infrastructure.Localization;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI;
using PrireLin.DataTypes.EC.Implementations;
#endregion

namespace DorsaLix.GUI.Presentation.Controls
{
  /// <summary>
  /// Lays out the number and date/time editors on the control itself, while the three mode switches
  /// and the nested parameter condition sit inside panelControl1; all three switches share
  /// RadioGroupIndex 0.
  /// </summary>
  public class EnvelopeCurveReadSettings : XtraUserControl, 
    IEnvelopeCurveReadSettings, ISupportLanguage
  {
    #region Attributes
    
    /// <summary>
    /// Created in the constructor and never replaced; it holds the curve-number text and the begin
    /// and end date-times, and builds the range and date-time expressions.
    /// </summary>
    private EnvelopeCurveReadSettingsModel _Data;

    private DevExpress.XtraEditors.TextEdit NumberEdit;
    private LabelControl labelControlTime;
    private LabelControl labelControlTo2;
    private LabelControl labelControlDate;
    private LabelControl labelControlTo1;
    private DateEdit BeginDateEdit;
    private TimeEdit BeginTimeEdit;
    private DateEdit EndDateEdit;
    private TimeEdit EndTimeEdit;
    private PanelControl panelControl1;
    private CheckEdit checkEditNumber;
    private CheckEdit checkEditDate;
    private CheckEdit checkEditParameter;
    /// <summary>
    /// In number or date mode DialogResult overwrites this even with a null result; in parameter
    /// mode only an OK result replaces it.
    /// </summary>
    private BoExpression _Expression;
    private IPresentationBase _Owner = null;
    private IPresentationBaseDialog _PresentationDialog = null;
    private EnvelopeCurveParameterCondition envelopeCurveParameterCondition2;
    
    /// <summary>
    /// These fields form the undo snapshot. RecoverParameter writes them and Undo reads them back;
    /// dates are kept as editor text and times as DateTime values.
    /// </summary>
    private DateTime _EndTimeEdit;
    private string _EndDateEdit;
    private DateTime _BeginTimeEdit;
    private string _BeginDateEdit;
    private string _NumberEdit;
    private bool _checkEditNumber;
    private bool _checkEditDate;
    private bool _checkEditParameter;

    #endregion

    #region Constructor
    // constructor 
    public EnvelopeCurveReadSettings()
    {
      // Handlers are attached before InitializeComponent, so model events raised later refresh the
      // editors.
      _Data = new EnvelopeCurveReadSettingsModel();
      if (_Data != null)
      {
        _Data.NumberOfCurveEvent +=
          new System.EventHandler(this.OnNumberOfCurveEvent);
        _Data.DateTimeBeginEvent +=
          new System.EventHandler(this.OnDateTimeBeginEvent);
        _Data.DateTimeEndEvent +=
          new System.EventHandler(this.OnDateTimeEndEvent);
      }
      InitializeComponent();
    }
    #endregion

    #region Public Interface

    /// <summary>
    /// Meaningful after DialogResult has returned OK for the current selection.
    /// </summary>
    public BoExpression Expression
    {
      get { return _Expression; }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);
      // Forces number mode at load so its CheckedChanged handler enables the number box and
      // validates once.
      checkEditNumber.Checked = true;
      NumberEdit.Focus();
      // Parameter selection is offered only while the device is online and communication is
      // enabled. Owner must be set before the control loads.
      checkEditParameter.Enabled = (_Owner.UserInteractionProxy.IsOnline &&
        _Owner.UserInteractionProxy.IsCommunicationEnabled);
      
      if (_Data != null)
      {
        // Runs after number mode is forced, so any model events raised here fill the editors
        // through the handlers and take the first undo snapshot.
        _Data.InitializeModel(_PresentationDialog);
      }
    }
    #endregion

    #region Designer Code

    private System.ComponentModel.Container components = null;

    /// <summary>
    /// The date and time editors start disabled and number mode starts checked. The parameter
    /// condition starts with no owner or dialog; the Owner and PresentationDialog setters pass them
    /// in later.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
      this.labelControlTo2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
      this.labelControlTo1 = new DevExpress.XtraEditors.LabelControl();
      this.NumberEdit = new DevExpress.XtraEditors.TextEdit();
      this.BeginDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.BeginTimeEdit = new DevExpress.XtraEditors.TimeEdit();
      this.EndDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.EndTimeEdit = new DevExpress.XtraEditors.TimeEdit();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.envelopeCurveParameterCondition2 = new EnvelopeCurveParameterCondition();
      this.checkEditParameter = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditDate = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditNumber = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.NumberEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BeginDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BeginTimeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EndTimeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditParameter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditNumber.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlTime
      // 
      this.labelControlTime.Location = new System.Drawing.Point(16, 177);
      this.labelControlTime.Name = "labelControlTime";
      this.labelControlTime.Size = new System.Drawing.Size(104, 16);
      this.labelControlTime.TabIndex = 6;
      this.labelControlTime.Text = "Time (hh:mm:ss)";
      // 
      // labelControlTo2
      // 
      this.labelControlTo2.Location = new System.Drawing.Point(152, 201);
      this.labelControlTo2.Name = "labelControlTo2";
      this.labelControlTo2.Size = new System.Drawing.Size(48, 16);
      this.labelControlTo2.TabIndex = 8;
      this.labelControlTo2.Text = "to";
      // 
      // labelControlDate
      // 
      this.labelControlDate.Location = new System.Drawing.Point(16, 121);
      this.labelControlDate.Name = "labelControlDate";
      this.labelControlDate.Size = new System.Drawing.Size(104, 16);
      this.labelControlDate.TabIndex = 2;
      this.labelControlDate.Text = "Date (DD.MM.YYYY)";
      // 
      // labelControlTo1
      // 
      this.labelControlTo1.Location = new System.Drawing.Point(152, 145);
      this.labelControlTo1.Name = "labelControlTo1";
      this.labelControlTo1.Size = new System.Drawing.Size(48, 16);
      this.labelControlTo1.TabIndex = 4;
      this.labelControlTo1.Text = "to";
      // 
      // NumberEdit
      // 
      this.NumberEdit.Location = new System.Drawing.Point(16, 49);
      this.NumberEdit.Name = "NumberEdit";
      this.NumberEdit.Size = new System.Drawing.Size(280, 20);
      this.NumberEdit.TabIndex = 1;
      this.NumberEdit.EditValueChanged +=
        new System.EventHandler(this.OnNumberEditValueChanged);
      // 
      // BeginDateEdit
      // 
      this.BeginDateEdit.EditValue = null;
      this.BeginDateEdit.Enabled = false;
      this.BeginDateEdit.Location = new System.Drawing.Point(16, 144);
      this.BeginDateEdit.Name = "BeginDateEdit";
      this.BeginDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.BeginDateEdit.Properties.EditValueChanged += 
          new System.EventHandler(OnDateTimeEditValueChanged);
      this.BeginDateEdit.Size = new System.Drawing.Size(96, 20);
      this.BeginDateEdit.TabIndex = 3;
      this.BeginDateEdit.EditValueChanged +=
        new System.EventHandler(this.OnDateTimeEditValueChanged);
      // 
      // BeginTimeEdit
      // 
      this.BeginTimeEdit.EditValue = new System.DateTime(2009, 1, 15, 0, 0, 0, 0);
      this.BeginTimeEdit.Enabled = false;
      this.BeginTimeEdit.Location = new System.Drawing.Point(16, 200);
      this.BeginTimeEdit.Name = "BeginTimeEdit";
      this.BeginTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.BeginTimeEdit.Properties.Mask.EditMask = "HH:mm:ss";
      this.BeginTimeEdit.Properties.EditValueChanged +=
          new System.EventHandler(OnDateTimeEditValueChanged);
      this.BeginTimeEdit.Size = new System.Drawing.Size(96, 20);
      this.BeginTimeEdit.TabIndex = 7;
      this.BeginTimeEdit.EditValueChanged +=
        new System.EventHandler(this.OnDateTimeEditValueChanged);
      // 
      // EndDateEdit
      // 
      this.EndDateEdit.EditValue = null;
      this.EndDateEdit.Enabled = false;
      this.EndDateEdit.Location = new System.Drawing.Point(200, 144);
      this.EndDateEdit.Name = "EndDateEdit";
      this.EndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.EndDateEdit.Properties.EditValueChanged +=
        new System.EventHandler(this.OnDateTimeEditValueChanged);
      this.EndDateEdit.Size = new System.Drawing.Size(96, 20);
      this.EndDateEdit.TabIndex = 5;
      this.EndDateEdit.EditValueChanged +=
        new System.EventHandler(this.OnDateTimeEditValueChanged);
      // 
      // EndTimeEdit
      // 
      this.EndTimeEdit.EditValue = new System.DateTime(2009, 1, 15, 0, 0, 0, 0);
      this.EndTimeEdit.Enabled = false;
      this.EndTimeEdit.Location = new System.Drawing.Point(200, 200);
      this.EndTimeEdit.Name = "EndTimeEdit";
      this.EndTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.EndTimeEdit.Properties.Mask.EditMask = "HH:mm:ss";
      this.EndTimeEdit.Properties.EditValueChanged +=
        new System.EventHandler(this.OnDateTimeEditValueChanged);
      this.EndTimeEdit.Size = new System.Drawing.Size(96, 20);
      this.EndTimeEdit.TabIndex = 9;
      this.EndTimeEdit.EditValueChanged +=
        new System.EventHandler(this.OnDateTimeEditValueChanged);
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.envelopeCurveParameterCondition2);
      this.panelControl1.Controls.Add(this.checkEditParameter);
      this.panelControl1.Controls.Add(this.checkEditDate);
      this.panelControl1.Controls.Add(this.checkEditNumber);
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(312, 432);
      this.panelControl1.TabIndex = 0;
      this.panelControl1.Text = "panelControl1";
      // 
      // envelopeCurveParameterCondition2
      // 
      this.envelopeCurveParameterCondition2.Location = new System.Drawing.Point(16, 272);
      this.envelopeCurveParameterCondition2.Name = "envelopeCurveParameterCondition2";
      this.envelopeCurveParameterCondition2.Owner = null;
      this.envelopeCurveParameterCondition2.PresentationDialog = null;
      this.envelopeCurveParameterCondition2.Size = new System.Drawing.Size(280, 152);
      this.envelopeCurveParameterCondition2.TabIndex = 3;
      // 
      // checkEditParameter
      // 
      this.checkEditParameter.Location = new System.Drawing.Point(16, 241);
      this.checkEditParameter.Name = "checkEditParameter";
      this.checkEditParameter.Properties.Caption = "according to parameter value";
      this.checkEditParameter.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio)));
      this.checkEditParameter.Properties.RadioGroupIndex = 0;
      this.checkEditParameter.Size = new System.Drawing.Size(256, 19);
      this.checkEditParameter.TabIndex = 2;
      this.checkEditParameter.TabStop = false;
      this.checkEditParameter.CheckedChanged +=
        new System.EventHandler(this.checkEditParameter_CheckedChanged);
      // 
      // checkEditDate
      // 
      this.checkEditDate.Location = new System.Drawing.Point(16, 89);
      this.checkEditDate.Name = "checkEditDate";
      this.checkEditDate.Properties.Caption = "according to date and time";
      this.checkEditDate.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio)));
      this.checkEditDate.Properties.RadioGroupIndex = 0;
      this.checkEditDate.Size = new System.Drawing.Size(248, 19);
      this.checkEditDate.TabIndex = 1;
      this.checkEditDate.TabStop = false;
      this.checkEditDate.CheckedChanged +=
        new System.EventHandler(this.checkEditDate_CheckedChanged);
      // 
      // checkEditNumber
      // 
      this.checkEditNumber.EditValue = true;
      this.checkEditNumber.Location = new System.Drawing.Point(16, 16);
      this.checkEditNumber.Name = "checkEditNumber";
      this.checkEditNumber.Properties.Caption = "according to numbers";
      this.checkEditNumber.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio)));
      this.checkEditNumber.Properties.RadioGroupIndex = 0;
      this.checkEditNumber.Size = new System.Drawing.Size(248, 19);
      this.checkEditNumber.TabIndex = 0;
      this.checkEditNumber.CheckedChanged +=
        new System.EventHandler(this.checkEditNumber_CheckedChanged);
      // 
      // EnvelopeCurveReadSettings
      // 
      this.Controls.Add(this.EndTimeEdit);
      this.Controls.Add(this.EndDateEdit);
      this.Controls.Add(this.BeginTimeEdit);
      this.Controls.Add(this.BeginDateEdit);
      this.Controls.Add(this.labelControlTime);
      this.Controls.Add(this.labelControlTo2);
      this.Controls.Add(this.labelControlDate);
      this.Controls.Add(this.labelControlTo1);
      this.Controls.Add(this.NumberEdit);
      this.Controls.Add(this.panelControl1);
      this.Name = "EnvelopeCurveReadSettings";
      this.Size = new System.Drawing.Size(312, 432);
      ((System.ComponentModel.ISupportInitialize)(this.NumberEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BeginDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BeginTimeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EndTimeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditParameter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditNumber.Properties)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region Properties ISupportLanguage

    /// <summary>
    /// Passes the owner to the nested parameter condition and to the model, so all three stay in
    /// step; OnLoad reads its interaction proxy.
    /// </summary>
    public IPresentationBase Owner
    {
      get
      {
        return _Owner;
      }
      set
      {
        _Owner = value;
        if (envelopeCurveParameterCondition2 != null)
        {
          envelopeCurveParameterCondition2.Owner = this._Owner;
        }
        if (_Data != null)
        {
          // The model receives the owner's interaction proxy, or null when the owner is cleared.
          _Data.Owner = _Owner != null
                          ? _Owner.UserInteractionProxy : null;
        }
      }
    }

    /// <summary>
    /// Gets or sets the presentation dialog.
    /// </summary>
    public IPresentationBaseDialog PresentationDialog
    {
      get
      {
        return _PresentationDialog;
      }
      set
      {
        _PresentationDialog = value;
        if (envelopeCurveParameterCondition2 != null)
        {
          envelopeCurveParameterCondition2.PresentationDialog
            = this._PresentationDialog;
        }
      }
    }
    #endregion

    #region Update event subscribers

    public void Update(CustomParametersEventArgs args)
    {
      // Parameter updates are forwarded only once an owner is attached.
      if (_Owner != null && envelopeCurveParameterCondition2 != null)
      {
        envelopeCurveParameterCondition2.Update(args);
      }
    }

    #endregion

    /// <summary>
    /// Restores the last snapshot. Each assignment can fire change handlers, which revalidate
    /// against the partly restored state.
    /// </summary>
    public void Undo()
    {
      // The mode switches are restored last, so the final CheckedChanged validation sees the
      // restored editor values.
      this.EndTimeEdit.Time = _EndTimeEdit;
      this.EndDateEdit.Text = _EndDateEdit;
      this.BeginTimeEdit.Time = _BeginTimeEdit;
      this.BeginDateEdit.Text = _BeginDateEdit;
      this.NumberEdit.Text = _NumberEdit;
      this.checkEditNumber.Checked = _checkEditNumber;
      this.checkEditDate.Checked = _checkEditDate;
      this.checkEditParameter.Checked = _checkEditParameter;
    }

    public DialogResult DialogResult()
    {
      // Stays Cancel when the model is missing or the chosen strategy returns null, leaving the
      // previous expression in place.
      DialogResult ret = System.Windows.Forms.DialogResult.Cancel;
      if (_Data != null)
      {
        // Only hour, minute and second are taken from the time editors; their date part and
        // milliseconds are dropped before adding to the chosen date.
        TimeSpan BeginTime =
          new TimeSpan(this.BeginTimeEdit.Time.Hour,
            this.BeginTimeEdit.Time.Minute, this.BeginTimeEdit.Time.Second);
        TimeSpan EndTime =
          new TimeSpan(this.EndTimeEdit.Time.Hour,
            this.EndTimeEdit.Time.Minute, this.EndTimeEdit.Time.Second);
        // The number text is stored here too, so a later GetIndices works on the text from this
        // call.
        _Data.NumberOfCurve = NumberEdit.Text;
        // An empty date editor gives DateTime.MinValue here, so the combined value is that date
        // plus the time of day.
        _Data.BeginDateTime = BeginDateEdit.DateTime + BeginTime;
        // Example: a chosen day with an end time of 18:05:09.750 gives that day at 18:05:09.
        _Data.EndDateTime = EndDateEdit.DateTime + EndTime;
        // The radio group allows one mode at a time; checks run number, date, then parameter, and
        // the first checked one decides the expression.
        if (checkEditNumber.Checked)
        {
          _Expression = _Data.BuildRangeStrategy();
          if (_Expression != null)
          {
            ret = System.Windows.Forms.DialogResult.OK;
          }
        }
        else if (checkEditDate.Checked)
        {
          _Expression = _Data.BuildDateTimeStrategy();
          if (_Expression != null)
          {
            ret = System.Windows.Forms.DialogResult.OK;
          }
        }
        else if (envelopeCurveParameterCondition2 != null)
        {
          ret = envelopeCurveParameterCondition2.DialogResult();
          if (ret == System.Windows.Forms.DialogResult.OK)
          {
            _Expression = envelopeCurveParameterCondition2.Expression;
          }
        }
      }
      return ret;
    }

    /// <summary>
    /// Expands the model's number text into a flat array of indices. The model and its text are
    /// used without a null check.
    /// </summary>
    public uint[] GetIndices()
    {
      uint[] Indices = null;
      ArrayList AL = new ArrayList();
      // Reads the text stored by DialogResult or VerifyValidation, so call this only after one of
      // them has run.
      string[] indices = (_Data.NumberOfCurve).Split(',');
      foreach (string index in indices)
      {
        // Each comma-separated part is a single number or an inclusive range; "2-4,7" yields 2, 3,
        // 4, 7. Duplicates and order are kept as typed.
        string[] singleIndex = index.Split('-');
        // A part with more than one dash, such as "1-2-3", goes to the else branch and fails to
        // convert. A leading minus such as "-3" splits into a blank part and fails the same way.
        if (2 == singleIndex.Length)
        {
          // Convert.ToUInt32 throws on blank, non-numeric or negative parts, so "1,,3" or "3-"
          // fails here; the caller must accept the exception.
          uint from = Convert.ToUInt32(singleIndex[0]);
          uint to = Convert.ToUInt32(singleIndex[1]);
          // Parsed values must be ascending; a range whose 'to' is below 'from' is rejected
          // with an exception like other malformed parts.
          if (to < from)
          {
            throw new FormatException("Range upper bound is lower than its lower bound.");
          }
          // Because to is at least from, the difference is never negative. For "2-4" counter is 2,
          // and the loop runs i = 0, 1, 2, adding 2, 3 and 4.
          uint counter = to - from;
          for (uint i = 0; i <= counter; i++)
          {
            AL.Add(Convert.ToUInt32(singleIndex[0]) + i);
          }
        }
        else
        {
          AL.Add(Convert.ToUInt32(index));
        }
      }
      // Split always returns at least one part, so a call that does not throw returns at least one
      // index. The ArrayList holds boxed uint values, which CopyTo unboxes into the typed array.
      Indices = new uint[AL.Count];
      Indices.Initialize();
      AL.CopyTo(Indices);
      return Indices;
    }
    
    /// <summary>
    /// Only captions and label texts change; editor values and the time masks stay as the designer
    /// set them. Both "to" labels use the same resource key.
    /// </summary>
    public void SetLanguage(
      IResourceManager resourceManager, CultureInfo cultureInfo)
    {
      this.checkEditNumber.Properties.Caption = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.AccordingToNumbers);
      this.checkEditDate.Properties.Caption = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.AccordingToDateTime);
      this.labelControlDate.Text = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.DateLabel);
      this.labelControlTo1.Text = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.ConjunctionTo);
      this.labelControlTime.Text = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.TimeLabel);
      this.labelControlTo2.Text = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.ConjunctionTo);
      this.checkEditParameter.Properties.Caption = resourceManager.GetString(
        EnvelopeCurveResources.GUInterface.Dialogs.ReadSettingsComposite.AccordingToParameter);
    }

    //CheckedChanged
    private void checkEditNumber_CheckedChanged(object sender, System.EventArgs e)
    {
      // The sender is cast to CheckEdit, so this handler expects to be wired only to a check
      // editor.
      CheckEdit temp = (CheckEdit)sender;
      NumberEdit.Enabled = temp.Checked;
      
      VerifyValidation();
    }

    /// <summary>
    /// When the user switches mode, the radio group unchecks the old switch and checks the new one,
    /// so two CheckedChanged handlers run, each enabling or disabling its own editors and then
    /// validating.
    /// </summary>
    private void checkEditDate_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckEdit temp = (CheckEdit)sender;
      BeginDateEdit.Enabled = temp.Checked;
      EndDateEdit.Enabled = temp.Checked;
      BeginTimeEdit.Enabled = temp.Checked;
      EndTimeEdit.Enabled = temp.Checked;
      VerifyValidation();
    }

    private void checkEditParameter_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckEdit temp = (CheckEdit)sender;
      // The parameter condition is initialised lazily on its first selection; later toggles only
      // enable or disable it.
      if (envelopeCurveParameterCondition2.IsInitialized)
      {
        envelopeCurveParameterCondition2.Enable = temp.Checked;
      }
      else if (temp.Checked)
      {
        envelopeCurveParameterCondition2.Init();
      }
      VerifyValidation();
    }

    //Event handler
    private void OnNumberOfCurveEvent(object sender, System.EventArgs e)
    {
      if (_Data != null)
      {
        // Assigning the text also fires OnNumberEditValueChanged, which validates before the
        // snapshot below is taken.
        this.NumberEdit.Text = _Data.NumberOfCurve;
        this.NumberEdit.Select();
        this.NumberEdit.Focus();
        // The model has just pushed a value, so the current editor state becomes the new undo
        // point.
        RecoverParameter();
      }
    }

    private void OnDateTimeBeginEvent(object sender, System.EventArgs e)
    {
      if (_Data != null)
      {
        // Only the date part goes into the date editor, so its time of day is always midnight.
        this.BeginDateEdit.DateTime = _Data.BeginDateTime.Date;
        // The full date-time is passed, but the time editor shows only its time part.
        this.BeginTimeEdit.Time = _Data.BeginDateTime;
        RecoverParameter();
      }
    }

    /// <summary>
    /// Event handler Date, time end field.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDateTimeEndEvent(object sender, System.EventArgs e)
    {
      if (_Data != null)
      {
        // Mirrors the begin handler for the end editors.
        this.EndDateEdit.DateTime = _Data.EndDateTime.Date;
        this.EndTimeEdit.Time = _Data.EndDateTime;
        RecoverParameter();
      }
    }

    #region Private Methods

    /// <summary>
    /// Recover parameter for undo function.
    /// </summary>
    private void RecoverParameter()
    {
      // Snapshot of every editor and mode switch that Undo restores.
      _EndTimeEdit = this.EndTimeEdit.Time;
      _EndDateEdit = this.EndDateEdit.Text;
      _BeginTimeEdit = this.BeginTimeEdit.Time;
      _BeginDateEdit = this.BeginDateEdit.Text;
      _NumberEdit = this.NumberEdit.Text;
      _checkEditNumber = this.checkEditNumber.Checked;
      _checkEditDate = this.checkEditDate.Checked;
      _checkEditParameter = this.checkEditParameter.Checked;
      VerifyValidation();
    }

    /// <summary>
    /// Validate values.
    /// </summary>
    private void VerifyValidation()
    {
      // With no mode checked, valid stays false. Example in date mode on one day: a begin of
      // 10:00:00 with an end of 09:59:59 is invalid, while 10:00:00 to 10:00:00 is valid.
      bool valid = false;
      try
      {
        if (checkEditNumber.Checked)
        {
          valid = !GuiHelper.IsNullOrEmptyString(NumberEdit.Text);
          if (valid)
          {
            // Validation writes the number text into the model as a side effect, so the model
            // follows every keystroke.
            _Data.NumberOfCurve = NumberEdit.Text;
            // The strategy is built here only as a check and then discarded; DialogResult builds
            // it again.
            valid = valid && _Data.BuildRangeStrategy() != null;
          }
        }
        else if (checkEditDate.Checked)
        {
          valid = !GuiHelper.IsNullOrEmptyString(BeginDateEdit.Text);
          valid = valid && !GuiHelper.IsNullOrEmptyString(EndDateEdit.Text);
          valid = valid && !GuiHelper.IsNullOrEmptyString(BeginTimeEdit.Text);
          valid = valid && !GuiHelper.IsNullOrEmptyString(EndTimeEdit.Text);
          // Date and time texts are joined and parsed with the current culture; a text that does
          // not parse throws and is caught below as invalid.
          string busBeginDateTime = String.Format("{0} {1}", BeginDateEdit.Text, BeginTimeEdit.Text);
          string busEndDateTime = String.Format("{0} {1}", EndDateEdit.Text, EndTimeEdit.Text);
          // An end equal to the begin is accepted; only an end earlier than the begin is rejected.
          valid = valid && DateTime.Parse(busBeginDateTime)
                            <= DateTime.Parse(busEndDateTime);
        }
        else if (checkEditParameter.Checked)
        {
          // In parameter mode, validity comes entirely from the nested parameter condition.
          valid = envelopeCurveParameterCondition2.IsValid;
        }
      }
      catch (Exception)
      {
        valid = false;
      }
      // Needs PresentationDialog to be set; this runs from CheckedChanged handlers during OnLoad,
      // before any user edit.
      _PresentationDialog.SetValidation(valid);
    }

    //XtraEditors
    private void OnDateTimeEditValueChanged(object sender, System.EventArgs e)
    {
      // All four date and time editors share this handler, so any change to a date or time
      // revalidates the date mode.
      VerifyValidation();
    }

    private void OnNumberEditValueChanged(object sender, System.EventArgs e)
    {
      // Runs on every change to the number text, and each run writes that text into the model
      // through VerifyValidation.
      VerifyValidation();
    }
    #endregion
  }
}
