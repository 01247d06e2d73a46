#pragma warning disable 1591
namespace DorsaLix.GUI.Presentation.Dialogs
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Collections;
  using System.Windows.Forms;
  using System.Globalization;

  using CoDIA.Infrastructure.Localization;

  using CoDIA.BasicDataTypes;

  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;

  using DorsaLix.GUI;
  using PrireLin.BaseLib.GUI.Presentation.Interfaces;
  using PrireLin.BaseLib.GUI.Dialogs;
  using PrireLin.DataTypes.EC.Implementations;

  using DorsaLix.GUI.Presentation.Interfaces;
  using DorsaLix.GUI.PresentationModel.Interfaces;

  /// <summary>
  /// Summary description for EnvelopeCurveExportDialog.
  /// </summary>
  public class EnvelopeCurveExportDialog : PrireLinBaseDialog, IPresentationExportCurveDialog
  {

    #region C'tor and D'tor

    public EnvelopeCurveExportDialog(IPresentationBase presentation) : base(presentation)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      _SelectExportRecordDialog = new EnvelopeCurveSelectExportRecordDialog(presentation);
    }

    #endregion

    #region Protected Overrides

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base .Dispose(disposing);
    }

    protected override void OnLoad(EventArgs e)
    {
      base .OnLoad(e);
      _IncludeRecords   = true;
      _IncludeParameters= true;
      base.SetValidation(false);
      ExportFileEdit.Text      = String.Empty;
      RecordSetRadio.SelectedIndex       = 1;
      RecordContentRadio.SelectedIndex    = 2;
      ExportFileEdit.Focus();
    }

    protected override bool OnPressEnter(BaseButton button)
    {
      bool result = base .OnPressEnter (button);
      // Handling ENTER keys
      if (button != null && button.Handle == CancelButton.Handle)
      {
        result = true;
        CancelButton_Click(null, null);
      }
      else if (button == null || button.Handle == OKButton.Handle)
      {
        if (OKButton.Enabled && OKButton.Visible)
        {
          result = true;
          OKButton_Click(null, null);
        }
      }
      return result;
    }

    protected override LocalizedString OnGetTitle()
    {
      return DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Title.Export;
    }

    protected override void OnSetValidation(bool valid)
    {
      // OK button has to set enabled.
      OKButton.Enabled = valid;
    }

    #endregion

    #region Private Members

    private bool      _IncludeRecords;
    private bool      _IncludeParameters;
    private System.Drawing.Rectangle     _SelectExportRecordPosition;
    private IPresentationSelectExportRecordDialog _SelectExportRecordDialog;
    private BoExpression     _Expression;

    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton SelectRecordsButton;
    private DevExpress.XtraEditors.TextEdit ExportFileEdit;
    private DevExpress.XtraEditors.SimpleButton SelectButton;
    private DevExpress.XtraEditors.SimpleButton OKButton;
    private DevExpress.XtraEditors.SimpleButton CancelButton;
    private DevExpress.XtraEditors.RadioGroup RecordContentRadio;
    private DevExpress.XtraEditors.RadioGroup RecordSetRadio;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    #endregion

    #region Designer

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.RecordContentRadio = new DevExpress.XtraEditors.RadioGroup();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.SelectRecordsButton = new DevExpress.XtraEditors.SimpleButton();
      this.RecordSetRadio = new DevExpress.XtraEditors.RadioGroup();
      this.ExportFileEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.SelectButton = new DevExpress.XtraEditors.SimpleButton();
      this.OKButton = new DevExpress.XtraEditors.SimpleButton();
      this.CancelButton = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RecordContentRadio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RecordSetRadio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ExportFileEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.RecordContentRadio);
      this.groupControl1.Location = new System.Drawing.Point(0, 184);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(392, 136);
      this.groupControl1.TabIndex = 4;
      this.groupControl1.Text = "Record Content Selection";
      // 
      // RecordContentRadio
      // 
      this.RecordContentRadio.Location = new System.Drawing.Point(16, 32);
      this.RecordContentRadio.Name = "RecordContentRadio";
      this.RecordContentRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                                       new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export Curves"),
                                       new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export Parameters"),
                                       new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export Curves and Parameters")});
      this.RecordContentRadio.Size = new System.Drawing.Size(208, 96);
      this.RecordContentRadio.TabIndex = 0;
      this.RecordContentRadio.SelectedIndexChanged += new System.EventHandler(this.RecordContentRadio_SelectedIndexChanged);
      // 
      // groupControl2
      // 
      this.groupControl2.Controls.Add(this.SelectRecordsButton);
      this.groupControl2.Controls.Add(this.RecordSetRadio);
      this.groupControl2.Location = new System.Drawing.Point(0, 48);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Size = new System.Drawing.Size(392, 136);
      this.groupControl2.TabIndex = 3;
      this.groupControl2.Text = "Record Set Selection";
      // 
      // SelectRecordsButton
      // 
      this.SelectRecordsButton.Enabled = false;
      this.SelectRecordsButton.Location = new System.Drawing.Point(240, 106);
      this.SelectRecordsButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.SelectRecordsButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SelectRecordsButton.Name = "SelectRecordsButton";
      this.SelectRecordsButton.Size = new System.Drawing.Size(139, 23);
      this.SelectRecordsButton.TabIndex = 1;
      this.SelectRecordsButton.Text = "&Select Records...";
      this.SelectRecordsButton.Click += new System.EventHandler(this.SelectRecordsButton_Click);
      this.SelectRecordsButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectRecordsButton_KeyDown);
      // 
      // RecordSetRadio
      // 
      this.RecordSetRadio.Location = new System.Drawing.Point(16, 32);
      this.RecordSetRadio.Name = "RecordSetRadio";
      this.RecordSetRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                                      new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export Displayed Records"),
                                      new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export All Records"),
                                      new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export Selected Records")});
      this.RecordSetRadio.Size = new System.Drawing.Size(208, 97);
      this.RecordSetRadio.TabIndex = 0;
      this.RecordSetRadio.SelectedIndexChanged += new System.EventHandler(this.RecordSetRadio_SelectedIndexChanged);
      // 
      // ExportFileEdit
      // 
      this.ExportFileEdit.EditValue = "";
      this.ExportFileEdit.Location = new System.Drawing.Point(80, 16);
      this.ExportFileEdit.Name = "ExportFileEdit";
      this.ExportFileEdit.Size = new System.Drawing.Size(259, 20);
      this.ExportFileEdit.TabIndex = 1;
      this.ExportFileEdit.EditValueChanged += new System.EventHandler(this.ExportFileEdit_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(16, 19);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(64, 14);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Export File:";
      // 
      // SelectButton
      // 
      this.SelectButton.Location = new System.Drawing.Point(347, 15);
      this.SelectButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.SelectButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SelectButton.Name = "SelectButton";
      this.SelectButton.Size = new System.Drawing.Size(32, 21);
      this.SelectButton.TabIndex = 2;
      this.SelectButton.Text = "...";
      this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
      this.SelectButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectButton_KeyDown);
      // 
      // OKButton
      // 
      this.OKButton.Location = new System.Drawing.Point(211, 328);
      this.OKButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.OKButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(80, 23);
      this.OKButton.TabIndex = 5;
      this.OKButton.Text = "&OK";
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // CancelButton
      // 
      this.CancelButton.Location = new System.Drawing.Point(299, 328);
      this.CancelButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.CancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CancelButton.Name = "CancelButton";
      this.CancelButton.Size = new System.Drawing.Size(80, 23);
      this.CancelButton.TabIndex = 6;
      this.CancelButton.Text = "&Cancel";
      this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
      // 
      // EnvelopeCurveExportDialog
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(394, 357);
      this.Controls.Add(this.OKButton);
      this.Controls.Add(this.CancelButton);
      this.Controls.Add(this.SelectButton);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.ExportFileEdit);
      this.Controls.Add(this.groupControl2);
      this.Controls.Add(this.groupControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "EnvelopeCurveExportDialog";
      this.Text = "Export Curves";
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.RecordContentRadio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.RecordSetRadio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ExportFileEdit.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    #region Implementation of IPresentationExportCurveDialog

    public bool IncludeRecords
    {
      get
      {
        return this._IncludeRecords;
      }
    }

    public bool IncludeParameters
    {
      get
      {
        return this._IncludeParameters;
      }
    }

    public BoExpression Expression
    {
      get
      {
        return this._Expression;
      }
    }

    public int Selection
    {
      get
      {
        return this.RecordSetRadio.SelectedIndex;
      }
    }

    public string Filename
    {
      get
      {
        return ExportFileEdit.Text;
      }

    }
    #endregion

    #region Implementation of ISupportLanguage
    /// <summary>
    /// Sets the language resource.
    /// </summary>
    /// <param name="resourceManager">The language resource.</param>
    
    public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
    {
      this.labelControl1.Text            = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportFileLabel);
      this.groupControl2.Text            = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.RecSetSelGroupLabel);
      this.RecordSetRadio.Properties.Items[0].Description = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportDisplayedRecs);
      this.RecordSetRadio.Properties.Items[1].Description = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportAllRecs);
      this.RecordSetRadio.Properties.Items[2].Description = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportSelectedRecs);
      this.SelectRecordsButton.Text      = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.SelectedRecords);
      this.groupControl1.Text            = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.RecContentSelGroupLabel);
      this.RecordContentRadio.Properties.Items[0].Description = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportCurves);
      this.RecordContentRadio.Properties.Items[1].Description = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportParameters);
      this.RecordContentRadio.Properties.Items[2].Description = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Export.ExportCurvesAndParams);
      this.OKButton.Text                 = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
      this.CancelButton.Text             = resourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
    }
    #endregion

    #region Private Event Handler

    private void RecordSetRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
      RadioGroup radioGroup = sender as RadioGroup;
      if (radioGroup != null)
      {
        bool valid = !PrireLin.BaseLib.GUI.Core.GuiHelper.IsNullOrEmptyString(ExportFileEdit.Text);
        SelectRecordsButton.Enabled = (2 == radioGroup.SelectedIndex);
        if (2 == radioGroup.SelectedIndex)
        {
          valid = valid && (_Expression != null && _Expression.Root != null);
        }
        base.SetValidation(valid);
      }
    }

    private void RecordContentRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
      RadioGroup radioGroup = sender as RadioGroup;
      if(radioGroup != null)
      {
        switch(radioGroup.SelectedIndex)
        {
          case 0:
            _IncludeRecords = true;
            _IncludeParameters = false;
            break;
          case 1:
            _IncludeRecords = false;
            _IncludeParameters = true;
            break;
          case 2:
            _IncludeRecords = true;
            _IncludeParameters = true;
            break;
          default:
            _IncludeRecords = false;
            _IncludeParameters = false;
            break;
        }
      }
    }

    private void SelectButton_Click(object sender, EventArgs e)
    {
      using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
      {
        IEcUserInteractionProxy interactionProxy = Presentation.UserInteractionProxy as IEcUserInteractionProxy;
        if (interactionProxy != null)
        {
          saveFileDialog.FilterIndex = 1;
          saveFileDialog.OverwritePrompt = false;
          saveFileDialog.RestoreDirectory = true;
          saveFileDialog.InitialDirectory = base .Presentation.UserInteractionProxy.Configuration.EnvelopeCurveFilePath;
          saveFileDialog.FileName = base .Presentation.UserInteractionProxy.Configuration.CreateFileName(interactionProxy.DeviceTag, interactionProxy.DeviceName);
          saveFileDialog.Filter = base .Presentation.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.ExportFileFilter);
          saveFileDialog.Title = base .Presentation.UserInteractionProxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.ExportCurveCaption);
          try
          {
            if (saveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
              if (PrireLin.BaseLib.GUI.Core.GuiHelper.IsNullOrEmptyString(saveFileDialog.FileName))
              {
                this.Presentation.UserInteractionProxy.SendMessage(this.Presentation, (int)PrireLin.BaseLib.GUI.PresentationModel.GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIA.Infrastructure.Exceptions.CoDIAException.Success, new PrireLin.BaseLib.GUI.PresentationModel.Interfaces.ResultEventHandler(this.OnMessages), 2003, DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption, DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Descriptions.EnterFilename, CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogIcon.Question, CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButtons.Ok, CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButton.Button1);
              }
              else
              {
                base .Presentation.UserInteractionProxy.Configuration.EnvelopeCurveFilePath = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);
                ExportFileEdit.Text = saveFileDialog.FileName;
                ExportFileEdit.Focus();
              }
            }
          }
          catch (Exception ex)
          {
            this.Presentation.UserInteractionProxy.SendMessage(this.Presentation, (int)PrireLin.BaseLib.GUI.PresentationModel.GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIA.Infrastructure.Exceptions.CoDIAException.Success, new PrireLin.BaseLib.GUI.PresentationModel.Interfaces.ResultEventHandler(this.OnMessages), 2005, DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption, new UnlocalizedString (ex.Message), CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogIcon.Question, CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButtons.Ok, CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButton.Button1);
          }
        }
      }
    }

    private void OnMessages(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, params string[] args)
    {
      switch (requestId)
      {
        case 2003:
        case 2005:
          ExportFileEdit.Text = String.Empty;
          ExportFileEdit.Focus();
          break;
        default:
          break;
      }
    }

    // ------------------------------------------------------------------
    // Event Handler f¸r Record-Selection-Button.
    // ------------------------------------------------------------------
    private void SelectRecordsButton_Click(object sender, EventArgs e)
    {
      bool valid = !PrireLin.BaseLib.GUI.Core.GuiHelper.IsNullOrEmptyString(ExportFileEdit.Text);
      if (_SelectExportRecordDialog.ShowDialog(this, _SelectExportRecordPosition) == DialogResult.OK)
      {
        // Make Expression object.
        this._Expression      = _SelectExportRecordDialog.Expression;
      }
      valid = valid && (_Expression != null && _Expression.Root != null);
      base.SetValidation(valid);
      _SelectExportRecordPosition   = _SelectExportRecordDialog.GetPosition;
    }

    // ------------------------------------------------------------------
    // Event Handler f¸r OK-Button.
    // ------------------------------------------------------------------
    private void OKButton_Click(object sender, EventArgs e)
    {
      DialogResult    = DialogResult.OK;
      Close ();
    }

    // ------------------------------------------------------------------
    // Event Handler f¸r Cancel-Button.
    // ------------------------------------------------------------------
    private void CancelButton_Click(object sender, EventArgs e)
    {
      DialogResult    = DialogResult.Cancel;
      Close ();
    }

    // ------------------------------------------------------------------
    // Private Member Function.
    // ------------------------------------------------------------------
    // Macht aus einem Expression-Objekt eine Recordnummernarray.
    private static uint[] GetRecordNumbers (BoExpression expression)
    {
      uint[] recordNr             = null;
      if (expression.Root != null && expression.Root is BoExpressionLogical)
      {
        BoExpressionLogical lOp = expression.Root as BoExpressionLogical;
        if (lOp != null && lOp.Kind == PrireLin.DataTypes.EC.Enumerations.BoExpressionLogicalKind.and)
        {
          // Hier sind mehrere logische Operationen m√∂glich !!!!
          // ArrayList als Rockgabewert f√ºr die Methode bestimmen.
          ArrayList result        = new ArrayList ();

          // F¸r alle Operanten pruefen, ob es Ober- oder Unterebene sind.
          foreach (BoExpressionNode operand in lOp.Operands)
          {
            // Nur Oder-Verknuepfungen zulassen.
            if (operand is BoExpressionLogical)
            {
              BoExpressionLogical subOp = operand as BoExpressionLogical;
              if (subOp != null && subOp.Kind == PrireLin.DataTypes.EC.Enumerations.BoExpressionLogicalKind.or)
              {

                // Auf der Unterebene mÅssen mindestens ein relationaler Operator bestimmt werden.
                int opCounter           = 0;

                //
                // opCounter
                //  0 = No Value
                //  1 = >= Value
                //  2 = <= Value
                //

                I32Value    from = null;
                I32Value    to   = null;

                foreach (BoExpressionNode subOperand in subOp.Operands)
                {
                  BoExpressionRelational sOp = (BoExpressionRelational) subOperand;
                  switch (++opCounter)
                  {
                    case 1:
                      if (sOp.Operand1 is BoExpressionRecordNumber && sOp.Kind == PrireLin.DataTypes.EC.Enumerations.BoExpressionRelationalKind.greater_or_equal)
                      {
                        BoExpressionVariable  variable = sOp.Operand2 as BoExpressionVariable;
                        if (variable != null)
                        {
                          from  = variable.Value as I32Value;
                        }
                      }
                      break;
                    case 2:
                      if (sOp.Operand1 is BoExpressionRecordNumber && sOp.Kind == PrireLin.DataTypes.EC.Enumerations.BoExpressionRelationalKind.less_or_equal)
                      {
                        BoExpressionVariable variable = sOp.Operand2 as BoExpressionVariable;
                        if (variable != null)
                        {
                          to  = variable.Value as I32Value;
                        }
                      }
                      opCounter = 0;
                      break;
                    default:
                      break;
                  }
                }

                // 1) Das Array um fehlende Eintr‰ge zu erweitern.
                if (from != null && to != null)
                {
                  for(int i = from.Value; i <= to.Value; i++)
                  {
                    uint recordNo   = Convert.ToUInt32(i);
                    if (!result.Contains(recordNo))
                    {
                      result.Add(recordNo);
                    }
                  }
                }
              }
            }
              // ... oder geht es ¸ber die Hauptebene ???
            else if (operand is BoExpressionRelational)
            {
              BoExpressionRelational subOp = operand as BoExpressionRelational;
              // Pruefen, ob Record-Nummer !!! und Gleich
              if (subOp != null && subOp.Operand1 is BoExpressionRecordNumber && subOp.Kind == PrireLin.DataTypes.EC.Enumerations.BoExpressionRelationalKind.equal)
              {
                BoExpressionVariable  variable = subOp.Operand2 as BoExpressionVariable;
                if (variable != null)
                {
                  I32Value value        = variable.Value as I32Value;
                  if (value != null)
                  {
                    uint recordNo       = Convert.ToUInt32(value.Value);
                    if (!result.Contains(recordNo))
                    {
                      result.Add(recordNo);
                    }
                  }
                }
              }
            }
          }

          // Umwandlung der Arraylist in einen Recordarray.
          if(result.Count > 0)
          {
            recordNr              = new uint[result.Count];
            recordNr.Initialize();
            result.CopyTo (recordNr, 0);
          }
        }
      }
      return recordNr;
    }

    #endregion

    private void ExportFileEdit_EditValueChanged(object sender, System.EventArgs e)
    {
      bool valid = !PrireLin.BaseLib.GUI.Core.GuiHelper.IsNullOrEmptyString(ExportFileEdit.Text);
      if (2 == RecordSetRadio.SelectedIndex)
      {
        valid = valid && (_Expression != null && _Expression.Root != null);
      }
      base.SetValidation(valid);
    }

    private void SelectButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
      {
        SelectButton_Click (null, null);
      }
    }

    private void SelectRecordsButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
      {
        SelectRecordsButton_Click (null, null);
      }
    }
  }
}
#pragma warning restore 1591
