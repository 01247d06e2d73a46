using System;
using System.ComponentModel;
using System.Windows.Forms;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace PrireLin.BaseLib.GUI.Core
{
	/// <summary>
	/// Base of the framework's user controls (forms, bars): knows its user interface, lays out the
	/// controls added with AddToLayoutMgr when it is resized, and carries an automation id.
	/// </summary>
	public class BaseControl : UserControl, IBaseControl
	{
		/// <summary>Components owned by the control; disposed with it.</summary>
		protected IContainer components;

		/// <summary>Set by a derived control once its layout is built; resizing lays out only then.</summary>
		protected bool _LayoutInitialized;

		private IPresentationLayer _UserInterface;
		private LayoutManager _LayoutManager;
		private string _AutomationId;

		public BaseControl()
		{
			components = new Container();
		}

		public BaseControl(IPresentationBase presentationLayer)
			: this()
		{
			_UserInterface = presentationLayer;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				IContainer owned = components;
				components = null;
				// A control may have added itself; the container must not dispose it again.
				foreach (IComponent component in new System.Collections.ArrayList(owned.Components))
				{
					if (!ReferenceEquals(component, this))
					{
						component.Dispose();
					}
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>Maps onto Control.Dock.</summary>
		public DockStyle DockStyle
		{
			get { return Dock; }
			set { Dock = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IPresentationLayer UserInterface
		{
			get { return _UserInterface; }
			set { _UserInterface = value; }
		}

		/// <summary>Nothing to do when idle here.</summary>
		public virtual void OnIdle()
		{
		}

		public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
		{
			LayoutMgr.Items.Add(new LayoutManagerItem(ctrl, leftAdjustPct, topAdjustPct, rightAdjustPct, bottomAdjustPct));
		}

		public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct, uint padding)
		{
			LayoutMgr.Items.Add(new LayoutManagerItem(ctrl, leftAdjustPct, topAdjustPct, rightAdjustPct, bottomAdjustPct, padding));
		}

		public string AutomationID
		{
			get { return _AutomationId; }
			set
			{
				_AutomationId = value;
				AccessibleName = value;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (_LayoutInitialized && _LayoutManager != null)
			{
				_LayoutManager.alignItems();
			}
		}

		/// <summary>The layout manager, bound to this control at its current size on first use.</summary>
		private LayoutManager LayoutMgr
		{
			get
			{
				if (_LayoutManager == null)
				{
					_LayoutManager = new LayoutManager();
					_LayoutManager.init(this);
				}
				return _LayoutManager;
			}
		}
	}
}
