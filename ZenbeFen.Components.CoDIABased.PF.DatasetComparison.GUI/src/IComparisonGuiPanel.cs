/*
 * Declares the contract between the presentation host and the exchangeable comparison panel. The
 * panel raises events for user actions, and the host side calls it to set modes, localization,
 * state, progress, results and configuration. Implementations are created by reflection and must
 * also derive from Control.
 */
using CoDIA.Infrastructure.Localization;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
    /// <summary>
    /// This delegate is used for events generated during selection
    /// of the input mode
    /// </summary>
    public delegate void InputModeSelectionEventHandler(EDatasetSelectionType[] datasetsSelection);

    /// <summary>
    /// Carries the sender, the dataset member identifier and its new value.
    /// </summary>
    public delegate void ComparisonConfigurationChangedHandler(
        object sender,
        BoDatasetMemberId memberId,
        object value);

    /// <summary>
    /// Interface to handle the interaction with the real comparison GUI
    /// </summary>
    public interface IComparisonGuiPanel
    {
        event InputModeSelectionEventHandler InputModeSelectionChanged;

        event System.EventHandler CompareButtonPressed;

        event System.EventHandler CancelButtonPressed;

        event FileSelectionEventHandler FileSelection;

        event System.EventHandler Closing;

        void InitializeLocalization(IResourceManager resourceManager);

        /// <summary>
        /// The values come from EGuiState, where several names are aliases of the same values.
        /// </summary>
        void SignalStateMachineTransition(EGuiState targetState);

        void ProgressNotification(uint percent, string message);

        void DisplayComparisonResult(ComparisonTreeContainer comparisonTree);

        /// <summary>
        /// The presentation passes flags read from module configuration, each false when its key is
        /// missing.
        /// </summary>
        void SetCompareModes(bool enableOffline, bool enableOnline, bool enableFile);

        event ComparisonConfigurationChangedHandler OnComparisonConfigurationChanged;

        void SetComparisonConfiguration(
            ComparisonConfiguration value,
            BoDatasetMemberId member);
    }
}
