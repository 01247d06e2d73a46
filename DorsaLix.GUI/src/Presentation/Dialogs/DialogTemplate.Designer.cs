namespace DorsaLix.GUI.Presentation.Dialogs
{
    public class DialogTemplate : System.Windows.Forms.UserControl, DorsaLix.GUI.Presentation.Interfaces.IAppendCustomizedDialogTempl, PrireLin.BaseLib.GUI.Presentation.Interfaces.ICustomizedDialogTempl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DialogTemplate()
        {
            InitializeComponent();
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void FreeMemory() 
        {
            base.Dispose(true);
        }

        public void SetCheckHandler(System.EventHandler handler) {
            this.checkAppend.CheckedChanged += handler;
        }

        public bool IsChecked 
        {
            get { return this.checkAppend.Checked; } 
        }

        public string Caption 
        {
            set { this.checkAppend.Text = value; }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkAppend = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkAppend
            // 
            this.checkAppend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkAppend.Location = new System.Drawing.Point(0, 0);
            this.checkAppend.Name = "checkAppend";
            this.checkAppend.Size = new System.Drawing.Size(80, 24);
            this.checkAppend.TabIndex = 0;
            this.checkAppend.Text = "Append";
            this.Controls.Add(this.checkAppend);
            // 
            // DialogTemplate
            // 
            this.Name = "DialogTemplate";
            this.Size = new System.Drawing.Size(80, 24);
            this.ResumeLayout(false);

        }
        #endregion
            #endregion

            private System.Windows.Forms.CheckBox checkAppend;


        /// <summary>
        /// Gets the width of the content.
        /// </summary>
        public int GetWidth()
        {
            return base.Width;
        }

        /// <summary>
        /// Gets the height of the content.
        /// </summary>
        public int GetHeight()
        {
            return base.Height;
        }

        /// <summary>
        /// Gets the handle.
        /// </summary>
        public System.IntPtr GetHandle()
        {
            return base.Handle;
        }

        }

}
