using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrireLin.BaseLib.GUI.CompositeControls.Interfaces;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// Summary description for MemoEditControlBase.
	/// </summary>
	public class MemoEditControlBase : MemoEdit, IMemoEditControl
	{
		/// <summary>
		/// Hides the inherited member so the interface DockStyle maps straight onto Control.Dock.
		/// </summary>
		public new DockStyle DockStyle
		{
			get
			{
				return base.Dock;
			}
			set
			{
				base.Dock = value;
			}
		}

		/// <summary>
		/// Must be overridden to avoid that the base class is setting the 
		/// same data context to all sub controls.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			// DO NOT CALL BASE CLASS IMPLEMENTATION !!!
		}

		#region Implementation of IBaseControl

		/// <summary>
		/// Always returns null and ignores assignment, so callers must not rely on this control
		/// holding a presentation layer.
		/// </summary>
		public IPresentationLayer UserInterface
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		// no idle processing
		public virtual void OnIdle()
		{
		}

		/// <summary>
		/// Both overloads do nothing here; items added through this control are never laid out.
		/// </summary>
		public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
		{
		}
		public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct, uint padding)
		{
		}
		#endregion

		#region Implementation of ITestAutomation

		private string automationId;
		public string AutomationID
		{
			get { return automationId; }
			// The ID is mirrored into AccessibleName so UI automation tools can find the control
			// by that name.
			set
			{
				automationId = value;
				base.AccessibleName = automationId;
			}
		}
		#endregion
	}
}
