namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
	/// Ids of the messages between a control port and its user interface (and the request ids of
	/// the port's own requests). Presentation.Interfaces.BaseGUIActionIds names the same numbers on
	/// the user interface side; module specific ids start at 1000.
	/// </summary>
	public enum GUIRequestIDs
	{
		/// <summary>To UI: the port is (true) or is no longer (false) ready; args: bool.</summary>
		GUIReqId_Open = 0,
		/// <summary>To port: the UI closes.</summary>
		GUIReqId_Close = 1,
		/// <summary>To UI: the port shuts down; to port: the UI agrees (falls back to shutdown).</summary>
		GUIReqId_Shutdown = 2,
		/// <summary>To port: args: portAlias, variable, ObserverEventHandler [, AttributeSubscribeIDs[]].</summary>
		GUIReqId_AddSubscriptionCallback = 3,
		/// <summary>To port: args: variable [, ObserverEventHandler[]].</summary>
		GUIReqId_RemoveSubscriptionCallback = 4,
		GUIReqId_ShowErrorMessage = 5,
		/// <summary>To port: args: ResultEventHandler, FunctionIdentifier [, FunctionParameters].</summary>
		GUIReqId_InvokeFunction = 6,
		/// <summary>To port: args: requestId, Type [, string[]].</summary>
		GUIReqId_ReadModellParam = 7,
		/// <summary>To port: args: requestId, reader callback, string[].</summary>
		GUIReqId_GetModellParam = 8,
		/// <summary>To port: args: requestId, ResultEventHandler, CoDIAValue, string[].</summary>
		GUIReqId_SetModellParam = 9,
		GUIReqId_OnlineState = 10,
		GUIReqId_CommunicationEnabled = 11,
		GUIReqId_LocalizationSettingsChanged = 12,
		GUIReqId_UserRoleChanged = 13,
		GUIReqId_ChangeAdminMode = 14,
		GUIReqId_DatasetLocked = 15,
		GUIReqId_DatasetModified = 16,
		/// <summary>To UI: args: sender, UpdateEventArgsBase.</summary>
		GUIReqId_UpdateUI = 17,
		GUIReqId_FMModuleAttributes = 18,
		GUIReqId_DeviceLockingState = 19,
		GUIReqId_AllowedModalDialog = 20,
		GUIReqId_ReadFMModuleData = 21,
		/// <summary>To port: args: ResultEventHandler, requestId, caption, title, icon, buttons, default button [, object[]].</summary>
		GUIReqId_ShowMessageBox = 22,
		GUIReqId_UpdateErrorLog = 23,
		GUIReqId_Lock = 24,
		GUIReqId_Unlock = 25,
		GUIReqId_InvokeEventHandler = 26,
		/// <summary>Answer of a single read: args: CoDIAValueReaderCallback, requestId, result, value [, string[]].</summary>
		GUIReqId_ReadModellParamResult = 27,
		/// <summary>Answer of a multiple read: args: CoDIAValueMultiReaderCallback, requestId, result, ReadResponseData[] [, string[]].</summary>
		GUIReqId_ReadModellMultipleParamResult = 28,
		/// <summary>Answer without data: args: ResultEventHandler, requestId, result [, string[]].</summary>
		GUIReqId_ResultEvent = 29,
		/// <summary>Answer with objects: args: ResultReturnEventHandler, requestId, result [, object[]].</summary>
		GUIReqId_ResultReturn = 30
	}
}
