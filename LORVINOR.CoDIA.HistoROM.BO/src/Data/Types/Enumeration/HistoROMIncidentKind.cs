using System ;
using CoDIA.Infrastructure ;


namespace LORVINOR.CoDIA.HistoROM.BO.Data.Types.Enumeration
{
	/// <summary>
	/// The kinds of incidents that can occur in HistoROM.
	/// </summary>
	[Serializable]
	public enum HistoROMIncidentKind
	{
		/// <summary>
		/// Values count up from zero in declaration order, so inserting or reordering members
		/// changes the numbers stored when this serializable enum is persisted.
		/// </summary>
		StartupFailed,
		EventsMissed,
		UpdateFailed,
		CreationOfGraphFailed,
		CursorInterpretationFailed,
		HRDescriptionReadingFailed,
		UnitSelectionFailed,
		BinaryTransactionFailedNotification,
		DataResultReceiveFailed,
		FilterReadingFailed,
		SaveFailed,
        /// <summary>
        /// Add new kinds after this one so existing kinds keep their numbers.
        /// </summary>
        AreaManipulationFailed,
    }
}
