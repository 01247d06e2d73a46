namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
    /// <summary>
    /// External comparison GUI states
    /// </summary>
    public enum EGuiState
    {
        /// <summary>
        /// These are the states passed to IComparisonGuiPanel.SignalStateMachineTransition.
        /// </summary>
        Idle,
        InputSelection,
        Ready,
        ReadingData,
        Printing,
        Reading,
        /// <summary>
        /// The names the comparison panel (CompareMainPanelDx) switches on: Start is the input
        /// selection, ReadyToCompare the Ready state, Comparing the ReadingData state (compare
        /// running, cancel possible), Error the Idle state (start again from the mode selection).
        /// Reading (nothing operable) above has no state of its own here.
        /// </summary>
        Start = InputSelection,
        ReadyToCompare = Ready,
        Comparing = ReadingData,
        Error = Idle
    }
}
