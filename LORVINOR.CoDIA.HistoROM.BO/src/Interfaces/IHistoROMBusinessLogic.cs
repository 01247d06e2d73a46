namespace LORVINOR.CoDIA.HistoROM.BO.Interfaces
{
    using System.Collections;
    using global::CoDIA.Infrastructure.AsynchronousExecution;
    using global::CoDIA.Services.Application.DataAccess.DataAccessService;
    using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
    using LORVINOR.CoDIA.HistoROM.BO.Data.Processors;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.CoDIA.HistoROM.Common.Parameters;
    using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
    using LORVINOR.CoDIA.Interface.BusinessLogic;
    using LORVINOR.CoDIA.Interface.Port;
    using LORVINOR.CoDIA.OCPBase.Interface.Printing;
    using PrireLin.Services.Implementations.Clients;
    using PrireLin.Services.Interfaces;

	/// <summary>
    /// Defines the common methods for all HistoROMCoDiaBusinessObject.
    /// </summary>
    public interface IHistoROMBusinessLogic : IBusinessLogicBase
    {
        #region Properties

        /// <summary>
        /// Parameter Path to store data
        /// </summary>
        string HistoRomDataContainerParameterPath { get; }
        /// <summary>
        /// Returns the current "BinaryTransactionServer".
        /// </summary>
        ICaBinaryTransactionServer BinaryTransactionServer { get; set; }

        /// <summary>
        /// Returns the current "BinaryTransactionConsumer".
        /// </summary>
        CommAdapterBinaryTransactionConsumer BinaryTransactionConsumer { get; set; }

        /// <summary>
        /// Returns the current function execution manager.
        /// </summary>
        FunctionExecutionManager Manager { get; }

        /// <summary>
        /// The data manager for this business logic.
        /// </summary>
        DataManager DataManager { get; }

        /// <summary>
        /// The GUI's main port.
        /// </summary>
        IMainPort Mainport { set; }

        /// <summary>
        /// Returns the print manager.
        /// </summary>
        IPrintManagerBase PrintManager { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initializes the useccase run.
        /// </summary>
        /// <param name="manager">The function execution manager with which the use case was initiated.</param>
        void Initialize(FunctionExecutionManager manager);


        /// <summary>
        /// Provides OCP Caption
        /// </summary>
        /// <returns>OCP Caption</returns>
        string GetOCPCaption();

        /// <summary>
        /// Provide OCP Legend Caption
        /// </summary>
        /// <returns>OCP Legend Caption</returns>
        string GetOCPDiagramLegendCaption();

        /// <summary>
        /// Delete previously read saved values from the Container
        /// </summary>
        void DeleteDataWhenReadDuringOCP();

        /// <summary>
        /// Starts the update process.
        /// </summary>
        void StartUpdate(int requestId, int[] clientReferences, IDataAccessClient client);

        /// <summary>
        /// Sets the visible filters.
        /// </summary>
        /// <param name="iFilterMask">The filter mask containing the filter enumeration values that should be visible.</param>
        void SetVisibleFilters(HistoROMFilters iFilterMask);

        /// <summary>
        /// Updates the the parameters of the historom view.
        /// </summary>
        /// <param name="iUpdatedViewValues">The object containg the values with which the current view should be updated.</param>
        void UpdateBoHistoROMView(HistoROMRequestParameters iUpdatedViewValues);

        /// <summary>
        /// Sets the position of the historom cursors.
        /// </summary>
        /// <param name="cursorRequestsValues">The object containing the values with which the cursors' positions should be set.</param>
        void SetCursorData(HistoROMRequestParameters cursorRequestsValues);

        /// <summary>
        /// Saves the historom data in excel format.
        /// </summary>
        /// <param name="filePath">The parameters object containing the file path data.</param>
        void SaveHistoROMDataAsExcel(HistoROMRequestParameters filePath);
        
		/// <summary>
        /// Resets the historom data container for a new data 
        /// </summary>
        void MakeNewHistoROM();

        /// <summary>
        /// Loads data from the saved file.
        /// </summary>
        /// <param name="parameter"></param>
        void LoadFromFile(HistoROMRequestParameters parameter);

        /// <summary>
        /// Saves the data to the respective file
        /// </summary>
        /// <param name="parameter">Request parameter.</param>
        /// <param name="saveAsFlag">True if to 'Save As'.</param>
        void SaveDataToFile(HistoROMRequestParameters parameter, bool saveAsFlag);

        /// <summary>
        /// Resets the the historom view.
        /// </summary>
        void ResetViewHistoROM();

        /// <summary>
        /// Enables the GUI.
        /// </summary>
        /// <param name="parameter">The parameter object containing the data needed for the computations.</param>
        void EnableGUI(ArrayList parameter);

        /// <summary>
        /// Sends the current DataContainer to the GUI.
        /// </summary>
        void SendDataContainerToGUI();

        /// <summary>
        /// Sends the newly subscribed DataContainer to the GUI.
        /// </summary>
        void SendNewlySubscribedDataContainerToGUI();

        /// <summary>
        /// Sequence to read all possible Events and Filter Names.
        /// </summary>
        /// <param name="context">The sequence context.</param>
        /// <param name="mainPortContextIdentifier">The identifier of the main port context.</param>
        void Sequence_ReadPossibleEventsAndFilterNames(SequenceContext context, int mainPortContextIdentifier);

        #endregion Methods
    }
}
