using System.Collections;
using DevExpress.XtraBars;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces.Enumerations;

namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>
	/// Forwarded click of a bar item (BarControlBase.CustomClickEvent).
	/// </summary>
	public delegate void ClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>
	/// Forwarded check change of a bar check item (BarControlBase.CustomCheckEvent).
	/// </summary>
	public delegate void CheckEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>
	/// A bar (menu, tool or status bar) whose items are addressed by unique id strings.
	/// </summary>
	public interface IBarControl : IBaseControl
	{
		BarManager BarManager { get; }

		bool IsFocused { get; }

		void Activate(bool active, int id);

		bool SetFocus(params bool[] fromUser);

		void DelegateMenuClickByLink(BarItemLink link);

		void DelegateMenuClickById(string uniqueId);

		void DelegateMenuCheckByLink(BarItemLink link);

		void DelegateMenuCheckById(string uniqueId);

		ArrayList GetDynamicDescriptions(string uniqueDescr, params int[] cursorId);

		string GetDynamicUniqueId(int cursor, int id);

		string GetUniqueId(int id);

		int GetDynamicItem(string prevUniqueId);

		object GetContextItemById(string uniqueId);

		BarItem GetItemsByIdFromManager(int id);

		object GetLinkItemsById(string uniqueId);

		BarItem GetToolItemById(string uniqueId);

		BarItem GetItemById(string uniqueId);

		int GetId(string uniqueId);

		BarItem AddTool(string parentId, System.Type barType, string newId, string newName, string newCaption, int newImageIndex, string previousId, bool hasGroup, bool init);

		event ClickEventHandler CustomClickEvent;

		event CheckEventHandler CustomCheckEvent;
	}

	/// <summary>
	/// The tool bar of a form.
	/// </summary>
	public interface IToolBar : IBarControl
	{
	}

	/// <summary>
	/// The main menu of a form; it passes enabling on to its associated tool bar.
	/// </summary>
	public interface IMenuBar : IBarControl
	{
		IToolBar AssociateToolBar { get; set; }

		bool Opened { get; }

		void CloseMenu();

		void AdaptChecker(int id);
	}

	/// <summary>
	/// The status bar of a form, showing connection, data source, user role and progress.
	/// </summary>
	public interface IStatusBar : IBarControl
	{
		void UpdateConnectionStateBarItem();

		void UpdateCommunicationInProgressBarItem(bool communicationEnable);

		void UpdateDataSourceBarItem(bool locked);

		void UpdateSecondDataSourceBarItem(DtmDatasetState state);

		void UpdateDirectEditModeBarItem(bool directMode);

		void UpdateUserRoleBarItem();

		void UpdateOperationProgressBarItem(int percent);

		void UpdateDeviceDiagnosisStatusBarItem();
	}

	/// <summary>
	/// An editor control of the GUI framework; Value is its text.
	/// </summary>
	public interface IEditor : IBaseControl
	{
		string Value { get; }
	}
}
