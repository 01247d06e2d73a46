/*
 * Lets the user build a record selection expression in an EnvelopeCurveReadSettings panel and
 * hands it out through Expression. The panel is tied to the dialog's presentation and to the
 * dialog itself. Validity reaching OnSetValidation enables or disables OK. OK asks the panel for
 * the dialog result and closes only on OK, Enter is routed to the two buttons, and Undo reverts
 * the panel unless the dialog ended with OK.
 */
namespace DorsaLix.GUI.Presentation.Dialogs
{
    using System.Globalization;
    using System.Windows.Forms;
    using global::PrireLin.BaseLib.GUI.Dialogs;
    using global::PrireLin.BaseLib.GUI.Presentation.Interfaces;
    using global::PrireLin.DataTypes.EC.Implementations;
    using global::DorsaLix.GUI.Presentation.Controls;
    using global::DorsaLix.GUI.Presentation.Interfaces;
    using DevExpress.XtraEditors;
    using CoDIA.Infrastructure.Localization;

    /// <summary>
    /// Chooses the records to export by an expression (by number, date and time or parameter
    /// condition), with the same read settings panel as the extract dialog.
    /// </summary>
    public class EnvelopeCurveSelectExportRecordDialog : PrireLinBaseDialog, IPresentationSelectExportRecordDialog, ISupportLanguage
    {
        private SimpleButton OKButton;
        private SimpleButton cancelButton;
        private EnvelopeCurveReadSettings envelopeCurveReadSettings1;
        private System.ComponentModel.Container components = null;

        public EnvelopeCurveSelectExportRecordDialog(IPresentationBase presentation) : base(presentation)
        {
            this.InitializeComponent();
            // These two assignments must follow InitializeComponent, because that is where the
            // panel field is created.
            envelopeCurveReadSettings1.Owner = presentation;
            envelopeCurveReadSettings1.PresentationDialog = this;
        }

        /// <summary>The expression that selects the records.</summary>
        public BoExpression Expression
        {
            // The value is read from the panel on each access; the dialog keeps no copy of it.
            get { return envelopeCurveReadSettings1.Expression; }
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
            // Buttons are told apart by window handle. The base result is kept only when Enter
            // hits neither button. Enter with no button, or on OK, presses OK only while OK is
            // enabled and visible, so an invalid selection cannot be confirmed by Enter.
            bool res = base.OnPressEnter(button);
            if (button != null && button.Handle == cancelButton.Handle)
            {
                res = true;
                cancelButton_Click(null, null);
            }
            else if ((button == null || button.Handle == OKButton.Handle) && OKButton.Enabled && OKButton.Visible)
            {
                res = true;
                OKButton_Click(null, null);
            }
            return res;
        }

        protected override LocalizedString OnGetTitle()
        {
            return EnvelopeCurveResources.GUInterface.Dialogs.Export.SelectedRecords;
        }

        protected override bool Undo()
        {
            // The panel's edits are reverted only when the dialog did not end with OK, so a
            // confirmed selection is kept.
            if (this.DialogResult != DialogResult.OK)
            {
                envelopeCurveReadSettings1.Undo();
            }
            return base.Undo();
        }

        protected override void OnSetValidation(bool valid)
        {
            // OK is the only control that follows validity; OnPressEnter also checks
            // OKButton.Enabled before it presses OK.
            OKButton.Enabled = valid;
        }

        private void InitializeComponent()
        {
            this.OKButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.envelopeCurveReadSettings1 = new DorsaLix.GUI.Presentation.Controls.EnvelopeCurveReadSettings();
            this.SuspendLayout();
            this.OKButton.Location = new System.Drawing.Point(120, 440);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(80, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "&OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            this.cancelButton.Location = new System.Drawing.Point(216, 440);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            this.envelopeCurveReadSettings1.Location = new System.Drawing.Point(0, 0);
            this.envelopeCurveReadSettings1.Name = "envelopeCurveReadSettings1";
            this.envelopeCurveReadSettings1.Size = new System.Drawing.Size(312, 432);
            this.envelopeCurveReadSettings1.TabIndex = 3;
            this.ClientSize = new System.Drawing.Size(310, 469);
            this.Controls.Add(this.envelopeCurveReadSettings1);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EnvelopeCurveSelectExportRecordDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Records";
            this.ResumeLayout(false);
        }

        public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
        {
            this.OKButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
            this.cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // The settings panel decides whether its input makes an expression.
            DialogResult = envelopeCurveReadSettings1.DialogResult();
            // Close is called only for OK; any other result from the panel is stored in
            // DialogResult without closing the dialog.
            if (DialogResult.OK == DialogResult)
            {
                Close();
            }
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
