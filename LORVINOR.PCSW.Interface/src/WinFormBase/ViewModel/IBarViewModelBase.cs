using System;
using System.Collections;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// Each bar action is a Can and Execute pair, so it can serve as an ICommand.
	/// </summary>
	public interface IBarViewModelBase : IViewModel, IDisposable
	{
    #region EnableItem

    #region Implement this methods to describe the usage of the Enabler state

    /// <summary>
    /// Get the current status of the item enabler.
    /// </summary>
    /// <returns>Determines whether the current state is enabled or disabled.</returns>
    bool AccessEnableItems
    {
        // The bool gives the enabler state of all items together.
        get;
        set;
    }

    /// <summary>
    /// Adjust now the enabler state to the visible state.
    /// </summary>
    void AdaptEnablerState();

    /// <summary>
    /// Get or sets the item state and the belonging unique id.
    /// It provides a key- value pair containing
    /// the unique identifer as the key and the boolean value that
    /// indicate, whether the item is enabled or not.
    /// </summary>
    /// 
    DictionaryEntry AccessEnableItem
    {
        // Key is the unique item id and Value a bool; DictionaryEntry is a struct, so a read
        // returns a copy.
        get;
        set;
    }

    #endregion

    #endregion

    #region VIsibleItem

    #region Implement this methods to describe the usage of the Visibler state

    /// <summary>
    /// Get the current status of the item visibler.
    /// </summary>
    /// <returns>Determines whether the current state is visible or hidden.</returns>
    bool AccessVisibleItems
    {
        get;
        set;
    }


    /// <summary>
    /// Adjusts the visibler state to the visible state of the items.
    /// </summary>
    void AdaptVisiblerState();

  /// <summary>
  /// Get or sets the item state and the belonging unique id.
  /// It provides a key-value pair containing
  /// the unique identifer as the key and the boolean value that
  /// indicate, whether the item is enabled or not.
  /// YOU CAN SET THIS PROPERTY FROM EXTERN
  /// but reading it from extern does not return valid state information
  /// </summary>
  DictionaryEntry AccessVisibleItem {
    // Key is the unique item id and Value a bool for visibility.
    get;
    set;
  }

    #endregion

    #endregion

    #region ImplementIcommandFunctions

    #region CheckSection

    /// <summary>
    /// Usually this method deals with the question, whether the current button state
    /// is clickable or disabled by the user;
    /// YOU CAN SET THIS PROPERTY FROM EXTERN
    /// but reading it from extern does not return valid state information
    /// </summary>
    /// <returns>TRUE: The state of the button is clickable FALSE: The state of the button is disabled</returns>
    bool CanClick();

    /// <summary>
    /// Implements the click execution. Contains the bahaviour of the button
    /// when it has been clicked.
    /// YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT
    /// </summary>
    void ExecuteClick(ICommand parameter);

    #endregion

    #region CheckSection

    /// <summary>
    /// Ussually this method deals with the question, whether the current checkbox
    /// state is checked or unchecked. YOU CAN SET THIS PROPERTY FROM EXTERN
    /// but reading it from extern does not return valid state information
    /// </summary>
    /// <returns>TRUE: The checkbox is checked ELSE: The checkbox is unchecked</returns>
    bool CanCheck();

    /// <summary>
    /// Implements the check execution. Contains the bahaviour of the check button
    /// when it has been checked. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    void ExecuteCheck(ICommand parameter);
    #endregion

    #region RadioSection

    /// <summary>
    /// Usually this methods deals with the question, whether the current selected
    /// radio group item had changed. YOU CAN SET THIS PROPERTY FROM EXTERN
    /// but reading it from extern does not return valid state information
    /// </summary>
    /// <returns>
    /// TRUE:The current selected radio group item could changed for this model
    /// FALSE: The current selected radio group item cannot changed for this model
    /// </returns>
    bool CanSelectedChanged();


    /// <summary>
    /// Implements the SelectedChanged execution Contains the bahaviour of the radiogroup
    /// item when selected index changed. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    void ExecuteSelectedChanged(ICommand parameter);
    #endregion

    #region IInitExecution

    /// <summary>
    /// Determines if init bar execution is possible
    /// YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    /// <returns></returns>
    bool CanInitBar();

    /// <summary>
    /// Execute the command to initalise dynamic catched bar items.
    /// </summary>
    /// <param name="parameter">Who trigger the event or execution.</param>
    void ExecuteInitBar(ICommand parameter);

    /// <summary>
    /// Access to the binding bar.
    /// </summary>
    IBarRepository AccessInitBar
    {
        // The bar repository used for initialisation.
        get;
        set;
    }
    #endregion
   
    #region UpdateHints
    /// <summary>
    /// Determines if the important requirements for updating bar item hints
    /// are given in the viewmodel. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    /// <returns></returns>
    bool CanUpdateHints();

    /// <summary>
    /// Dynamic creation of hintmessages for bar listitems.
    /// YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    void ExecuteUpdateHints(ICommand parameter);

    /// <summary>
    /// This hashtable covers all id-caption pairs.
    /// YOU CAN SET THIS PROPERTY FROM EXTERN
    /// </summary>
    Hashtable AccessUpdateBarHints { get; set; }
    #endregion

    #region UpdateCaptions

    /// <summary>
    /// Determines if the important requirements for updating bar item captions
    /// are given in the viewmodel. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    /// <returns></returns>
    bool CanUpdateCaptions();

    /// <summary>
    /// Dynamic creation of captions for bar listitems.
    /// YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    void ExecuteUpdateCaptions(ICommand parameter);

    /// <summary>
    /// This hashtable covers all id-caption pairs.
    /// YOU CAN SET THIS PROPERTY FROM EXTERN
    /// </summary>
    Hashtable AccessUpdateBarCaptions { get; set; }
    #endregion
   
    #region UpdateRepositoryItems
    /// <summary>
    /// Determines if the important requirements for updating item links
    /// are given in the viewmodel. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    /// <returns></returns>
    bool CanUpdateUpdateRepositoryItems();

    /// <summary>
    /// Dynamic creation item links
    /// YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    void ExecuteUpdateRepositoryItems(ICommand parameter);

    /// <summary>
    /// This hashtable covers all id-repositoryitem pairs.
    /// YOU CAN SET THIS PROPERTY FROM EXTERN
    /// </summary>
    Hashtable AccessUpdateBarRepositoryItems { get; set; }
    #endregion

    #region AdaptBarIcons
    /// <summary>
    /// Determines if the important requirements for Adapt item icons
    /// are given in the viewmodel. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    /// <returns></returns>
    bool CanAdaptBarIcons();

    /// <summary>
    /// Sets the icons to the bar items.
    /// YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    void ExecuteAdaptBarIcons(ICommand parameter);
    #endregion

    #region Find/Delete check box item

    /// <summary>
    /// Determines if the important requirements for the corresponding check box 
    /// item are given in the viewmodel. YOU CANNOT SET THIS PROPERTY FROM EXTERN
    /// SO DO NOT IMPLEMENT IT.
    /// </summary>
    /// <returns></returns>
    DictionaryEntry AccessCheckItem
    { 
        // DictionaryEntry for a check box item: key and state.
        get; 
        set;
    }

    #endregion

    #region Find/Delete comboBox and its selected value

    /// <summary>
    /// Access the selected item of a comboBox.
    /// </summary>
    DictionaryEntry AccessSelectedIndex
    {
        // DictionaryEntry for a combo box: key and selected value.
        get;
        set;
    }

    #endregion

    #endregion

   
	}
}
