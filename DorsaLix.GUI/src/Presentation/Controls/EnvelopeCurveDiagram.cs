using System;
using System.Windows.Forms;

using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace DorsaLix.GUI.Presentation.Controls
{
    /// <summary>
    /// Diagram specialization for handling keys and the context menu in envelope curve diagram.
    /// </summary>
    public class EnvelopeCurveDiagram : PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.CompositeCurveDiagram
    {
        #region fields

        /// <summary>
        /// Set only through ParentControl and null until then; key and context menu handling both
        /// depend on it.
        /// </summary>
        private ICurveDisplay _Parent = null;

        #endregion fields

        #region constructors

		/// <summary>
        /// Constructor for the Envelope Curve Diagram.
		/// </summary>
        public EnvelopeCurveDiagram()
		{
            InitializeComponent();
		}

        #endregion constructors

        #region components

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region member
		/// <summary>
		/// encapsulates the parent control
		/// </summary>
        public ICurveDisplay ParentControl
		{
			set { _Parent = value; }
		}
		#endregion

		#region designer required
        // Required designer variable.
        private System.ComponentModel.Container components = null;

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            // 
            // EnvelopeCurveDiagram
            // 
            this.Name = "EnvelopeCurveDiagram";
		}
		#endregion
		
		#endregion
		#endregion

        #region methods

        /// <summary>
        /// Handle key processing
        /// </summary>
        /// <param name="keyData">Key code.</param>
        /// <returns>True, if the key was processed within derived controls, otherwise false.</returns>
        protected override bool ProcessKey(Keys keyData)
        {
            // The base class gets the key first, and this diagram only looks at it when the base
            // did not process it.
            bool iRetValue = base.ProcessKey(keyData);

            if (!iRetValue)
            {
                // Any exception raised while resolving the parent, its user interface or the menu
                // bar is swallowed, and the key is reported as not processed.
                try
                {

                    // if the diagram control is used
                    if (this._Parent is IDiagramControl)
                    {
                        // Ctrl is pressed.
                        if ((NativeMethods.GetKeyState((int)Keys.ControlKey) & 0x80) == 0x80)
                        {
                            switch (keyData)
                            {
                                // Control + U for "Undo Zoom"
                                case Keys.Control | Keys.U:
                                    // Ctrl+U is reported as handled only when a zoom can be
                                    // undone; otherwise the key stays unprocessed and false is
                                    // returned.
                                    iRetValue = (this._Parent as IDiagramControl).CanUndoZoom;

                                    // execute the command by delegation
                                    if (iRetValue)
                                        (((this._Parent as CurveDisplay).UserInterface as IPresentationBase).MenuBar as IBarControl).DelegateMenuClickById("idUndoZoom");
                                    // Any other key combination with Ctrl held falls through and
                                    // leaves the result false.
                                    break;
                                default:
                                    break;
                            }

                        }
                    }
                }
                catch (Exception)
                {
                    iRetValue = false;
                }

            }
            return iRetValue;
        }
        /// <summary>
        /// Handle the mouse down event
        /// </summary>
        /// <param name="e">Event object</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A right click opens the popup context menu of the parent's menu bar at the current
            // cursor position; this assumes the parent is a CurveDisplay.
            if (e.Button == MouseButtons.Right)
            {
                (((this._Parent as CurveDisplay).UserInterface as IPresentationBase).MenuBar as IBarControl).BarManager.GetPopupContextMenu(this).ShowPopup(MousePosition);
            }
        }

        #endregion methods
    }
}
