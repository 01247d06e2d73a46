/*
 * A modal dialog that lets the user pick envelope-curve read settings on an embedded panel and
 * confirm them with OK or Cancel. The constructor builds the controls, then links the panel to the
 * presentation and to this dialog. The panel does the real work: it supplies the Expression,
 * decides whether OK is accepted, rolls back on Undo and takes well-bore selection updates. The
 * Enter key and validation changes are routed to the same OK and Cancel logic as the button
 * clicks.
 */
namespace DorsaLix.GUI.Presentation.Dialogs
{
    using System.Globalization;
    using System.Windows.Forms;
    using global::PrireLin.BaseLib.GUI.Core.Interfaces;
    using global::PrireLin.BaseLib.GUI.Dialogs;
    using global::PrireLin.BaseLib.GUI.Presentation.Interfaces;
    using global::PrireLin.DataTypes.EC.Implementations;
    using global::DorsaLix.GUI.Core.Interfaces;
    using global::DorsaLix.GUI.Presentation.Controls;
    using global::DorsaLix.GUI.Presentation.Interfaces;
    using DevExpress.XtraEditors;
    using CoDIA.Infrastructure.Localization;
    using global::DorsaLix.GUI;
    using System;
    #region Using (CodeGuard)
    #endregion

    /// <summary>
    /// Exposes the chosen expression through IPresentationExtractCurveDialog, and hooks its Enter,
    /// title, undo, validation and update behaviour into the base dialog.
    /// </summary>
    public class EnvelopeCurveExtractDialog : PrireLinBaseDialog, IPresentationExtractCurveDialog
    {
        #region fields

        private SimpleButton OKButton;
        private SimpleButton cancelButton;
        /// <summary>
        /// Settings panel that every other member defers to for the expression, acceptance,
        /// rollback and updates.
        /// </summary>
        private EnvelopeCurveReadSettings envelopeCurveReadSettings1;

        /// <summary>
        /// Stays null unless designer components are added to it, which is why Dispose checks it
        /// first.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region ctor
        public EnvelopeCurveExtractDialog(IPresentationBase presentation) : base(presentation)
        {
            this.InitializeComponent();

            // Must run after InitializeComponent, which sets Owner and PresentationDialog to null;
            // wiring them earlier would be overwritten.
            if (envelopeCurveReadSettings1 != null)
            {
                envelopeCurveReadSettings1.Owner = presentation;
                        envelopeCurveReadSettings1.PresentationDialog = this;
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Read from the panel on every access rather than cached, so it reflects whatever the
        /// panel currently holds.
        /// </summary>
        public BoExpression Expression
        {
            get { return envelopeCurveReadSettings1.Expression; }
        }
        #endregion

        #region methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override bool OnPressEnter(BaseButton button)
        {
            // Kept as the fallback result when the button matches neither OK nor Cancel, or when
            // OK is disabled or hidden.
            bool res = base.OnPressEnter(button);

            // Buttons are matched by window handle. A null button counts as OK, so Enter with no
            // button focused tries to accept.
            if (button != null && button.Handle == cancelButton.Handle)
            {
                res = true;
                // The handlers ignore sender and args, so null for both is enough here.
                cancelButton_Click(null, null);
            }
            else if (button == null || button.Handle == OKButton.Handle)
            {
                // Enter on OK acts only while OK is enabled and visible; otherwise the base result
                // is returned unchanged.
                if (OKButton.Enabled && OKButton.Visible)
                {
                    res = true;
                    OKButton_Click(null, null);
                }
            }
            return res;
        }

        protected override CoDIA.Infrastructure.Localization.LocalizedString OnGetTitle()
        {
            // The title comes from localized resources, not from the designer's fixed Text.
            return EnvelopeCurveResources.GUInterface.Dialogs.Title.Extract;
        }

        protected override bool Undo()
        {
            // The settings are rolled back only when the dialog was not accepted with OK.
            if (this.DialogResult != DialogResult.OK)
            {
                if (envelopeCurveReadSettings1 != null)
                {
                    envelopeCurveReadSettings1.Undo();
                }
            }

            // The base undo still runs whether or not the panel was rolled back.
            return base.Undo();
        }

        protected override void OnSetValidation(bool valid)
        {
            // Validation state drives OK, and OnPressEnter checks this flag before accepting.
            OKButton.Enabled = valid;
        }

        protected override void OnUpdateUI(object sender, UpdateEventArgsBase args)
        {
            switch (args.ClientRefId)
            {
                case (int)ClientRef.WellBoreSelectionChanged:
                    // The cast assumes this client ref always carries CustomParametersEventArgs;
                    // any other args type throws here.
                    envelopeCurveReadSettings1.Update((CustomParametersEventArgs)args);
                    break;
                default:
                    // Any other client ref is handled by the base dialog.
                    base.OnUpdateUI(sender, args);
                    break;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Layout: the panel fills the top 312x432 area, and the buttons sit below it at y=440,
        /// with Cancel 96 pixels to the right of OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.OKButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.envelopeCurveReadSettings1 = new DorsaLix.GUI.Presentation.Controls.EnvelopeCurveReadSettings();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(120, 440);
            this.OKButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.OKButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(80, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "&OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(216, 440);
            this.cancelButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // envelopeCurveReadSettings1
            // 
            this.envelopeCurveReadSettings1.Location = new System.Drawing.Point(0, 0);
            this.envelopeCurveReadSettings1.Name = "envelopeCurveReadSettings1";
            this.envelopeCurveReadSettings1.Owner = null;
            this.envelopeCurveReadSettings1.PresentationDialog = null;
            this.envelopeCurveReadSettings1.Size = new System.Drawing.Size(312, 432);
            this.envelopeCurveReadSettings1.TabIndex = 3;
            // 
            // EnvelopeCurveExtractDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(310, 469);
            this.Controls.Add(this.envelopeCurveReadSettings1);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EnvelopeCurveExtractDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Extract Records";
            this.ResumeLayout(false);

        }
        #endregion

        #region ISupportLanguage Members

        public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
        {
            // Replaces the designer's fixed "&OK" and "&Cancel" texts with localized labels.
            this.OKButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
            this.cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
        }
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// If the panel is missing, DialogResult keeps its current value, and the dialog closes
        /// only if that value is already OK.
        /// </summary>
        private void OKButton_Click(object sender, System.EventArgs e)
        {
            if (envelopeCurveReadSettings1 != null)
            {
                // The settings panel decides the result, so OK can yield a result other than OK.
                DialogResult = envelopeCurveReadSettings1.DialogResult();
            }

            // Close is called only when the settings accept the input.
            if (DialogResult.OK == DialogResult)
            {
                Close();
            }
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            // Setting Cancel before closing means a later Undo sees a result other than OK and
            // rolls the panel back.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
