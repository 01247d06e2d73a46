/*
 * A modal DevExpress dialog for editing a diagram's zoom area (X and Y lower and upper bounds) and
 * an optional user-defined grid (X and Y position and distance), with every value held in spin
 * editors. The caller fills it through the interface properties (CurrentDisplayRange,
 * GridSettings, IsUsingCustomGridRange, XUnit, YUnit) and reads the same properties back after the
 * dialog closes with OK. The "User defined" check box turns the four grid editors on or off. The
 * OK path, reached by the button or by Enter through OnPressEnter, checks the ranges against the
 * class constants and closes the dialog only when every check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using CoDIA.Infrastructure.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.GUI.Dialogs;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;
using DorsaLix.GUI;

namespace DorsaLix.GUI.Presentation.Dialogs
{
  /// <summary>
  /// Summary description for EnvelopeCurveZoomAndGridSettingsDialog.
  /// </summary>
  public class EnvelopeCurveZoomAndGridSettingsDialog : 
    PrireLinBaseDialog, 
    IPresentationZoomAndGridSettingsDialog
  {
    #region Constants

    /// <summary>
    /// These are span limits for OKButton_Click: Upper minus Lower must lie between Min and Max on
    /// each axis, and a user-defined grid distance is checked only against Min. For example, X 10
    /// to 10.005 gives a span of 0.005, which is below 0.01 and is rejected.
    /// </summary>
    private const float MinYResulotion = 0.01f;
    private const float MaxYResulotion = 10000.00f;
    private const float MinXResulotion = 0.01f;
    private const float MaxXResulotion = 1000000.00f;

    #endregion
    private DevExpress.XtraEditors.SpinEdit SetZoomYMaxEdit;
    private DevExpress.XtraEditors.SpinEdit SetZoomYMinEdit;
    private DevExpress.XtraEditors.SpinEdit SetZoomXMaxEdit;
    private DevExpress.XtraEditors.SpinEdit SetZoomXMinEdit;
    private DevExpress.XtraEditors.SpinEdit SetGridYDistanceEdit;
    private DevExpress.XtraEditors.SpinEdit SetGridXDistanceEdit;
    private DevExpress.XtraEditors.SpinEdit SetGridYPosEdit;
    private DevExpress.XtraEditors.SpinEdit SetGridXPosEdit;
    private DevExpress.XtraEditors.SimpleButton OKButton;
    /// <summary>
    /// Re-entry guard for OKButton_Click: it is set while a validation runs and cleared at its end,
    /// so a nested call returns at once.
    /// </summary>
    private bool _OKButtonClickActive = false;
    private DevExpress.XtraEditors.CheckEdit SetGridUserDefinedCheck;
    /// <summary>
    /// Starts false. The CurrentDisplayRange getter sets it to true, and no code shown here sets it
    /// back to false.
    /// </summary>
    private bool _HasCurrentDisplayRangeChanged;
    private LabelControl labelZoomYMaxUnit;
    private LabelControl labelZoomXMaxUnit;
    private LabelControl labelZoomXMinUnit;
    private LabelControl labelZoomYMinUnit;
    private LabelControl labelGridYDistanceEditUnit;
    private LabelControl labelGridXDistanceEditUnit;
    private LabelControl labelGridYPosEditUnit;
    private LabelControl labelGridXPosEditUnit;
    private GroupControl groupControlZoom;
    private LabelControl labelYMax;
    private LabelControl labelXMax;
    private LabelControl labelYMin;
    private LabelControl labelXMin;
    private GroupControl groupControlGrid;
    private LabelControl labelXPos;
    private LabelControl labelYDist;
    private LabelControl labelXDist;
    private LabelControl labelYPos;
    private SimpleButton cancelButton;



    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// The presentation is handed to the base dialog, then the designer builds the controls.
    /// </summary>
    public EnvelopeCurveZoomAndGridSettingsDialog(IPresentationBase presentation)
      : base(presentation)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are disposed only on an explicit Dispose, not from the finalizer.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Ensure to give focus to control on form load.
      // This is done because otherwise (when using a DevExpress edit control) 
      // the form isn't preset changes made to it afterwards.
      this.SetZoomXMinEdit.Select();
      this.SetZoomXMinEdit.Focus();
    }

    /// <summary>
    /// The result starts as the base handling. Cancel is matched by window handle and always counts
    /// as handled. A null button or the OK button runs the OK logic only when OK is enabled and
    /// visible, and any other button keeps the base result.
    /// </summary>
    protected override bool OnPressEnter(BaseButton button)
    {
      bool rv = base.OnPressEnter(button);
      if ((button != null) && (button.Handle == this.cancelButton.Handle))
      {
        rv = true;
        this.CancelButton_Click(null, null);
      }
      else if ((button == null) || (button.Handle == this.OKButton.Handle))
      {
        if ((this.OKButton.Enabled) && (this.OKButton.Visible))
        {
          rv = true;
          this.OKButton_Click(null, null);
        }
      }
      return rv;
    }

    /// <summary>
    /// The dialog title comes from the localized resources, not from the designer Text.
    /// </summary>
    protected override LocalizedString OnGetTitle()
    {
      return EnvelopeCurveResources.GUInterface.Dialogs.Title.ZoomGridSettings;
    }

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupControlZoom = new DevExpress.XtraEditors.GroupControl();
      this.labelYMax = new DevExpress.XtraEditors.LabelControl();
      this.labelXMax = new DevExpress.XtraEditors.LabelControl();
      this.labelZoomYMaxUnit = new DevExpress.XtraEditors.LabelControl();
      this.SetZoomYMaxEdit = new DevExpress.XtraEditors.SpinEdit();
      this.SetZoomYMinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelYMin = new DevExpress.XtraEditors.LabelControl();
      this.labelZoomXMaxUnit = new DevExpress.XtraEditors.LabelControl();
      this.SetZoomXMaxEdit = new DevExpress.XtraEditors.SpinEdit();
      this.SetZoomXMinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelXMin = new DevExpress.XtraEditors.LabelControl();
      this.labelZoomXMinUnit = new DevExpress.XtraEditors.LabelControl();
      this.labelZoomYMinUnit = new DevExpress.XtraEditors.LabelControl();
      this.groupControlGrid = new DevExpress.XtraEditors.GroupControl();
      this.labelGridYDistanceEditUnit = new DevExpress.XtraEditors.LabelControl();
      this.SetGridYDistanceEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelYDist = new DevExpress.XtraEditors.LabelControl();
      this.labelGridXDistanceEditUnit = new DevExpress.XtraEditors.LabelControl();
      this.SetGridXDistanceEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelXDist = new DevExpress.XtraEditors.LabelControl();
      this.labelYPos = new DevExpress.XtraEditors.LabelControl();
      this.SetGridYPosEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelGridYPosEditUnit = new DevExpress.XtraEditors.LabelControl();
      this.SetGridXPosEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelGridXPosEditUnit = new DevExpress.XtraEditors.LabelControl();
      this.SetGridUserDefinedCheck = new DevExpress.XtraEditors.CheckEdit();
      this.labelXPos = new DevExpress.XtraEditors.LabelControl();
      this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
      this.OKButton = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlZoom)).BeginInit();
      this.groupControlZoom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomYMaxEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomYMinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomXMaxEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomXMinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlGrid)).BeginInit();
      this.groupControlGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridYDistanceEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridXDistanceEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridYPosEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridXPosEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridUserDefinedCheck.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // groupControlZoom
      // 
      this.groupControlZoom.Controls.Add(this.labelYMax);
      this.groupControlZoom.Controls.Add(this.labelXMax);
      this.groupControlZoom.Controls.Add(this.labelZoomYMaxUnit);
      this.groupControlZoom.Controls.Add(this.SetZoomYMaxEdit);
      this.groupControlZoom.Controls.Add(this.SetZoomYMinEdit);
      this.groupControlZoom.Controls.Add(this.labelYMin);
      this.groupControlZoom.Controls.Add(this.labelZoomXMaxUnit);
      this.groupControlZoom.Controls.Add(this.SetZoomXMaxEdit);
      this.groupControlZoom.Controls.Add(this.SetZoomXMinEdit);
      this.groupControlZoom.Controls.Add(this.labelXMin);
      this.groupControlZoom.Controls.Add(this.labelZoomXMinUnit);
      this.groupControlZoom.Controls.Add(this.labelZoomYMinUnit);
      this.groupControlZoom.Location = new System.Drawing.Point(0, 0);
      this.groupControlZoom.Name = "groupControlZoom";
      this.groupControlZoom.Size = new System.Drawing.Size(440, 96);
      this.groupControlZoom.TabIndex = 0;
      this.groupControlZoom.Text = "Zoom Area";
      // 
      // labelYMax
      // 
      this.labelYMax.Location = new System.Drawing.Point(216, 66);
      this.labelYMax.Name = "labelYMax";
      this.labelYMax.Size = new System.Drawing.Size(72, 16);
      this.labelYMax.TabIndex = 9;
      this.labelYMax.Text = "Y Max:";
      // 
      // labelXMax
      // 
      this.labelXMax.Location = new System.Drawing.Point(216, 34);
      this.labelXMax.Name = "labelXMax";
      this.labelXMax.Size = new System.Drawing.Size(72, 16);
      this.labelXMax.TabIndex = 3;
      this.labelXMax.Text = "X Max:";
      // 
      // labelZoomYMaxUnit
      // 
      this.labelZoomYMaxUnit.Location = new System.Drawing.Point(400, 66);
      this.labelZoomYMaxUnit.Name = "labelZoomYMaxUnit";
      this.labelZoomYMaxUnit.Size = new System.Drawing.Size(32, 16);
      this.labelZoomYMaxUnit.TabIndex = 11;
      this.labelZoomYMaxUnit.Text = "[dB]";
      // 
      // SetZoomYMaxEdit
      // 
      this.SetZoomYMaxEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetZoomYMaxEdit.Location = new System.Drawing.Point(304, 64);
      this.SetZoomYMaxEdit.Name = "SetZoomYMaxEdit";
      this.SetZoomYMaxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetZoomYMaxEdit.Properties.Mask.EditMask = "f";
      this.SetZoomYMaxEdit.Size = new System.Drawing.Size(88, 20);
      this.SetZoomYMaxEdit.TabIndex = 10;
      // 
      // SetZoomYMinEdit
      // 
      this.SetZoomYMinEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetZoomYMinEdit.Location = new System.Drawing.Point(80, 64);
      this.SetZoomYMinEdit.Name = "SetZoomYMinEdit";
      this.SetZoomYMinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetZoomYMinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.SetZoomYMinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.SetZoomYMinEdit.Properties.Mask.EditMask = "f";
      this.SetZoomYMinEdit.Size = new System.Drawing.Size(88, 20);
      this.SetZoomYMinEdit.TabIndex = 7;
      // 
      // labelYMin
      // 
      this.labelYMin.Location = new System.Drawing.Point(16, 66);
      this.labelYMin.Name = "labelYMin";
      this.labelYMin.Size = new System.Drawing.Size(56, 16);
      this.labelYMin.TabIndex = 6;
      this.labelYMin.Text = "Y Min:";
      // 
      // labelZoomXMaxUnit
      // 
      this.labelZoomXMaxUnit.Location = new System.Drawing.Point(400, 34);
      this.labelZoomXMaxUnit.Name = "labelZoomXMaxUnit";
      this.labelZoomXMaxUnit.Size = new System.Drawing.Size(32, 16);
      this.labelZoomXMaxUnit.TabIndex = 5;
      this.labelZoomXMaxUnit.Text = "[m]";
      // 
      // SetZoomXMaxEdit
      // 
      this.SetZoomXMaxEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetZoomXMaxEdit.Location = new System.Drawing.Point(304, 32);
      this.SetZoomXMaxEdit.Name = "SetZoomXMaxEdit";
      this.SetZoomXMaxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetZoomXMaxEdit.Properties.Mask.EditMask = "f";
      this.SetZoomXMaxEdit.Size = new System.Drawing.Size(88, 20);
      this.SetZoomXMaxEdit.TabIndex = 4;
      // 
      // SetZoomXMinEdit
      // 
      this.SetZoomXMinEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetZoomXMinEdit.Location = new System.Drawing.Point(80, 32);
      this.SetZoomXMinEdit.Name = "SetZoomXMinEdit";
      this.SetZoomXMinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetZoomXMinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.SetZoomXMinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.SetZoomXMinEdit.Properties.Mask.EditMask = "f";
      this.SetZoomXMinEdit.Size = new System.Drawing.Size(88, 20);
      this.SetZoomXMinEdit.TabIndex = 1;
      // 
      // labelXMin
      // 
      this.labelXMin.Location = new System.Drawing.Point(16, 34);
      this.labelXMin.Name = "labelXMin";
      this.labelXMin.Size = new System.Drawing.Size(56, 16);
      this.labelXMin.TabIndex = 0;
      this.labelXMin.Text = "X Min:";
      // 
      // labelZoomXMinUnit
      // 
      this.labelZoomXMinUnit.Location = new System.Drawing.Point(176, 34);
      this.labelZoomXMinUnit.Name = "labelZoomXMinUnit";
      this.labelZoomXMinUnit.Size = new System.Drawing.Size(32, 16);
      this.labelZoomXMinUnit.TabIndex = 2;
      this.labelZoomXMinUnit.Text = "[m]";
      // 
      // labelZoomYMinUnit
      // 
      this.labelZoomYMinUnit.Location = new System.Drawing.Point(176, 66);
      this.labelZoomYMinUnit.Name = "labelZoomYMinUnit";
      this.labelZoomYMinUnit.Size = new System.Drawing.Size(32, 16);
      this.labelZoomYMinUnit.TabIndex = 8;
      this.labelZoomYMinUnit.Text = "[dB]";
      // 
      // groupControlGrid
      // 
      this.groupControlGrid.Controls.Add(this.SetGridUserDefinedCheck);
      this.groupControlGrid.Controls.Add(this.labelXPos);
      this.groupControlGrid.Controls.Add(this.labelGridYDistanceEditUnit);
      this.groupControlGrid.Controls.Add(this.SetGridYDistanceEdit);
      this.groupControlGrid.Controls.Add(this.labelYDist);
      this.groupControlGrid.Controls.Add(this.labelGridXDistanceEditUnit);
      this.groupControlGrid.Controls.Add(this.SetGridXDistanceEdit);
      this.groupControlGrid.Controls.Add(this.labelXDist);
      this.groupControlGrid.Controls.Add(this.labelYPos);
      this.groupControlGrid.Controls.Add(this.SetGridYPosEdit);
      this.groupControlGrid.Controls.Add(this.labelGridYPosEditUnit);
      this.groupControlGrid.Controls.Add(this.SetGridXPosEdit);
      this.groupControlGrid.Controls.Add(this.labelGridXPosEditUnit);
      this.groupControlGrid.Location = new System.Drawing.Point(0, 96);
      this.groupControlGrid.Name = "groupControlGrid";
      this.groupControlGrid.Size = new System.Drawing.Size(440, 128);
      this.groupControlGrid.TabIndex = 1;
      this.groupControlGrid.Text = "Grid";
      // 
      // labelGridYDistanceEditUnit
      // 
      this.labelGridYDistanceEditUnit.Location = new System.Drawing.Point(400, 98);
      this.labelGridYDistanceEditUnit.Name = "labelGridYDistanceEditUnit";
      this.labelGridYDistanceEditUnit.Size = new System.Drawing.Size(32, 16);
      this.labelGridYDistanceEditUnit.TabIndex = 12;
      this.labelGridYDistanceEditUnit.Text = "[dB]";
      // 
      // SetGridYDistanceEdit
      // 
      this.SetGridYDistanceEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetGridYDistanceEdit.Enabled = false;
      this.SetGridYDistanceEdit.Location = new System.Drawing.Point(304, 96);
      this.SetGridYDistanceEdit.Name = "SetGridYDistanceEdit";
      this.SetGridYDistanceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetGridYDistanceEdit.Properties.Mask.EditMask = "f";
      this.SetGridYDistanceEdit.Size = new System.Drawing.Size(88, 20);
      this.SetGridYDistanceEdit.TabIndex = 11;
      // 
      // labelYDist
      // 
      this.labelYDist.Location = new System.Drawing.Point(216, 98);
      this.labelYDist.Name = "labelYDist";
      this.labelYDist.Size = new System.Drawing.Size(80, 16);
      this.labelYDist.TabIndex = 10;
      this.labelYDist.Text = "Y Distance:";
      // 
      // labelGridXDistanceEditUnit
      // 
      this.labelGridXDistanceEditUnit.Location = new System.Drawing.Point(400, 66);
      this.labelGridXDistanceEditUnit.Name = "labelGridXDistanceEditUnit";
      this.labelGridXDistanceEditUnit.Size = new System.Drawing.Size(24, 16);
      this.labelGridXDistanceEditUnit.TabIndex = 6;
      this.labelGridXDistanceEditUnit.Text = "[m]";
      // 
      // SetGridXDistanceEdit
      // 
      this.SetGridXDistanceEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetGridXDistanceEdit.Enabled = false;
      this.SetGridXDistanceEdit.Location = new System.Drawing.Point(304, 64);
      this.SetGridXDistanceEdit.Name = "SetGridXDistanceEdit";
      this.SetGridXDistanceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetGridXDistanceEdit.Properties.Mask.EditMask = "f";
      this.SetGridXDistanceEdit.Size = new System.Drawing.Size(88, 20);
      this.SetGridXDistanceEdit.TabIndex = 5;
      // 
      // labelXDist
      // 
      this.labelXDist.Location = new System.Drawing.Point(216, 66);
      this.labelXDist.Name = "labelXDist";
      this.labelXDist.Size = new System.Drawing.Size(80, 16);
      this.labelXDist.TabIndex = 4;
      this.labelXDist.Text = "X Distance:";
      // 
      // labelYPos
      // 
      this.labelYPos.Location = new System.Drawing.Point(16, 98);
      this.labelYPos.Name = "labelYPos";
      this.labelYPos.Size = new System.Drawing.Size(56, 16);
      this.labelYPos.TabIndex = 7;
      this.labelYPos.Text = "Y Position:";
      // 
      // SetGridYPosEdit
      // 
      this.SetGridYPosEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetGridYPosEdit.Enabled = false;
      this.SetGridYPosEdit.Location = new System.Drawing.Point(80, 96);
      this.SetGridYPosEdit.Name = "SetGridYPosEdit";
      this.SetGridYPosEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetGridYPosEdit.Properties.Mask.EditMask = "f";
      this.SetGridYPosEdit.Size = new System.Drawing.Size(88, 20);
      this.SetGridYPosEdit.TabIndex = 8;
      // 
      // labelGridYPosEditUnit
      // 
      this.labelGridYPosEditUnit.Location = new System.Drawing.Point(176, 98);
      this.labelGridYPosEditUnit.Name = "labelGridYPosEditUnit";
      this.labelGridYPosEditUnit.Size = new System.Drawing.Size(32, 16);
      this.labelGridYPosEditUnit.TabIndex = 9;
      this.labelGridYPosEditUnit.Text = "[dB]";
      // 
      // SetGridXPosEdit
      // 
      this.SetGridXPosEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.SetGridXPosEdit.Enabled = false;
      this.SetGridXPosEdit.Location = new System.Drawing.Point(80, 64);
      this.SetGridXPosEdit.Name = "SetGridXPosEdit";
      this.SetGridXPosEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SetGridXPosEdit.Properties.Mask.EditMask = "f";
      this.SetGridXPosEdit.Size = new System.Drawing.Size(88, 20);
      this.SetGridXPosEdit.TabIndex = 2;
      // 
      // labelGridXPosEditUnit
      // 
      this.labelGridXPosEditUnit.Location = new System.Drawing.Point(176, 66);
      this.labelGridXPosEditUnit.Name = "labelGridXPosEditUnit";
      this.labelGridXPosEditUnit.Size = new System.Drawing.Size(32, 16);
      this.labelGridXPosEditUnit.TabIndex = 3;
      this.labelGridXPosEditUnit.Text = "[m]";
      // 
      // SetGridUserDefinedCheck
      // 
      this.SetGridUserDefinedCheck.Location = new System.Drawing.Point(16, 32);
      this.SetGridUserDefinedCheck.Name = "SetGridUserDefinedCheck";
      this.SetGridUserDefinedCheck.Properties.Caption = "User defined";
      this.SetGridUserDefinedCheck.Size = new System.Drawing.Size(168, 19);
      this.SetGridUserDefinedCheck.TabIndex = 0;
      this.SetGridUserDefinedCheck.CheckedChanged+= new EventHandler(SetGridUserDefinedCheck_CheckedChanged);
      // 
      // labelXPos
      // 
      this.labelXPos.Location = new System.Drawing.Point(16, 66);
      this.labelXPos.Name = "labelXPos";
      this.labelXPos.Size = new System.Drawing.Size(56, 16);
      this.labelXPos.TabIndex = 1;
      this.labelXPos.Text = "X Position:";
      // 
      // cancelButton
      // 
      this.cancelButton.Location = new System.Drawing.Point(336, 232);
      this.cancelButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(80, 23);
      this.cancelButton.TabIndex = 3;
      this.cancelButton.Text = "&Cancel";
      this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
      // 
      // OKButton
      // 
      this.OKButton.Location = new System.Drawing.Point(240, 232);
      this.OKButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.OKButton.LookAndFeel.UseDefaultLookAndFeel = false;
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(80, 23);
      this.OKButton.TabIndex = 2;
      this.OKButton.Text = "&OK";
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // EnvelopeCurveZoomAndGridSettingsDialog
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(432, 261);
      this.Controls.Add(this.OKButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.groupControlGrid);
      this.Controls.Add(this.groupControlZoom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.Name = "EnvelopeCurveZoomAndGridSettingsDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
      this.Text = "Zoom and Grid Settings";
      ((System.ComponentModel.ISupportInitialize)(this.groupControlZoom)).EndInit();
      this.groupControlZoom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomYMaxEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomYMinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomXMaxEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetZoomXMinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlGrid)).EndInit();
      this.groupControlGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.SetGridYDistanceEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridXDistanceEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridYPosEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridXPosEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SetGridUserDefinedCheck.Properties)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region IPresentationZoomAndGridSettingsDialog Members

    /// <summary>
    /// True once CurrentDisplayRange has been read, which includes the reads made by OK validation.
    /// </summary>
    public bool HasCurrentDisplayRangeChanged
    {
      get { return _HasCurrentDisplayRangeChanged; }
    }

    /// <summary>
    /// Write-only; the same text goes to all four X unit labels and replaces the designer default.
    /// </summary>
    public string XUnit
    {
      set
      {
        this.labelZoomXMaxUnit.Text = value;
        this.labelZoomXMinUnit.Text = value;
        this.labelGridXDistanceEditUnit.Text = value;
        this.labelGridXPosEditUnit.Text = value;
      }
    }

    /// <summary>
    /// Write-only; the same text goes to all four Y unit labels and replaces the designer default.
    /// </summary>
    public string YUnit
    {
      set
      {
        this.labelZoomYMaxUnit.Text = value;
        this.labelZoomYMinUnit.Text = value;
        this.labelGridYDistanceEditUnit.Text = value;
        this.labelGridYPosEditUnit.Text = value;
      }
    }

    /// <summary>
    /// Each get builds a new range from the spin editors, converting decimal to double to float.
    /// </summary>
    public DiagramDisplayRange CurrentDisplayRange
    {
      get
      {
        // Any read sets this flag, including each comparison in OKButton_Click.
        _HasCurrentDisplayRangeChanged = true;
        // The Level bounds are filled from the same X editors as the Echo bounds, so they always
        // equal them.
        return new DiagramDisplayRange()
        {
          EchoLower = (float)Convert.ToDouble(SetZoomXMinEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          EchoUpper = (float)Convert.ToDouble(SetZoomXMaxEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          AmplitudeLower = (float)Convert.ToDouble(SetZoomYMinEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          AmplitudeUpper = (float)Convert.ToDouble(SetZoomYMaxEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          LevelLower = (float)Convert.ToDouble(SetZoomXMinEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          LevelUpper = (float)Convert.ToDouble(SetZoomXMaxEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo)
        };
      }
      // Only the Echo and Amplitude bounds are applied, and the incoming Level values are not
      // used. Convert.ToDecimal throws OverflowException for a float outside decimal's range.
      set
      {
        SetZoomXMinEdit.Value = Convert.ToDecimal(value.EchoLower, 
          System.Globalization.NumberFormatInfo.InvariantInfo);
        SetZoomXMaxEdit.Value = Convert.ToDecimal(value.EchoUpper,
          System.Globalization.NumberFormatInfo.InvariantInfo);
        SetZoomYMinEdit.Value = Convert.ToDecimal(value.AmplitudeLower,
          System.Globalization.NumberFormatInfo.InvariantInfo);
        SetZoomYMaxEdit.Value = Convert.ToDecimal(value.AmplitudeUpper,
          System.Globalization.NumberFormatInfo.InvariantInfo);
      }
    }

    /// <summary>
    /// Each get returns a new grid settings object read from the four grid editors. LevelPos and
    /// LevelDist repeat the X position and distance.
    /// </summary>
    public DiagramGridSettings GridSettings
    {
      get
      {
        return new DiagramGridSettings()
        {
          EchoPos = (float)Convert.ToDouble(SetGridXPosEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          EchoDist = (float)Convert.ToDouble(SetGridXDistanceEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          AmplitudePos = (float)Convert.ToDouble(SetGridYPosEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          AmplitudeDist = (float)Convert.ToDouble(SetGridYDistanceEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          LevelPos = (float)Convert.ToDouble(SetGridXPosEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo),
          LevelDist = (float)Convert.ToDouble(SetGridXDistanceEdit.Value, System.Globalization.NumberFormatInfo.InvariantInfo)
        };
      }
      // Only the Echo and Amplitude members are written to the editors. This works even while the
      // editors are disabled.
      set
      {
        SetGridXPosEdit.Value = Convert.ToDecimal(value.EchoPos,
          System.Globalization.NumberFormatInfo.InvariantInfo);
        SetGridXDistanceEdit.Value = Convert.ToDecimal(value.EchoDist,
          System.Globalization.NumberFormatInfo.InvariantInfo);
        SetGridYPosEdit.Value = Convert.ToDecimal(value.AmplitudePos,
          System.Globalization.NumberFormatInfo.InvariantInfo);
        SetGridYDistanceEdit.Value = Convert.ToDecimal(value.AmplitudeDist,
          System.Globalization.NumberFormatInfo.InvariantInfo);
      }
    }

    /// <summary>
    /// Convert.ToBoolean on the enum gives false only for Unchecked (0), so Indeterminate also
    /// reads as true. Setting the value can raise CheckedChanged, which enables or disables the
    /// grid editors.
    /// </summary>
    public bool IsUsingCustomGridRange
    {
      get { return Convert.ToBoolean(this.SetGridUserDefinedCheck.CheckState); }
      set { this.SetGridUserDefinedCheck.CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
    }

    #endregion

    #region ISupportLanguage Members

    /// <summary>
    /// Replaces the designer's group, field and button texts with localized strings. The unit
    /// labels are left to XUnit and YUnit.
    /// </summary>
    public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
    {
			this.groupControlZoom.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.ZoomAreaGroupLabel);
      this.labelXMin.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.LowerXLabel);
      this.labelXMax.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.UpperXLabel);
      this.labelYMin.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.LowerYLabel);
      this.labelYMax.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.UpperYLabel);
   
      this.groupControlGrid.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.GridGroupLabel);
      this.SetGridUserDefinedCheck.Properties.Caption = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.UserDefinedLabel);
      this.labelXPos.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.PositionXLabel);
      this.labelXDist.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.DistanceXLabel);      

      this.labelYPos.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.PositionYLabel);
      this.labelYDist.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.GridSettings.DistanceYLabel);     

      this.OKButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
      this.cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
    }

    #endregion

    /// <summary>
    /// Acts only when a CheckEdit raised the event. The grid editors follow the check state,
    /// matching their disabled designer default when unchecked.
    /// </summary>
    private void SetGridUserDefinedCheck_CheckedChanged(object sender, EventArgs e)
    {
      CheckEdit senderObject = sender as CheckEdit;
      if (senderObject != null)
      {
        bool checkStatus = senderObject.Checked;
        SetGridXPosEdit.Enabled = checkStatus;
        SetGridXDistanceEdit.Enabled = checkStatus;
        SetGridYPosEdit.Enabled = checkStatus;
        SetGridYDistanceEdit.Enabled = checkStatus;
      }
    }

    /// <summary>
    /// DialogResult is reset to None first so the form stays open when a check fails.
    /// </summary>
    private void OKButton_Click(object sender, EventArgs e)
    {
      string errorMessage = string.Empty;
      bool settingsOK = false;

      DialogResult = DialogResult.None;
      
      if (_OKButtonClickActive == true)
        return;

      _OKButtonClickActive = true;
      
      // The checks run in order and the first failure sets the message. An inverted range, such as
      // Upper 5 and Lower 8 (span -3), fails as "too small". Each comparison rebuilds
      // CurrentDisplayRange from the editors.
      if (CurrentDisplayRange.EchoUpper - CurrentDisplayRange.EchoLower < MinXResulotion)
      {
        errorMessage = "Range in X direction is too small.";
      }
      else if (CurrentDisplayRange.EchoUpper - CurrentDisplayRange.EchoLower > MaxXResulotion)
      {
        errorMessage = "Range in X Direction is too large.";
      }
      else if (CurrentDisplayRange.AmplitudeUpper - CurrentDisplayRange.AmplitudeLower < MinYResulotion)
      {
        errorMessage = "Range in Y direction is too small.";
      }
      else if (CurrentDisplayRange.AmplitudeUpper - CurrentDisplayRange.AmplitudeLower > MaxYResulotion)
      {
        errorMessage = "Range in Y direction is too large.";
      }
      else if (this.SetGridUserDefinedCheck.CheckState == CheckState.Checked)
      {      
        if (GridSettings.EchoDist < MinXResulotion)
        {
          errorMessage = "Distance in X direction is too small.";
        }
        else if (GridSettings.AmplitudeDist < MinYResulotion)
        {
          errorMessage = "Distance in Y direction is too small.";
        }
        else
        {
          settingsOK = true;
        }
      }
      else
      {
        settingsOK = true;
      }

      // On failure a warning box shows the first message and the dialog stays open for correction.
      if (settingsOK == false)
      {
        MessageBox.Show(errorMessage, "Envelope Curve Editor",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        // OK is set before Close so the caller sees an accepted result.
        DialogResult = DialogResult.OK;
        this.Close();
      }

      // The guard is cleared on both paths so a later OK can validate again.
      _OKButtonClickActive = false;
    }

    /// <summary>
    /// Reached from the button or from OnPressEnter with null arguments, and in both cases it
    /// closes the dialog with Cancel.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }
  }
}
