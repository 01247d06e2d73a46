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
        Printing
    }
}
