using System.Windows.Forms;
using DevExpress.XtraBars;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace PrireLin.BaseLib.GUI.Presentation.Interfaces
{
	/// <summary>
	/// The user interface of a GUI module (a PrireLinBaseForm): its bars, its command manager and
	/// the proxy through which it talks to its control port.
	/// </summary>
	public interface IPresentationBase : IPresentationLayer
	{
		IGUIUserInteractionProxy UserInteractionProxy { get; }

		IUICommandManager UICommandManager { get; }

		Control FocusedControl { get; }

		bool IsUserAccessPermitted { get; }

		bool IsLockedByFunctionManager { get; }

		IMenuBar MenuBar { get; set; }

		IToolBar ToolBar { get; set; }

		IHeader Header { get; set; }

		IStatusBar StatusBar { get; set; }

		bool SetFocus();

		/// <summary>XML bar description (urn:bardescriptions) the bars are built from; empty for none.</summary>
		string GetSpecialDescription();

		/// <summary>Text for a bar item caption or hint given as a resource reference ("a|b|c" or "x|Function.Text").</summary>
		string GetLocalizedStringFromResource(BarItem item, string resourceName);

		bool AttachToModel(IGUIUserInteractionProxy guiUserInteractionProxy);

		void DetachFromModel();

		void AddCommand(Control target, IBaseControl container, string command);
	}

	/// <summary>
	/// A dialog of a GUI module; Lock disables it while a request runs, Unlock enables it again.
	/// </summary>
	public interface IPresentationBaseDialog
	{
		bool IsRunning { get; }

		IPresentationBase Presentation { get; }

		void SetValidation(bool valid);

		void Lock(string error);

		void Unlock();

		/// <summary>Shows the dialog modally at the given position (empty: centred on the screen).</summary>
		DialogResult ShowDialog(IWin32Window owner, System.Drawing.Rectangle position);

		/// <summary>Position and size of the dialog, kept by the caller to reopen it there.</summary>
		System.Drawing.Rectangle GetPosition { get; }
	}

	/// <summary>
	/// Header area of a form.
	/// </summary>
	public interface IHeader
	{
	}

	/// <summary>
	/// Keeps the UI commands of a form and lets each refresh its item state.
	/// </summary>
	public interface IUICommandManager
	{
		void AddCommand(IUICommand command);

		void RemoveCommands();

		void UpdateCommands();
	}

	/// <summary>
	/// A command bound to a bar item; Update asks its target to adapt the item state.
	/// </summary>
	public interface IUICommand : System.IDisposable
	{
		string Name { get; }

		Control Target { get; }

		void Update();
	}

	/// <summary>
	/// Creates the bars and the online protector of a form.
	/// </summary>
	public interface IGuiControlFactory
	{
		IDtmOnlineProtector CreateDtmOnlineProtector();

		IMenuBar CreateMenuBar(DevExpress.Utils.ImageCollection images);

		IToolBar CreateToolBar(DevExpress.Utils.ImageCollection images);

		IStatusBar CreateStatusBar(DevExpress.Utils.ImageCollection images, bool showValidation);
	}

	/// <summary>
	/// Kind of a bar; the name is also the element name of the bar in the bar description.
	/// </summary>
	public enum BarType
	{
		MenuBar = 0,
		ToolBar = 1,
		StatusBar = 2
	}
}
