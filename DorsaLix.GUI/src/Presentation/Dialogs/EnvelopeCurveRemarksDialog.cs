/*
 * Lets the user edit the remark of the record currently shown, starting from the comment stored in
 * that record's info. On OK the text is sent to the control port as a
 * SetSequentialBoRecordRemarksValue request for the current record number, copied into the
 * in-memory record info, and the dialog closes with DialogResult.OK. Cancel closes without
 * touching either. Enter on a focused button is routed through OnPressEnter to the same click
 * handlers, and SetLanguage replaces the design-time button captions.
 */
namespace DorsaLix.GUI.Presentation.Dialogs
{
    using System.Globalization;
    using System.Windows.Forms;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Infrastructure.Exceptions;
    using global::PrireLin.BaseLib.GUI.Dialogs;
    using global::PrireLin.BaseLib.GUI.Presentation.Interfaces;
    using global::PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
    using global::DorsaLix.GUI.Presentation.Interfaces;
    using global::DorsaLix.GUI.PresentationModel.Interfaces;
    using DevExpress.XtraEditors;
    using CoDIA.Infrastructure.Localization;

    /// <summary>
    /// Edits the remark of the current record. OK writes the remark to the record through the
    /// control port (SetSequentialBoRecordRemarksValue) and closes; the remark stays readable
    /// through Remark for the notice group.
    /// </summary>
    public class EnvelopeCurveRemarksDialog : PrireLinBaseDialog, IPresentationRemarksDialog, ISupportLanguage
    {
        private SimpleButton OKButton;
        private SimpleButton cancelButton;
        private MemoEdit remarkEdit;
        private System.ComponentModel.Container components = null;

        public EnvelopeCurveRemarksDialog(IPresentationBase presentation) : base(presentation)
        {
            this.InitializeComponent();
            // The proxy is null when there is no presentation or its proxy is not an
            // IEcUserInteractionProxy; the editor then starts empty.
            IEcUserInteractionProxy proxy = (presentation == null) ? null : presentation.UserInteractionProxy as IEcUserInteractionProxy;
            // The dialog starts from the remark of the record shown.
            if (proxy != null && proxy.BoRecordValue != null && proxy.BoRecordValue.Value != null && proxy.BoRecordValue.Value.Info != null)
            {
                // A record whose comment is null opens with an empty editor rather than failing.
                remarkEdit.Text = proxy.BoRecordValue.Value.Info.Comment ?? string.Empty;
            }
        }

        /// <summary>The remark as entered.</summary>
        public string Remark
        {
            // Read from the editor on each access, so after Cancel it still returns the edited,
            // unsent text; callers should check DialogResult first.
            get { return remarkEdit.Text; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override bool OnPressEnter(BaseButton button)
        {
            // Starts from the base's answer but forces true when Enter lands on one of this
            // dialog's buttons, matched by window handle, and runs that button's click handler
            // directly.
            bool res = base.OnPressEnter(button);
            if (button != null && button.Handle == cancelButton.Handle)
            {
                res = true;
                cancelButton_Click(null, null);
            }
            else if (button != null && button.Handle == OKButton.Handle)
            {
                res = true;
                OKButton_Click(null, null);
            }
            return res;
        }

        protected override LocalizedString OnGetTitle()
        {
            // The title reuses the caption of the notice group rather than a dialog-specific
            // resource.
            return EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Notice.Caption;
        }

        private void InitializeComponent()
        {
            this.OKButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.remarkEdit.Location = new System.Drawing.Point(8, 8);
            this.remarkEdit.Name = "remarkEdit";
            this.remarkEdit.Size = new System.Drawing.Size(296, 160);
            this.remarkEdit.TabIndex = 0;
            this.OKButton.Location = new System.Drawing.Point(120, 176);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(80, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "&OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            this.cancelButton.Location = new System.Drawing.Point(216, 176);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            this.ClientSize = new System.Drawing.Size(312, 207);
            this.Controls.Add(this.remarkEdit);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EnvelopeCurveRemarksDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remarks";
            this.ResumeLayout(false);
        }

        public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
        {
            // Only the button captions are localized here; the title comes from OnGetTitle.
            this.OKButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
            this.cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            IEcUserInteractionProxy proxy = (Presentation == null) ? null : Presentation.UserInteractionProxy as IEcUserInteractionProxy;
            // Without an envelope-curve proxy nothing is written, yet the dialog still closes with
            // DialogResult.OK.
            if (proxy != null)
            {
                // The remark of the record shown is written, and the record shown keeps it as its
                // stored remark; the answer needs no handling here.
                Presentation.UserInteractionProxy.SendMessage(Presentation,
                    (int)EnvelopeCurveGUIActionIds.SetSequentialBoRecordRemarksValue,
                    CoDIAException.Success,
                    null,
                    proxy.GetCurrentRecordNumber(),
                    new StringValue(Remark));
                // Uses the same null chain as the constructor, so a record without info is sent
                // the remark but keeps no local copy.
                if (proxy.BoRecordValue != null && proxy.BoRecordValue.Value != null && proxy.BoRecordValue.Value.Info != null)
                {
                    proxy.BoRecordValue.Value.Info.Comment = Remark;
                }
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            // Nothing is sent or stored on Cancel.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
