/*
 * Combo box view model: Can and Execute pairs act on the selected index or enum key, while Access
 * properties carry the index, the item lists, an added entry and the selected key.
 */
using System;
using System.Collections;

using LORVINOR.PCSW.Interface.Data;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel {
  public interface IComboBoxViewModel : IViewModel, IDisposable {

    #region ImplementIcommandFunctions

    #region MoveLeftSection

    bool CanExecuteSelectedIndex();
    void ExecuteSelectedIndex(ICommand parameter);

		bool CanExecuteSelectedEnumKey();
		void ExecuteSelectedEnumKey(ICommand parameter);

    #endregion

    #endregion



    #region implementation
    

    #region AccessIndex
    int AccessSelectedIndex
    { get; set; }

    #endregion

    #region AccessList
    Hashtable AccessInitList
    {
      get; set;
    }

    #endregion

		#region AccessList
		/// <summary>
		/// Unlike the Hashtable list above, an ArrayList keeps its items in order.
		/// </summary>
		ArrayList AccessInitSortedList
		{
			get;
			set;
		}

		#endregion

    #region AccessItem
    DictionaryEntry AccessAddToList
    {
      get; set;
    }

    #endregion

    #region AccessItem
    object AccessSelectedByKey
    {
      get; set;
    }

    #endregion
    

    #endregion
  }
}
