using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace PrireLin.BaseLib.GUI.Presentation
{
	/// <summary>
	/// A command of a form bound to the bar item with the same unique id. Update calls the target's
	/// method "On&lt;command&gt;UpdateUI(object sender, EventArgs e)" with the command as sender, so the
	/// target can adapt the item (e.g. OnidLayoutDiagUpdateUI for "idLayoutDiag").
	/// </summary>
	public class UICommand : IUICommand
	{
		private Control _Target;
		private IBaseControl _Container;
		private readonly string _Name;
		private MethodInfo _UpdateMethod;

		public UICommand(Control target, IBaseControl container, string command)
		{
			_Target = target;
			_Container = container;
			_Name = command;
			if (target != null && command != null)
			{
				_UpdateMethod = target.GetType().GetMethod("On" + command + "UpdateUI",
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new Type[] { typeof(object), typeof(EventArgs) }, null);
			}
		}

		/// <summary>The unique id of the bar item.</summary>
		public string Name
		{
			get { return _Name; }
		}

		public Control Target
		{
			get { return _Target; }
		}

		/// <summary>The bar (or other control) holding the item.</summary>
		public IBaseControl Container
		{
			get { return _Container; }
		}

		/// <summary>The bar item of this command in its container, or null.</summary>
		public BarItem MenuItem
		{
			get
			{
				IBarControl bar = _Container as IBarControl;
				return bar == null ? null : bar.GetItemById(_Name);
			}
		}

		/// <summary>
		/// The button of this command in its container control: the control named command +
		/// "Button" (e.g. "simpleNoticeButton" for "simpleNotice"), or null.
		/// </summary>
		public DevExpress.XtraEditors.SimpleButton Button
		{
			get
			{
				Control container = _Container as Control;
				if (container == null || _Name == null)
				{
					return null;
				}
				Control[] found = container.Controls.Find(_Name + "Button", true);
				return found.Length > 0 ? found[0] as DevExpress.XtraEditors.SimpleButton : null;
			}
		}

		public void Update()
		{
			if (_UpdateMethod != null && _Target != null)
			{
				_UpdateMethod.Invoke(_Target, new object[] { this, EventArgs.Empty });
			}
		}

		public void Dispose()
		{
			_UpdateMethod = null;
			_Target = null;
			_Container = null;
		}
	}
}
