/*
 * A modal dialog for the cyclic read settings: a cycle time, a conditional cycle time in seconds,
 * and an optional condition expression. On load it locks itself and asks the model to load. When
 * the model raises its finished event, the dialog fills the fields, unlocks, and snapshots the
 * values for Undo. Each text edit is copied straight into the model. OK checks the model's
 * validation flags, takes the expression from the condition control when evaluation is on, and
 * calls CanClose. The dialog only closes with OK once the model's write-finished event reports
 * success.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CoDIA.Infrastructure.Localization;
using PrireLin.BaseLib.GUI.Dialogs;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;
using static DorsaLix.GUI.EnvelopeCurveResources;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.GUI.PresentationModel;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.Presentation.Dialogs
{
	/// <summary>
	/// Summary description for EnvelopeCurveCyclicReadSettingsDialog.
	/// </summary>
	public class EnvelopeCurveCyclicReadSettingsDialog : PrireLinBaseDialog, IPresentationCyclicReadSettingsDialog
	{
		private DevExpress.XtraEditors.TextEdit CondTimeEdit;
		private DevExpress.XtraEditors.TextEdit TimeEdit;
		private DevExpress.XtraEditors.CheckEdit EvaluateCheck;
		private DevExpress.XtraEditors.SimpleButton OKButton;
		private DevExpress.XtraEditors.GroupControl groupControlTime;
		private DevExpress.XtraEditors.LabelControl labelControlConditionalUnit;
		private DevExpress.XtraEditors.LabelControl labelControlTimeUnit;
		private DevExpress.XtraEditors.LabelControl labelControlConditional;
		private DevExpress.XtraEditors.LabelControl labelControlTime;
		private DevExpress.XtraEditors.GroupControl groupControlConditions;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private Presentation.Controls.EnvelopeCurveParameterCondition envelopeCurveParameterCondition1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Model that holds both time texts and does the loading, checking and writing; its two
		/// events drive the fill and the close of this dialog.
		/// </summary>
		private EnvelopeCurveCyclicReadSettingsModel _Data;
		/// <summary>
		/// _EvaluateCheck, _CondTimeEdit and _TimeEdit form the snapshot taken by RecoverParameter
		/// after loading, which Undo writes back when the dialog did not end with OK.
		/// </summary>
		private bool _EvaluateCheck = false;
		/// <summary>
		/// Callers read and write the condition state through these two fields. They seed the
		/// condition control and the check box on load. openConditions is refreshed on every OK
		/// press, expression only when the condition control confirms.
		/// </summary>
		private BoExpression expression;
		private bool openConditions = false;
		private string _CondTimeEdit;
		private string _TimeEdit;

		#region Constructor and dispose

		/// <summary>
		/// Subscribes to the model events before InitializeComponent, then gives the condition
		/// control its owner and this dialog. The model gets the user interaction proxy as its
		/// owner.
		/// </summary>
		public EnvelopeCurveCyclicReadSettingsDialog(IPresentationBase presentation) : base(presentation)
		{
			_Data = new EnvelopeCurveCyclicReadSettingsModel();
			if(_Data != null)
			{
				_Data.OnWriteParametersEvent += new System.EventHandler(OnWriteParameterFinishedEvent);
				_Data.CyclicReadSettingsFinishedEvent += new System.EventHandler(OnCyclicReadSettingsFinishedEvent);
			}
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			if(envelopeCurveParameterCondition1 != null)
			{
				envelopeCurveParameterCondition1.Owner = presentation;
				envelopeCurveParameterCondition1.PresentationDialog = this;
			}
			if(_Data != null)
				_Data.Owner = presentation.UserInteractionProxy;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Detaches both model handlers so the model no longer calls into this form once it is
			// disposed.
			if(disposing)
			{
				_Data.OnWriteParametersEvent -= new System.EventHandler(OnWriteParameterFinishedEvent);
				_Data.CyclicReadSettingsFinishedEvent -= new System.EventHandler(OnCyclicReadSettingsFinishedEvent);
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		
		#endregion 

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControlTime = new DevExpress.XtraEditors.GroupControl();
			this.labelControlConditionalUnit = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTimeUnit = new DevExpress.XtraEditors.LabelControl();
			this.CondTimeEdit = new DevExpress.XtraEditors.TextEdit();
			this.TimeEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelControlConditional = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
			this.groupControlConditions = new DevExpress.XtraEditors.GroupControl();
			this.envelopeCurveParameterCondition1 = new DorsaLix.GUI.Presentation.Controls.EnvelopeCurveParameterCondition();
			this.EvaluateCheck = new DevExpress.XtraEditors.CheckEdit();
			this.OKButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControlTime)).BeginInit();
			this.groupControlTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CondTimeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlConditions)).BeginInit();
			this.groupControlConditions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EvaluateCheck.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlTime
			// 
			this.groupControlTime.Controls.Add(this.labelControlConditionalUnit);
			this.groupControlTime.Controls.Add(this.labelControlTimeUnit);
			this.groupControlTime.Controls.Add(this.CondTimeEdit);
			this.groupControlTime.Controls.Add(this.TimeEdit);
			this.groupControlTime.Controls.Add(this.labelControlConditional);
			this.groupControlTime.Controls.Add(this.labelControlTime);
			this.groupControlTime.Location = new System.Drawing.Point(0, 0);
			this.groupControlTime.Name = "groupControlTime";
			this.groupControlTime.Size = new System.Drawing.Size(307, 98);
			this.groupControlTime.TabIndex = 0;
			this.groupControlTime.Text = "Cycle Time";
			// 
			// labelControlConditionalUnit
			// 
			this.labelControlConditionalUnit.Location = new System.Drawing.Point(264, 66);
			this.labelControlConditionalUnit.Name = "labelControlConditionalUnit";
			this.labelControlConditionalUnit.Size = new System.Drawing.Size(24, 14);
			this.labelControlConditionalUnit.TabIndex = 5;
			this.labelControlConditionalUnit.Text = "sec.";
			// 
			// labelControlTimeUnit
			// 
			this.labelControlTimeUnit.Location = new System.Drawing.Point(264, 34);
			this.labelControlTimeUnit.Name = "labelControlTimeUnit";
			this.labelControlTimeUnit.Size = new System.Drawing.Size(24, 14);
			this.labelControlTimeUnit.TabIndex = 2;
			this.labelControlTimeUnit.Text = "sec.";
			// 
			// CondTimeEdit
			// 
			this.CondTimeEdit.Enabled = false;
			this.CondTimeEdit.Location = new System.Drawing.Point(112, 64);
			this.CondTimeEdit.Name = "CondTimeEdit";
			this.CondTimeEdit.Properties.Mask.EditMask = "\\d+";
			this.CondTimeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.CondTimeEdit.Properties.NullText = "0";
			this.CondTimeEdit.Size = new System.Drawing.Size(144, 20);
			this.CondTimeEdit.TabIndex = 4;
			this.CondTimeEdit.EditValueChanged += new System.EventHandler(this.CondTimeEdit_EditValueChanged);
			// 
			// TimeEdit
			// 
			this.TimeEdit.Location = new System.Drawing.Point(112, 32);
			this.TimeEdit.Name = "TimeEdit";
			this.TimeEdit.Properties.Mask.EditMask = "\\d+";
			this.TimeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TimeEdit.Properties.NullText = "0";
			this.TimeEdit.Size = new System.Drawing.Size(144, 20);
			this.TimeEdit.TabIndex = 1;
			this.TimeEdit.EditValueChanged += new System.EventHandler(this.TimeEdit_EditValueChanged);
			// 
			// labelControlConditional
			// 
			this.labelControlConditional.Location = new System.Drawing.Point(16, 66);
			this.labelControlConditional.Name = "labelControlConditional";
			this.labelControlConditional.Size = new System.Drawing.Size(96, 14);
			this.labelControlConditional.TabIndex = 3;
			this.labelControlConditional.Text = "Conditional time:";
			// 
			// labelControlTime
			// 
			this.labelControlTime.Location = new System.Drawing.Point(16, 34);
			this.labelControlTime.Name = "labelControlTime";
			this.labelControlTime.Size = new System.Drawing.Size(64, 16);
			this.labelControlTime.TabIndex = 0;
			this.labelControlTime.Text = "Time:";
			// 
			// groupControlConditions
			// 
			this.groupControlConditions.Controls.Add(this.envelopeCurveParameterCondition1);
			this.groupControlConditions.Controls.Add(this.EvaluateCheck);
			this.groupControlConditions.Location = new System.Drawing.Point(0, 98);
			this.groupControlConditions.Name = "groupControlConditions";
			this.groupControlConditions.Size = new System.Drawing.Size(307, 226);
			this.groupControlConditions.TabIndex = 1;
			this.groupControlConditions.Text = "Conditions";
			// 
			// envelopeCurveParameterCondition1
			// 
			this.envelopeCurveParameterCondition1.Location = new System.Drawing.Point(16, 64);
			this.envelopeCurveParameterCondition1.Name = "envelopeCurveParameterCondition1";
			this.envelopeCurveParameterCondition1.Owner = null;
			this.envelopeCurveParameterCondition1.PresentationDialog = null;
			this.envelopeCurveParameterCondition1.Size = new System.Drawing.Size(280, 152);
			this.envelopeCurveParameterCondition1.TabIndex = 1;
			// 
			// EvaluateCheck
			// 
			this.EvaluateCheck.Location = new System.Drawing.Point(16, 32);
			this.EvaluateCheck.Name = "EvaluateCheck";
			this.EvaluateCheck.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.EvaluateCheck.Properties.Appearance.Options.UseBackColor = true;
			this.EvaluateCheck.Properties.Caption = "Evaluate condition";
			this.EvaluateCheck.Size = new System.Drawing.Size(280, 19);
			this.EvaluateCheck.TabIndex = 0;
			this.EvaluateCheck.CheckedChanged += new System.EventHandler(this.EvaluateCheck_CheckedChanged);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(120, 328);
			this.OKButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.OKButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(80, 23);
			this.OKButton.TabIndex = 2;
			this.OKButton.Text = "&OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(216, 328);
			this.cancelButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// EnvelopeCurveCyclicReadSettingsDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(306, 359);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.groupControlConditions);
			this.Controls.Add(this.groupControlTime);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "EnvelopeCurveCyclicReadSettingsDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Cyclic Read Settings";
			((System.ComponentModel.ISupportInitialize)(this.groupControlTime)).EndInit();
			this.groupControlTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CondTimeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlConditions)).EndInit();
			this.groupControlConditions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.EvaluateCheck.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Virtual functions from PrireLinBaseDialog

		/// <summary>
		/// The Lock here is paired with the Unlock in OnCyclicReadSettingsFinishedEvent, so the
		/// dialog stays locked until the model reports that loading has finished.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if(_Data != null)
			{
				Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(Localization.MessageBoxes.Errors.ResponseError));
				// Called with null to start loading; the device answer comes back through
				// OnUpdateUI with ClientRefId 1046 (it may come before this call returns).
				_Data.InitializeModel(null);
			}
		}

		/// <summary>
		/// Enter on Cancel cancels. Enter with no button, or on OK, acts as an OK click only when
		/// OK is enabled and visible. Otherwise the base result is returned unchanged.
		/// </summary>
		protected override bool OnPressEnter(BaseButton button)
		{
			bool ret = base.OnPressEnter(button);
			if(button != null && button.Handle == cancelButton.Handle)
			{
				ret = true;
				CancelButton_Click(null, null);
			}
			else if(button == null || button.Handle == OKButton.Handle)
			{
				if(OKButton.Enabled && OKButton.Visible)
				{
					ret = true;
					OKButton_Click(null, null);
				}
			}
			return ret;
		}
		
		protected override LocalizedString OnGetTitle()
		{
			return GUInterface.Dialogs.Title.CyclicReadSettings;
		}

		/// <summary>
		/// Restores the snapshot from RecoverParameter unless the result is OK. Assigning the texts
		/// raises EditValueChanged, which also pushes the old values back into the model.
		/// </summary>
		protected override bool Undo()
		{
			if(DialogResult != DialogResult.OK)
			{
				CondTimeEdit.Text = _CondTimeEdit;
				TimeEdit.Text = _TimeEdit;
				EvaluateCheck.Checked = _EvaluateCheck;
			}
			return base.Undo();
		}
		#endregion 

		/// <summary>
		/// Routes replies by ClientRefId: parameter-id results go to the condition control, cyclic
		/// read settings go to the model, and anything else goes to the base class.
		/// </summary>
		protected override void OnUpdateUI(object sender, PrireLin.BaseLib.GUI.Core.Interfaces.UpdateEventArgsBase args)
		{
			switch(args.ClientRefId)
			{
				case (int)EnvelopeCurveGUIActionIds.GetBoParameterIdSetValue:
				{
					envelopeCurveParameterCondition1.Update((DorsaLix.GUI.Core.Interfaces.CustomParametersEventArgs)args);
					break;
				}
				case (int)EnvelopeCurveGUIActionIds.GetBoCyclicReadSettingsValue:
				{
					_Data.InitializeModel((DorsaLix.GUI.Core.Interfaces.CyclicReadSettingsEventArgs)args);
					break;
				}
				default:
				{
					base.OnUpdateUI(sender, args);
					break;
				}
			}
		}

		#region IPresentationCyclicReadSettingsDialog members

		public bool OpenConditions
		{
			get{ return openConditions; }
			set{ openConditions = value; }
		}
		
		public BoExpression Expression
		{
			get{ return expression; }
			set{ expression = value; }
		}
		
		/// <summary>
		/// Replaces the designer's English texts with strings from the given resource manager.
		/// </summary>
		public void SetLanguage(IResourceManager resourceManager, System.Globalization.CultureInfo cultureInfo)
		{
			this.groupControlTime.Text = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.CycleTimeGroupLabel);
			this.labelControlTime.Text = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.CycleTimeLabel);
			this.labelControlTimeUnit.Text = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.CycleTimeUnit);
			this.labelControlConditional.Text = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.ConditionTimeLabel);
			this.labelControlConditionalUnit.Text = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.ConditionTimeUnit);
			this.groupControlConditions.Text = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.ConditionGroupLabel);
			this.EvaluateCheck.Properties.Caption = resourceManager.GetString(GUInterface.Dialogs.CyclicReadSettings.EvalConditionLabel);
			this.OKButton.Text = resourceManager.GetString(GUInterface.Dialogs.Buttons.Ok);
			this.cancelButton.Text = resourceManager.GetString(GUInterface.Dialogs.Buttons.Cancel);
		}
		#endregion 

		#region Private methods

		/// <summary>
		/// Called once after loading, so the saved values are the loaded state that Undo returns
		/// to.
		/// </summary>
		private void RecoverParameter()
		{
			_EvaluateCheck = EvaluateCheck.Checked;
			_CondTimeEdit = CondTimeEdit.Text;
			_TimeEdit = TimeEdit.Text;
		}
		#endregion 

		#region Event handlers

		/// <summary>
		/// Setting the texts also runs the EditValueChanged handlers, which write the same values
		/// back into the model.
		/// </summary>
		private void OnCyclicReadSettingsFinishedEvent(object sender, EventArgs e)
		{
			TimeEdit.Text = _Data.CycleTime;
			CondTimeEdit.Text = _Data.ConditionalCycleTime;
			Unlock();
			// Set before the check, whose Init may fill the rows from it before returning.
			envelopeCurveParameterCondition1.Expression = expression;
			// If the value changes, this raises EvaluateCheck_CheckedChanged, which enables the
			// condition control or runs its first Init.
			EvaluateCheck.Checked = openConditions;
			RecoverParameter();
			// CondTimeEdit is set here as well because CheckedChanged does not fire when
			// openConditions equals the current state.
			if(EvaluateCheck.Checked)
			{
				CondTimeEdit.Enabled = true;				
				envelopeCurveParameterCondition1.Expression = expression;
			}
			else
			{
				CondTimeEdit.Enabled = false;
			}
			TimeEdit.Select();
			TimeEdit.Focus();
		}

		/// <summary>
		/// Closes with OK only when the model reports success. On failure the dialog stays open
		/// with the user's entries.
		/// </summary>
		private void OnWriteParameterFinishedEvent(object sender, EventArgs e)
		{
			if(_Data != null && _Data.Exception.IsSuccess())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// The condition control is set up lazily: Init runs the first time evaluation is switched
		/// on, and afterwards the check only toggles Enable. Unchecking before any Init leaves the
		/// control untouched.
		/// </summary>
		private void EvaluateCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			DevExpress.XtraEditors.CheckEdit o = (DevExpress.XtraEditors.CheckEdit)sender;
			bool enable = false;
			if(o.Checked)
				enable = true;

			CondTimeEdit.Enabled = enable;
			if(envelopeCurveParameterCondition1.IsInitialized)
			{				
				envelopeCurveParameterCondition1.Enable = enable;
			}
			else
			{
				if(enable)
					envelopeCurveParameterCondition1.Init();
			}
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// Resetting to None keeps the form open on this click, so closing happens only through
			// OnWriteParameterFinishedEvent or Cancel.
			DialogResult = DialogResult.None;
			openConditions = EvaluateCheck.Checked;
			if(_Data != null)
			{
				// A failed cycle time check focuses TimeEdit, and a failed conditional check
				// focuses CondTimeEdit. With evaluation on, CanClose runs only after the condition
				// control's own DialogResult is OK. The expression is copied into the model and
				// the dialog first.
				if(_Data.CycleTimeChecked)
				{
					if(EvaluateCheck.Checked)
					{
						if(_Data.ConditionalCycleTimeChecked)
						{
							if(envelopeCurveParameterCondition1 != null)
							{
								if(DialogResult.OK == envelopeCurveParameterCondition1.DialogResult())
								{
									_Data.Expression = envelopeCurveParameterCondition1.Expression;
									expression = envelopeCurveParameterCondition1.Expression;
									_Data.CanClose(EvaluateCheck.Checked);
								}
							}
						}
						else
						{
							CondTimeEdit.Focus();
							return;
						}
					}
					else
					{
						_Data.CanClose(EvaluateCheck.Checked);
					}
				}
				else
				{
					TimeEdit.Focus();
				}
			}
		}

		/// <summary>
		/// Closes without calling CanClose, so nothing is written for this press.
		/// </summary>
		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Copies the raw text on every edit so the model's checks see the current contents. The
		/// mask allows only digits, and NullText shows 0 when the box is empty.
		/// </summary>
		private void TimeEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			_Data.CycleTime = TimeEdit.Text;
		}

		private void CondTimeEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			_Data.ConditionalCycleTime = CondTimeEdit.Text;
		}
		#endregion 
	}
}
