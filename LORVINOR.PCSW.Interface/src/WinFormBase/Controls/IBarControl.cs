/*
 * Wrapper around a DevExpress bar: it exposes the bar's manager, the bar itself and its
 * controller, maps item ids, looks up and adds bar items, forwards menu clicks by link or by id,
 * and raises click, check and init-finished events.
 */
using System;
using System.Collections;

using LORVINOR.PCSW.Interface.ComponentLayer;
using LORVINOR.PCSW.Interface.Data.Presentation;

using DevExpress.XtraBars;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public interface IBarControl : ITestAutomation
	{
		BarManager BarManager { get; }
		Bar Bar { get; }
		BarAndDockingController BarController { get; set; }
		string PaintStyleName { get; set; }

		int DynamicOffset { get; }
		bool IsFocused { get; }

		void Activate(bool active, int id);
		
		void DelegateMenuClickByLink(BarItemLink link);
		void DelegateMenuClickById(string uniqueId);
		ArrayList GetDynamicDescriptions(string uniqueDescr, params int[] cursorId);

		/// <summary>
		/// GetUniqueId maps an int to a string id, and GetId maps a string id back to an int.
		/// </summary>
		string GetUniqueId(int id);
		string GetDynamicUniqueId(int cursor, int id);
		int GetDynamicItem(string prevUniqueId);
		object GetContextItemById(string uniqueId);
		object GetLinkItemsById(string uniqueId);

		BarItem GetItemsByIdFromManager(int id);

		BarItem GetToolItemById(string uniqueId);
		BarItem GetItemById(string uniqueId);
		int GetId(string uniqueId);

		BarItem AddTool(string parentId, Type bartype, string newId, string newName, string newCaption, int newImageIndex, string previousId, bool hasGroup, bool init);

		event ClickEventHandler CustomClickEvent;
		event CheckEventHandler CustomCheckEvent;
		event InitFinishedHandler InitFinishedEvent;
	}
}
