namespace LORVINOR.CoDIA.HistoROM.BO.Interfaces
{
    using System;
    using global::CoDIA.Services.Application.UserInteraction.ProgressInformationService;
    using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
    using LORVINOR.CoDIA.Interface.Port;

	/// <summary>
    /// The GUI Access Port for the Business Object Layeer of HistoROM.
    /// </summary>
    public interface IHistoROMBOGUIAccessPort : IAccessInfrastructure
    {
        #region Properties

        #region AssociatedObjects

        /// <summary>
        /// Returns the progress information server.
        /// </summary>
        IProgressInformationServer ProgressInformationServer { get; }

        #endregion AssociatedObjects

        #endregion Properties

        #region Methods

        /// <summary>
        /// Updates the GUI with the given historom data.
        /// </summary>
        /// <param name="data">The data object to update the GUI with.</param>
        void UpdateGUIWithHistoromDataContainer(BoHistoROMDataContainer data);

		/// <summary>
		/// Provide Value for configuration attribute
		/// </summary>
		string GetConfigAttribute(string name);
        #endregion Methods
    }
}
