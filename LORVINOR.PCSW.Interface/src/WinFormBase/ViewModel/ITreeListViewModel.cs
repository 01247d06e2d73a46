/*
 * Declares the tree list view model: properties to clear, update or show nodes and columns,
 * methods that load or remove them, and CanClick with ExecuteClick for clicks.
 */
using System.Collections;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a tree list: nodes and columns given as repositories.
	/// </summary>
	public interface ITreeListViewModel : IViewModel
	{
		bool AccessClearAllNodes { get; set; }
		ITreeListRepository AccessUpdateNode { get; set; }
		/// <summary>
		/// Carries several node repositories in one assignment; the TreeListRepositoryList
		/// implementation keeps a null array as an empty one.
		/// </summary>
		ITreeListRepositoryList AccessUpdateNodes { get; set; }
		DictionaryEntry AccessVisibleNode { get; set; }
		IListColumnRepository AccessUpdateColumn { get; set; }
		DictionaryEntry AccessVisibleColumn { get; set; }

		void InitNodes(ITreeListRepository[] nodes);
		void InitNode(ITreeListRepository node);
		void RemoveNode(ITreeListRepository node);
		void InitColumns(IListColumnRepository[] columns);

		bool CanClick();
		void ExecuteClick(ICommand parameter);
	}
}
