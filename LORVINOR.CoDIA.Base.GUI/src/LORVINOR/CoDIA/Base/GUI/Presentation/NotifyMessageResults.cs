namespace LORVINOR.CoDIA.Base.GUI.Presentation
{
	/// <summary>
	/// Identifiers of the notifications the data model handles and sends (carried as the
	/// ClientReferenceId of the event args). The system state notifications use the fixed
	/// numbers 100 to 113, so these stay below 100.
	/// </summary>
	public enum NotifyMessageResults
	{
		// FM model specific
		MODULE_NAMES = 1,
		FM_SUBSCRIPTIONS = 2,
		FM_FUNCTION_ACTIVATED = 3,

		// Model specific
		LANGUAGE = 10,
		LANGUAGE_LIST = 11,
		LANGUAGE_LIST_UPDATED = 12,
		ENTER = 13,
		SELECTION = 14,
		SELECTION_KEY = 15,
		TABLE_DATA_SOURCE = 16,
		BO_CHANGED = 17,

		// Sent by the data model to its views
		AREAS = 20,
		CONNECTION_STATE = 21,
		PROPOSE_PERSIST_FILENAME_STATE = 22,
		INCIDENT = 23
	}
}
