namespace PrireLin.BaseLib.GUI.Presentation.Interfaces
{
	/// <summary>
	/// Message ids as the user interface names them; the numbers are those of
	/// PresentationModel.GUIRequestIDs, which names the same messages on the control port's side.
	/// </summary>
	public enum BaseGUIActionIds
	{
		OpenAddress = 0,
		Close = 1,
		Terminate = 2,
		OpenFunction = 6,
		ConnectionChange = 10,
		CommunicationEnabledChange = 11,
		LanguageChange = 12,
		UserRoleChange = 13,
		AdminStateChange = 14,
		DatasetLockChange = 15,
		DatasetModifiedInDevice = 16,
		UpdateUI = 17,
		FunctionActivated = 18,
		LockingStateChange = 19,
		PermitModalDialog = 20,
		ShowMessageBox = 22,
		UpdateErrorLog = 23,
		Lock = 24,
		Unlock = 25,
		InvokeEventHandler = 26,
		DdParserExpressionResult = 27,
		DdParserExpressionMultiResult = 28,
		DataGridViewFilter = 29,
		HiddenCommunicationAction = 30
	}
}
