/*
 * Offers the curves available for the record currently shown: the reference curve first when the
 * proxy reports it available, then the map vector curve. The constructor fills _Curves and the
 * combo box in step, so a combo index selects the matching BoCurveDescData, and OK stays disabled
 * when neither curve could be added. On OK the request id is chosen by comparing the selected
 * entry with the stored reference curve. The request is then sent with the current record number,
 * the curve id and the callback given at construction, and the dialog closes with DialogResult.OK.
 */
namespace DorsaLix.GUI.Presentation.Dialogs
{
    using System.Collections;
    using System.Globalization;
    using System.Windows.Forms;
    using global::CoDIA.Infrastructure.Exceptions;
    using global::PrireLin.BaseLib.GUI.Dialogs;
    using global::PrireLin.BaseLib.GUI.Presentation.Interfaces;
    using global::PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
    using global::PrireLin.DataTypes.EC.Implementations;
    using global::DorsaLix.GUI.Presentation.Interfaces;
    using global::DorsaLix.GUI.PresentationModel.Interfaces;
    using DevExpress.XtraEditors;
    using CoDIA.Infrastructure.Localization;

    /// <summary>
    /// Chooses a special curve to show for the current record: the reference curve (when the
    /// device offers it) or the map vector curve. OK asks the control port to read it; the port
    /// answers through the callback given (the window's OnSelectCurveResult).
    /// </summary>
    public class EnvelopeCurveSelectCurveDialog : PrireLinBaseDialog, IPresentationSelectCurveDialog, ISupportLanguage
    {
        private SimpleButton OKButton;
        private SimpleButton cancelButton;
        private ComboBoxEdit curveCombo;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Handed unchanged to SendMessage on OK; nothing here checks it for null.
        /// </summary>
        private readonly ResultEventHandler _Callback;
        /// <summary>
        /// Runs parallel to curveCombo.Items: entry i here is the curve shown at combo index i, and
        /// only AddCurve adds to either.
        /// </summary>
        private readonly ArrayList _Curves = new ArrayList();
        /// <summary>
        /// Compared by reference on OK; it stays null when the device offers no reference curve, so
        /// any selected curve is then read through ReadSpecialCurve.
        /// </summary>
        private BoCurveDescData _ReferenceCurve;

        public EnvelopeCurveSelectCurveDialog(IPresentationBase presentation, ResultEventHandler callback) : base(presentation)
        {
            _Callback = callback;
            this.InitializeComponent();

            IEcUserInteractionProxy proxy = (presentation == null) ? null : presentation.UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                if (proxy.IsReferenceCurveAvailable)
                {
                    // Stored even if AddCurve later skips it, for example for a missing id; it
                    // then matches no list entry.
                    _ReferenceCurve = proxy.GetRefCurveId();
                    AddCurve(_ReferenceCurve);
                }
                AddCurve(proxy.GetMapVectorCurveId());
            }
            // Preselects the first entry, which is the reference curve whenever that was added.
            if (curveCombo.Items.Count > 0)
            {
                curveCombo.SelectedIndex = 0;
            }
            // With no entries only Cancel can close the dialog.
            OKButton.Enabled = curveCombo.Items.Count > 0;
        }

        private void AddCurve(BoCurveDescData curve)
        {
            // Curves without an id are skipped because the id is what OK sends. The label falls
            // back to the id, so a curve with an empty label is listed by its UniqueId.
            if (curve != null && !string.IsNullOrEmpty(curve.UniqueId))
            {
                _Curves.Add(curve);
                curveCombo.Items.Add(string.IsNullOrEmpty(curve.Label) ? curve.UniqueId : curve.Label);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override LocalizedString OnGetTitle()
        {
            // The title uses the curve-label resource of the curve display lists.
            return EnvelopeCurveResources.GUInterface.CurveDisplay.Lists.CurveLabel;
        }

        private void InitializeComponent()
        {
            this.OKButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.curveCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            this.curveCombo.Location = new System.Drawing.Point(8, 8);
            this.curveCombo.Name = "curveCombo";
            this.curveCombo.Size = new System.Drawing.Size(288, 20);
            this.curveCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.curveCombo.TabIndex = 0;
            this.OKButton.Location = new System.Drawing.Point(120, 40);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(80, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "&OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            this.cancelButton.Location = new System.Drawing.Point(216, 40);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            this.ClientSize = new System.Drawing.Size(304, 71);
            this.Controls.Add(this.curveCombo);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EnvelopeCurveSelectCurveDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Curve";
            this.ResumeLayout(false);
        }

        public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo)
        {
            this.OKButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
            this.cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            IEcUserInteractionProxy proxy = (Presentation == null) ? null : Presentation.UserInteractionProxy as IEcUserInteractionProxy;
            int index = curveCombo.SelectedIndex;
            // Without a proxy or a valid selection the click returns early, and the dialog stays
            // open.
            if (proxy == null || index < 0 || index >= _Curves.Count)
            {
                return;
            }
            // The cast matches AddCurve, which only adds BoCurveDescData entries.
            BoCurveDescData curve = (BoCurveDescData)_Curves[index];
            // The reference curve is read through its own request, any other through the special
            // curve read; both for the record shown.
            int request = (curve == _ReferenceCurve)
                ? (int)EnvelopeCurveGUIActionIds.ReadSpecialRefCurve
                : (int)EnvelopeCurveGUIActionIds.ReadSpecialCurve;
            Presentation.UserInteractionProxy.SendMessage(Presentation, request, CoDIAException.Success,
                _Callback, proxy.GetCurrentRecordNumber(), curve.UniqueId);
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            // Cancel sends no request, so the callback is not handed on.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
