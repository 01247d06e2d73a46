namespace LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration
{
	/// <summary>
	/// Enumeration of known Actions initiated by a StateController.
	/// </summary>
	public enum StateControllerActions
	{
		#region StateController Actions

		/// <summary>
		/// Action codes from 1 to 33 are sent to a state controller. The numbers are explicit so
		/// that they stay stable when entries are added.
		/// </summary>
		Activate = 1,
		Deactivate = 2,
		Unsubscribe = 3,
		Subscribe = 4,

		/// <summary>
		/// Asks the state controller to perform a device access.
		/// </summary>
		DeviceAccess = 5,

		CalcButtonEnable = 6,

		/// <summary>
		/// ShowErrorMessage and ShowMessageBox are separate actions with their own codes.
		/// </summary>
		ShowErrorMessage = 7,
		ShowMessageBox = 8,

		GetLanguageTextData = 9,
		SetLanguageTextData = 10,

        GetLanguageListData = 11,
        SetLanguageListData = 12,

		GetToolBarInformation = 13,
		UpdateToolBarInformation = 14,
		UpdateToolBarSelectionInformation = 15,

		SetTableDataSource = 16,
		SetEnterChangedData = 17,
		SetSelectedChangedData = 18,
		SetSelectedChangedKeyData = 19,

		GetRepository = 20,
		SetRepository = 21,
		RemoveRepository = 22,

		SetMessages = 23,

		SetAreaProperties = 24,

		/// <summary>
		/// Pairs with ClipboardRequestParameters, which carries the content to paste.
		/// </summary>
		PasteClipboardContent = 25,
		ExtractRange = 26,

		/// <summary>
		/// Pairs with WriteDeviceDataRequestParameters, which carries the element to write.
		/// </summary>
		WriteGenericDataElement = 27,

		UpdateBoContainer = 28,

		SoftwareOptionsChanged = 29,

		ProposePersistFilename = 30,
		/// <summary>
		/// StartModuleHelp has code 31, which is distinct from StartOnlineHelp.
		/// </summary>
		StartModuleHelp = 31,

		/// <summary>
		/// These codes take the FM prefix as it stands.
		/// </summary>
		InvokeFMFunction = 32,
		UpdateFMFunctionValues = 33,
        #endregion


        #region StateController Actions for Element State Changes

        /// <summary>
        /// The locking of a container (device or dataset) has changed
        /// </summary>
        UpdateLockingState = 100,

        /// <summary>
        /// The dataset state has changed
        /// </summary>
        UpdateDatasetState = 101,

        /// <summary>
        /// The language has changed
        /// </summary>
        UpdateLanguageState = 102,

        /// <summary>
        /// The user role has changed
        /// </summary>
        UpdateUserRoleState = 103,

        /// <summary>
        /// The admin role has changed
        /// </summary>
        UpdateAdminRoleState = 104,

        /// <summary>
        /// The connection elements (icon and text) should be updated
        /// </summary>
        UpdateConnectionState = 105,

        /// <summary>
        /// The progress text/progess bar has changed
        /// </summary>
        UpdateProgressInfoState = 106,

        /// <summary>
        /// The locked state of a dataset has changed
        /// </summary>
        UpdateDatasetLockedState = 107,

        /// <summary>
        /// The direct edit mode has changed
        /// </summary>
        UpdateDirectEditModeState = 108,

        /// <summary>
        /// The device diagnosis elements (icon and text) should be updated
        /// </summary>
        UpdateDeviceDiagnosisState = 109,

        /// <summary>
        /// The permission for displaying modal dialogs has changed
        /// </summary>
        UpdatePermitModalDialogsState = 110,

        /// <summary>
        /// The communication interface is locked/unlocked
        /// </summary>
        UpdateCommunicationEnablesState = 111,

        /// <summary>
        /// The dataset contents has changed (modified/unmodified)
        /// </summary>
        UpdateDatasetModifiedInDeviceState = 112,

        /// <summary>
        /// The communication-in-progress state has changed
        /// </summary>
        UpdateCommunicationInProgressState = 113,

        #endregion
        
        /// <summary>
        /// Its value equals the last element-state code, 113 plus one, so it follows that block
        /// without a gap.
        /// </summary>
        StartOnlineHelp = 114,
        /// <summary>
        /// Shares the value 114 with StartOnlineHelp. Both names therefore map to the same number,
        /// and converting 114 back to a name may give either one.
        /// </summary>
        OFFSET = 114
	}
}
