/*
 * Shows and edits the read settings for envelope curves: a begin/end range, a resolution set on a
 * trackbar, and a checked list of curves. On load the dialog asks the user interaction proxy for
 * the current settings. The reply comes back through OnUpdateUI into OnInitialize, which fills the
 * controls. When the x unit changes, the two range edits initialize asynchronously, and the dialog
 * stays locked until both have reported to OnInitializeFinished, which counts them in
 * _InitControlCounter. OK and Read Now lock the dialog, copy the control values into the received
 * settings object and send a write request. On success OnWriteReadSettings closes the dialog with
 * OK; on failure it shows an error box, and OnError handles that box's reply.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Dialogs;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Services.Application.UserInteraction;
using MessagingService = CoDIA.Services.Application.UserInteraction.MessagingService;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DorsaLix.GUI;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.PresentationModel;
using DorsaLix.GUI.Presentation.Interfaces;
using DorsaLix.GUI.Presentation.Controls;

using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.BaseLib.GUI.Helper;

namespace DorsaLix.GUI.Presentation.Dialogs
{
    /// <summary>
    /// Summary for EnvelopeCurveReadSettingsDialog.
    /// 
    /// </summary>
    ///
    public class EnvelopeCurveReadSettingsDialog : PrireLinBaseDialog, IPresentationReadSettingsDialog
    {
        #region private fields

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Lower limit for the begin and end edits, in the units GUIHelper.GetValueInDistanceUnit
        /// converts from; OnInitializeFinished converts it to the current x unit before assigning
        /// Min.
        /// </summary>
        private static double RangeMin = -10.0;
        /// <summary>
        /// Upper limit for the begin and end edits, converted the same way before assigning Max.
        /// </summary>
        private static double RangeMax = 200.0;

        /// <summary>
        /// Passed along with the error message box and checked in OnError, so that only the reply
        /// to that box is acted on.
        /// </summary>
        private const int ErrorMessageBoxRequestId = 5;
        /// <summary>
        /// Request used in OnError to forward the failed write's exception to the error log once
        /// the user has answered the error box.
        /// </summary>
        private const int ShowExceptionRequestId = (int)PrireLin.BaseLib.GUI.PresentationModel.GUIRequestIDs.GUIReqId_UpdateErrorLog;

        /// <summary>
        /// X unit of the last settings received, null until the first successful reply.
        /// OnInitialize compares it with each new reply to decide whether the edits must be
        /// re-initialized, and OnInitializeFinished uses it to pick the display format.
        /// </summary>
        private string _XUnit;

        /// <summary>
        /// Set by WriteReadSettings before the request is sent, so it tells whether the latest
        /// write came from Read Now or from OK; OnLoad clears it.
        /// </summary>
        private bool _ReadNow = false;

        /// <summary>
        /// Number of range edits that have reported the end of initialization; the dialog unlocks
        /// when it reaches exactly 2.
        /// </summary>
        private int _InitControlCounter = 0;

        /// <summary>
        /// Settings from the last successful read reply; WriteReadSettings edits its Value in place
        /// and sends it back wrapped in a new value object.
        /// </summary>
        private IBoReadSettingsValue _ReadSettingsValue;

        // controls
        private DevExpress.XtraEditors.TrackBarControl trackBarControl1;
        /// <summary>
        /// Range end edit; its value is written to ReadRangeUpper.
        /// </summary>
        private CurveEditControl textEdit2;
        /// <summary>
        /// Range begin edit; its value is written to ReadRangeLower.
        /// </summary>
        private CurveEditControl textEdit1;
        private DevExpress.XtraEditors.GroupControl groupControlResolution;
        private DevExpress.XtraEditors.LabelControl labelControlHigh;
        private DevExpress.XtraEditors.LabelControl labelControlLow;
        private DevExpress.XtraEditors.GroupControl groupControlRange;
        private DevExpress.XtraEditors.LabelControl labelControlEndUnit;
        private DevExpress.XtraEditors.LabelControl labelControlEnd;
        private DevExpress.XtraEditors.LabelControl labelControlBeginUnit;
        private DevExpress.XtraEditors.LabelControl labelControlBegin;
        private DevExpress.XtraEditors.SimpleButton OKButton;
        private DevExpress.XtraEditors.SimpleButton ReadButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        /// <summary>
        /// One node per curve, whose check state is written back as the curve's selected flag.
        /// </summary>
        private EnvelopeCurveListControl checkedCurveListControl;
        #endregion


        #region Constructor

        public EnvelopeCurveReadSettingsDialog(IPresentationBase presentation) : base(presentation)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion


        #region PrireLinBaseDialog

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // reset init counter
            _ReadNow = false;
            // Cleared on every load so that counts left over from an earlier showing cannot unlock
            // the dialog early.
            _InitControlCounter = 0;

            this.checkedCurveListControl.RecalcLayout();

            // Requests the current settings; the reply arrives in OnUpdateUI with client reference
            // ReadReadSettings and is handled by OnInitialize.
            base.Presentation.UserInteractionProxy.SendMessage(
                base.Presentation,
                (int)RequestActions.ReadReadSettings,
                CoDIAException.Success,
                RequestActions.ReadReadSettings);
        }

        protected override bool OnPressEnter(BaseButton button)
        {
            // The base result is kept unless one of the dialog's own buttons takes the key.
            bool handled = base.OnPressEnter(button);
            if (button != null && button.Handle == this.cancelButton.Handle)
            {
                handled = true;
                CancelButton_Click(null, null);
            }
            else if (button != null && button.Handle == this.ReadButton.Handle)
            {
                handled = true;
                ReadButton_Click(null, null);
            }
            else if (button == null || button.Handle == this.OKButton.Handle)
            {
                // OKButton_Click does no validation of its own, so Enter only triggers it when
                // validation has left OK enabled and visible.
                if (this.OKButton.Enabled == true && this.OKButton.Visible == true)
                {
                    handled = true;
                    OKButton_Click(null, null);
                }
            }

            return handled;
        }

        protected override LocalizedString OnGetTitle()
        {
            // Title resource for the dialog.
            return DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Title.ReadSettings;
        }

        protected override void OnUpdateUI(object sender, PrireLin.BaseLib.GUI.Core.Interfaces.UpdateEventArgsBase args)
        {
            switch (args.ClientRefId)
            {
                case (int)RequestActions.ReadReadSettings:
                    // The cast assumes that the ReadReadSettings reply always carries
                    // ReadSettingsEventArgs; any other type throws here.
                    OnInitialize((ReadSettingsEventArgs)args);
                    break;

                default:
                    // Every other reply is left to the base dialog.
                    base.OnUpdateUI(sender, args);
                    break;
            }
        }
        #endregion


        #region Properties

        /// <summary>
        /// Lets the caller tell, after the dialog closes, whether the write was started with Read
        /// Now rather than OK.
        /// </summary>
        public bool ReadNow
        {
            get
            {
                return this._ReadNow;
            }
        }
        #endregion


        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControlResolution = new DevExpress.XtraEditors.GroupControl();
            this.labelControlHigh = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLow = new DevExpress.XtraEditors.LabelControl();
            this.trackBarControl1 = new DevExpress.XtraEditors.TrackBarControl();
            this.groupControlRange = new DevExpress.XtraEditors.GroupControl();
            this.labelControlEndUnit = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DorsaLix.GUI.Presentation.Controls.CurveEditControl();
            this.labelControlEnd = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBeginUnit = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DorsaLix.GUI.Presentation.Controls.CurveEditControl();
            this.labelControlBegin = new DevExpress.XtraEditors.LabelControl();
            this.OKButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.ReadButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkedCurveListControl = new DorsaLix.GUI.Presentation.Controls.EnvelopeCurveListControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResolution)).BeginInit();
            this.groupControlResolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRange)).BeginInit();
            this.groupControlRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCurveListControl)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlResolution
            // 
            this.groupControlResolution.Controls.Add(this.labelControlHigh);
            this.groupControlResolution.Controls.Add(this.labelControlLow);
            this.groupControlResolution.Controls.Add(this.trackBarControl1);
            this.groupControlResolution.Location = new System.Drawing.Point(0, 64);
            this.groupControlResolution.Name = "groupControlResolution";
            this.groupControlResolution.Size = new System.Drawing.Size(400, 88);
            this.groupControlResolution.TabIndex = 1;
            this.groupControlResolution.Text = "Resolution";
            // 
            // labelControlHigh
            // 
            this.labelControlHigh.Appearance.Options.UseTextOptions = true;
            this.labelControlHigh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlHigh.Location = new System.Drawing.Point(328, 64);
            this.labelControlHigh.Name = "labelControlHigh";
            this.labelControlHigh.Size = new System.Drawing.Size(40, 14);
            this.labelControlHigh.TabIndex = 2;
            this.labelControlHigh.Text = "High";
            // 
            // labelControlLow
            // 
            this.labelControlLow.Location = new System.Drawing.Point(24, 64);
            this.labelControlLow.Name = "labelControlLow";
            this.labelControlLow.Size = new System.Drawing.Size(40, 14);
            this.labelControlLow.TabIndex = 1;
            this.labelControlLow.Text = "Low";
            // 
            // trackBarControl1
            // 
            this.trackBarControl1.EditValue = null;
            this.trackBarControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.trackBarControl1.Location = new System.Drawing.Point(16, 24);
            this.trackBarControl1.Name = "trackBarControl1";
            this.trackBarControl1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.trackBarControl1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.trackBarControl1.Size = new System.Drawing.Size(360, 42);
            this.trackBarControl1.TabIndex = 0;
            this.trackBarControl1.Tag = "";
            // 
            // groupControlRange
            // 
            this.groupControlRange.Controls.Add(this.labelControlEndUnit);
            this.groupControlRange.Controls.Add(this.textEdit2);
            this.groupControlRange.Controls.Add(this.labelControlEnd);
            this.groupControlRange.Controls.Add(this.labelControlBeginUnit);
            this.groupControlRange.Controls.Add(this.textEdit1);
            this.groupControlRange.Controls.Add(this.labelControlBegin);
            this.groupControlRange.Location = new System.Drawing.Point(0, 0);
            this.groupControlRange.Name = "groupControlRange";
            this.groupControlRange.Size = new System.Drawing.Size(400, 63);
            this.groupControlRange.TabIndex = 0;
            this.groupControlRange.Text = "Range";
            // 
            // labelControlEndUnit
            // 
            this.labelControlEndUnit.Location = new System.Drawing.Point(336, 34);
            this.labelControlEndUnit.Name = "labelControlEndUnit";
            this.labelControlEndUnit.Size = new System.Drawing.Size(32, 16);
            this.labelControlEndUnit.TabIndex = 5;
            this.labelControlEndUnit.Text = "[m]";
            // 
            // textEdit2
            // 
            this.textEdit2.DockStyle = System.Windows.Forms.DockStyle.None;
            this.textEdit2.Location = new System.Drawing.Point(248, 32);
            this.textEdit2.Max = 0;
            this.textEdit2.Min = 0;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.Name = "fProperties";
            this.textEdit2.Size = new System.Drawing.Size(80, 20);
            this.textEdit2.TabIndex = 4;
            this.textEdit2.UserInterface = null;
            this.textEdit2.ValueFmt = null;
            this.textEdit2.ValidationUpdate += new ValidationEventHandler(this.OnValidationUpdate);
            // 
            // labelControlEnd
            // 
            this.labelControlEnd.Appearance.Options.UseTextOptions = true;
            this.labelControlEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlEnd.Location = new System.Drawing.Point(192, 34);
            this.labelControlEnd.Name = "labelControlEnd";
            this.labelControlEnd.Size = new System.Drawing.Size(48, 16);
            this.labelControlEnd.TabIndex = 3;
            this.labelControlEnd.Text = "End:";
            // 
            // labelControlBeginUnit
            // 
            this.labelControlBeginUnit.Location = new System.Drawing.Point(152, 34);
            this.labelControlBeginUnit.Name = "labelControlBeginUnit";
            this.labelControlBeginUnit.Size = new System.Drawing.Size(32, 16);
            this.labelControlBeginUnit.TabIndex = 2;
            this.labelControlBeginUnit.Text = "[m]";
            // 
            // textEdit1
            // 
            this.textEdit1.DockStyle = System.Windows.Forms.DockStyle.None;
            this.textEdit1.Location = new System.Drawing.Point(64, 32);
            this.textEdit1.Max = 0;
            this.textEdit1.Min = 0;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.Name = "fProperties";
            this.textEdit1.Size = new System.Drawing.Size(80, 20);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.UserInterface = null;
            this.textEdit1.ValueFmt = null;
            this.textEdit1.ValidationUpdate += new ValidationEventHandler(this.OnValidationUpdate);
            // 
            // labelControlBegin
            // 
            this.labelControlBegin.Appearance.Options.UseTextOptions = true;
            this.labelControlBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlBegin.Location = new System.Drawing.Point(8, 34);
            this.labelControlBegin.Name = "labelControlBegin";
            this.labelControlBegin.Size = new System.Drawing.Size(48, 16);
            this.labelControlBegin.TabIndex = 0;
            this.labelControlBegin.Text = "Begin:";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(200, 272);
            this.OKButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.OKButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(80, 23);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "&OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(296, 272);
            this.cancelButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ReadButton
            // 
            this.ReadButton.Location = new System.Drawing.Point(16, 272);
            this.ReadButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ReadButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new System.Drawing.Size(80, 23);
            this.ReadButton.TabIndex = 3;
            this.ReadButton.Text = "&Read Now";
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // checkedCurveListControl
            // 
            this.checkedCurveListControl.ImageIndexFieldName = "CurveIndicator";
            this.checkedCurveListControl.Location = new System.Drawing.Point(0, 160);
            this.checkedCurveListControl.Name = "checkedCurveListControl";
            this.checkedCurveListControl.OptionsBehavior.Editable = false;
            this.checkedCurveListControl.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.checkedCurveListControl.OptionsView.AutoWidth = false;
            this.checkedCurveListControl.OptionsView.ShowButtons = false;
            this.checkedCurveListControl.OptionsView.ShowColumns = false;
            this.checkedCurveListControl.OptionsView.ShowFocusedFrame = false;
            this.checkedCurveListControl.OptionsView.ShowHorzLines = false;
            this.checkedCurveListControl.OptionsView.ShowIndentAsRowStyle = true;
            this.checkedCurveListControl.OptionsView.ShowIndicator = false;
            this.checkedCurveListControl.OptionsView.ShowRoot = false;
            this.checkedCurveListControl.OptionsView.ShowVertLines = false;
            this.checkedCurveListControl.Size = new System.Drawing.Size(392, 104);
            this.checkedCurveListControl.TabIndex = 2;
            // 
            // EnvelopeCurveReadSettingsDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(390, 303);
            this.Controls.Add(this.checkedCurveListControl);
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.groupControlResolution);
            this.Controls.Add(this.groupControlRange);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EnvelopeCurveReadSettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Read Settings";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResolution)).EndInit();
            this.groupControlResolution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRange)).EndInit();
            this.groupControlRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCurveListControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region ISupportLanguage

        /// <summary>
        /// Replaces the designer texts with localized ones. The unit labels are not touched here
        /// because OnInitialize sets them from the x unit.
        /// </summary>
        public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
        {
            // group box
            this.groupControlRange.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.RangeGroupLabel);
            this.labelControlBegin.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.BeginLabel);
            this.labelControlEnd.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.EndLabel);
            this.groupControlResolution.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.ResolutionGroupLabel);
            this.labelControlLow.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.LowerLimit);
            this.labelControlHigh.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.UpperLimit);

            this.ReadButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.ReadSettings.ReadNow);

            this.OKButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
            this.cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
        }
        #endregion


        #region private methods

        private void WriteReadSettings(bool readNow)
        {
            // Without received settings nothing is sent, so the lock taken by the button handler
            // is released here instead of in OnWriteReadSettings.
            BoReadSettings settings = _ReadSettingsValue != null ? _ReadSettingsValue.Value : null;
            if (settings != null)
            {
                // Resolution is stored as the trackbar position divided by the trackbar span; for
                // example a span of 0 to 10 with the thumb at 4 gives 0.4. OnInitialize reverses
                // this conversion. A zero span gives infinity or NaN, because float division does
                // not throw.
                float range = (float)(this.trackBarControl1.Properties.Maximum - this.trackBarControl1.Properties.Minimum);

                // InternalValue is numeric and is converted with the invariant culture, so the
                // current UI culture does not affect the result.
                settings.ReadRangeLower = Convert.ToSingle(this.textEdit1.InternalValue, NumberFormatInfo.InvariantInfo);
                settings.ReadRangeUpper = Convert.ToSingle(this.textEdit2.InternalValue, NumberFormatInfo.InvariantInfo);
                settings.Resolution = Convert.ToSingle(this.trackBarControl1.Value, NumberFormatInfo.InvariantInfo) / range;

                ArrayList curves = new ArrayList();
                // The old entries are nulled before the list is rebuilt. If the list has no nodes,
                // the assignment inside the loop never runs and Curves stays the cleared original
                // array.
                Array.Clear(settings.Curves, 0, settings.Curves.Length);
                foreach (TreeListNode node in this.checkedCurveListControl.Nodes)
                {
                    BoReadSettingsCurve settingsCurve = new BoReadSettingsCurve();
                    // Only curves that OnInitialize put into the list are written, in list order;
                    // any other entries from the received settings are dropped.
                    settingsCurve._CurveId = checkedCurveListControl.GetCurveId(node);
                    settingsCurve._Selected = checkedCurveListControl.IsChecked(node);
                    curves.Add(settingsCurve);

                    // The array is rebuilt on every pass, so after the last node it holds every
                    // node's entry.
                    settings.Curves = (BoReadSettingsCurve[])curves.ToArray(typeof(BoReadSettingsCurve));
                }

                _ReadNow = readNow;

                // The reply is handled by OnWriteReadSettings, which releases the lock.
                this.Presentation.UserInteractionProxy.SendMessage(
                    this.Presentation,
                    (int)RequestActions.WriteReadSettings, 
                    CoDIAException.Success,
                    new ResultEventHandler(OnWriteReadSettings),
                    new BoReadSettingsValue(settings));
            }
            else
            {
                Unlock();
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Locks the dialog until the write reply arrives, or until WriteReadSettings finds no
            // settings to send.
            Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));

            WriteReadSettings(false);
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));

            // Same path as OK, but the write is flagged as a Read Now request.
            WriteReadSettings(true);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closes without sending anything, so the received settings object is left unchanged.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// Validation event handler.
        /// </summary>
        /// <param name="isValid">true, if input is valid, otherwise false.</param>
        private void OnValidationUpdate(bool isValid)
        {
            // OK needs both edits valid and begin strictly below end; for example begin 5 and end
            // 5 disables OK.
            isValid = isValid && this.textEdit1.IsValid;
            isValid = isValid && this.textEdit2.IsValid;
            isValid = isValid && this.textEdit1.InternalValue < this.textEdit2.InternalValue;

            // OK is updated only when the presentation is an envelope curve presentation.
            IEnvelopCurvePresentation presentation = Presentation as IEnvelopCurvePresentation;
            if (presentation != null)
            {
                this.OKButton.Enabled = isValid;
                // This line can only turn Read Now off; it is turned back on in OnInitialize or
                // OnInitializeFinished.
                this.ReadButton.Enabled = this.ReadButton.Enabled && !presentation.IsLockedByFunctionManager;
            }
        }
        

        private void OnWriteReadSettings(int requestId, CoDIAException result, params string[] args)
        {
            // The lock is released on both success and failure.
            Unlock();

            if (result.IsSuccess())
            {
                // apply message box result
                this.DialogResult = DialogResult.OK;

                this.Close();
                return;
            }

            // Shows the exception message in an error box. The exception itself is passed as the
            // extra argument, so OnError can read it back from MsgBoxArgs and forward it to the
            // error log.
            Presentation.UserInteractionProxy.SendMessage(
                this.Presentation, 
                (int)RequestActions.ShowMessageBox, 
                CoDIAException.Success,
                new ResultEventHandler(OnError), 
                ErrorMessageBoxRequestId, 
                EnvelopeCurveResources.Localization.MessageBoxes.Captions.ErrorCaption,
                new UnlocalizedString((result as Exception).Message), 
                MessagingService.InputDialogIcon.None, 
                MessagingService.InputDialogButtons.OKButton, 
                MessagingService.InputDialogButton.Button1, 
                new object[] { result });
        }

        #region OnInitialize

        private void OnInitialize(ReadSettingsEventArgs args)
        {
            IEcUserInteractionProxy proxy = Presentation.UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                // The list is emptied first, so a failed reply or a missing curve set leaves it
                // empty.
                this.checkedCurveListControl.Nodes.Clear();

                // Read Now is allowed only if the reply succeeded, the device is online,
                // communication is enabled, no read/write sequence is running and the function
                // manager has not locked the presentation.
                bool enableUserInput = args.Result.IsSuccess();
                enableUserInput = enableUserInput && this.Presentation.UserInteractionProxy.IsOnline;
                enableUserInput = enableUserInput && this.Presentation.UserInteractionProxy.IsCommunicationEnabled;
                enableUserInput = enableUserInput && !proxy.IsReadWriteSequenceRunning;
                enableUserInput = enableUserInput && !(this.Presentation as IEnvelopCurvePresentation).IsLockedByFunctionManager;

                // If the reply failed or has no settings, nothing below runs and Read Now keeps
                // its previous state.
                if (args.Result.IsSuccess() && args.ReadSettings != null)
                {
                    _ReadSettingsValue = args.ReadSettings;
                    if (_ReadSettingsValue != null)
                    {
                        // True on the first reply or when the unit has changed, for example from m
                        // to mm; the edits then need a full re-initialization so that format and
                        // limits follow the new unit.
                        bool initFromReadSettings = _XUnit == null || !_XUnit.Equals(_ReadSettingsValue.Value.XUnit);
                        _XUnit = _ReadSettingsValue.Value.XUnit;
                        this.labelControlBeginUnit.Text = String.Format(CultureInfo.InvariantCulture, "[{0}]", _XUnit);
                        this.labelControlEndUnit.Text = String.Format(CultureInfo.InvariantCulture, "[{0}]", _XUnit);

                        // trackbar value
                        int range = this.trackBarControl1.Properties.Maximum - this.trackBarControl1.Properties.Minimum;
                        // Reverses the stored fraction; for example 0.4 times a span of 10 gives
                        // position 4. Convert.ToInt32 rounds to the nearest integer, and exact
                        // halves go to the even one.
                        this.trackBarControl1.Value = Convert.ToInt32(_ReadSettingsValue.Value.Resolution * range);

                        // curve list
                        BoCurveSetDescData curveSetDescData = proxy.BoCurveSetDescDataValue.Value;
                        // Without curve descriptions the list stays empty.
                        if (curveSetDescData != null)
                        {
                            // Nodes follow the order of the curve set, and only curves that have a
                            // matching settings entry are added; the first match wins.
                            foreach (BoCurveDescData curveItem in curveSetDescData.Curves)
                            {
                                foreach (BoReadSettingsCurve settingsCurve in _ReadSettingsValue.Value.Curves)
                                {
                                    if (settingsCurve._CurveId.Equals(curveItem.UniqueId))
                                    {
                                        CheckState checkState = settingsCurve._Selected ? CheckState.Checked : CheckState.Unchecked;
                                        // Node columns are an empty image field, the curve label
                                        // and the check state; the descriptor is kept in Tag.
                                        TreeListNode node = checkedCurveListControl.AppendNode(new object[] { string.Empty, curveItem.Label, checkState }, null);
                                        node.Tag = curveItem;
                                        node.HasChildren = false;
                                        break;
                                    }
                                }
                            }
                        }

                        {
                            bool hasRecords = proxy.GetRecordCount() > 0;
                            // The received range is applied only when there are no records, or
                            // when the settings mark the range as valid; otherwise the edits are
                            // blanked.
                            if (hasRecords == false || (hasRecords == true && this._ReadSettingsValue.Value.ReadRangeValid))
                            {
                                if (initFromReadSettings)
                                {
                                    // Both edits initialize asynchronously and each reports
                                    // through InitializeFinished. The dialog stays locked until
                                    // OnInitializeFinished has counted both.
                                    _InitControlCounter = 0;
                                    Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));

                                    this.textEdit1.InitializeFinished += new EventHandler(OnInitializeFinished);
                                    this.textEdit1.Initialize(Presentation, String.Empty, 1,
                                        this._ReadSettingsValue.Value.ReadRangeLower);

                                    this.textEdit2.InitializeFinished += new EventHandler(OnInitializeFinished);
                                    this.textEdit2.Initialize(Presentation, String.Empty, 2,
                                        this._ReadSettingsValue.Value.ReadRangeUpper);
                                }
                                else
                                {
                                    // Same unit as before, so format and limits are already set.
                                    // The counter is marked complete and only the values are
                                    // updated.
                                    _InitControlCounter = 2;
                                    this.textEdit1.SetValue(this._ReadSettingsValue.Value.ReadRangeLower);
                                    this.textEdit2.SetValue(this._ReadSettingsValue.Value.ReadRangeUpper);

                                    // set focus
                                    this.textEdit1.Focus();
                                    textEdit1.SelectAll();

                                    // visible buttons, if allowed
                                    this.ReadButton.Enabled = enableUserInput;
                                }
                            }
                            else
                            {
                                // Blank edits fail validation, which disables OK until the user
                                // enters a range.
                                this.textEdit1.Text = String.Empty;
                                this.textEdit2.Text = String.Empty;

                                // visible buttons, if allowed
                                this.ReadButton.Enabled = enableUserInput;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the user's reply to the error box shown after a failed write.
        /// </summary>
        private void OnError(int requestId, CoDIAException result, params string[] args)
        {
            if (ErrorMessageBoxRequestId == requestId)
            {
                // Removes the result registration for the answered box.
                this.Presentation.UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);

                // The exception passed as the box's extra argument is forwarded to the error log.
                if (this.Presentation.UserInteractionProxy.MsgBoxArgs.Length > 0)
                {
                    this.Presentation.UserInteractionProxy.SendMessage(
                        Presentation, 
                        ShowExceptionRequestId,
                        CoDIAException.Success, 
                        Presentation.UserInteractionProxy.MsgBoxArgs[0] as CoDIAException);
                }

                // Focus goes back to the begin edit so the user can correct the range.
                this.textEdit1.Focus();
                textEdit1.SelectAll();
            }
        }

        private void OnInitializeFinished(object sender, EventArgs args)
        {
            // Other argument types skip the counting and go straight to the completion check.
            if (args is ValidateEventArgs)
            {
                // is initialization completed?
                CurveEditControl curveControl = null;
                if (sender.Equals(this.textEdit1))
                {
                    _InitControlCounter++;
                    curveControl = this.textEdit1;
                }
                else if (sender.Equals(this.textEdit2))
                {
                    _InitControlCounter++;
                    curveControl = this.textEdit2;
                }

                if (curveControl != null)
                {
                    // Detaching matters because OnInitialize subscribes again on every unit
                    // change; stale subscriptions would count one edit twice and push the counter
                    // past 2, so the exact check below would never unlock the dialog.
                    curveControl.InitializeFinished -= new EventHandler(OnInitializeFinished);

                    // Format, limits and value are applied only when the edit reports a valid
                    // initialization; an invalid one still counts toward completion.
                    if (curveControl.IsValid)
                    {
                        // set format, Min / Max
                        switch (_XUnit)
                        {
                            case "m":
                                curveControl.ValueFmt = "%6.2f";
                                break;

                            case "mm":
                                // Millimetres show no decimals, centimetres one, and every other
                                // unit two.
                                curveControl.ValueFmt = "%6.0f";
                                break;

                            case "cm":
                                curveControl.ValueFmt = "%6.1f";
                                break;

                            case "ft":
                                curveControl.ValueFmt = "%6.2f";
                                break;

                            case "in":
                                curveControl.ValueFmt = "%6.2f";
                                break;

                            default:
                                curveControl.ValueFmt = "%6.2f";
                                break;
                        }
                        // Converts the limits to the current unit, for example metres when the x
                        // unit is m.
                        curveControl.Min = GUIHelper.GetValueInDistanceUnit(_XUnit, RangeMin);
                        curveControl.Max = GUIHelper.GetValueInDistanceUnit(_XUnit, RangeMax);

                        // update curve value
                        curveControl.SetValue((args as ValidateEventArgs).InitArg);
                    }
                }
            }

            // Runs once both edits have reported. It unlocks the dialog, focuses the begin edit
            // and applies the same Read Now conditions as OnInitialize, except the reply result,
            // which had to be successful to reach this point.
            if (2 == _InitControlCounter)
            {
                Unlock();

                // set focus
                this.textEdit1.Focus();
                textEdit1.SelectAll();

                // visible buttons, if allowed
                IEcUserInteractionProxy proxy = Presentation.UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    bool enableUserInput = this.Presentation.UserInteractionProxy.IsOnline;
                    enableUserInput = enableUserInput && this.Presentation.UserInteractionProxy.IsCommunicationEnabled;
                    enableUserInput = enableUserInput && !proxy.IsReadWriteSequenceRunning;
                    enableUserInput = enableUserInput && !(this.Presentation as IEnvelopCurvePresentation).IsLockedByFunctionManager;
                    this.ReadButton.Enabled = enableUserInput;
                }
            }
        }
        #endregion

        #endregion

    }
}
