namespace DorsaLix.GUI.Presentation
{
    partial class EnvelopeCurveFormLabeling
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.envelopeCurveDisplay = new DorsaLix.GUI.Presentation.Controls.CurveDisplayExtension();
            this.SuspendLayout();
            // 
            // envelopeCurveDisplay
            // 
            this.envelopeCurveDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.envelopeCurveDisplay.Location = new System.Drawing.Point(0, 66);
            this.envelopeCurveDisplay.Name = "envelopeCurveDisplay";
            this.envelopeCurveDisplay.Size = new System.Drawing.Size(710, 465);
            this.envelopeCurveDisplay.TabIndex = 4;
            this.envelopeCurveDisplay.UserInterface = null;
            // 
            // EnvelopeCurveFormLabeling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 531);
            this.Controls.Add(this.envelopeCurveDisplay);
            this.Name = "EnvelopeCurveFormLabeling";
            this.Text = "EnvelopeCurveDisplayLabeling";
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.CurveDisplayExtension envelopeCurveDisplay;
    }
}
