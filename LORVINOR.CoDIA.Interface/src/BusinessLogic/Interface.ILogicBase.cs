using System;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.Localization;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.Interface.Data.Observer;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.CoDIA.Interface.BusinessLogic
{
    /// <summary>
    /// This interface implements the Support for writing plugin and framework 
    /// independent business logics.
    /// </summary>
    public interface ILogicBase : IDisposable
    {
        /// <summary>
        /// Gets the resource manager.
        /// </summary>
        IResourceManager ResourceManager { get; }
        
        /// <summary>
        /// Gets the observer manager.
        /// </summary>
        IObserverManager ObserverManager { get; }

        /// <summary>
        /// Returns this.currentAccessPortInterface.
        /// </summary>
        IAccessInfrastructure CurrentAccessPort { get; }

        /// <summary>
        /// Interface to port. (For TCP/IP etc.).
        /// </summary>
        IAccessInfrastructure AccessPortInterface { get; set; }

        /// <summary>
        /// Gets or sets the one click print port interface. Needed for one click print.
        /// </summary>
        /// <value>The one click print port interface.</value>
        IAccessInfrastructure OneClickPrintPortInterface { get; set; }

        /// <summary>
        /// Is used as realtive Path of shared data.
        /// </summary>
        string SharedDataPath { get; }

        /// <summary>
        /// Getei connection state from port.
        /// </summary>
        EConnectionState ConnectionState { get; }

        /// <summary>
        /// Opens Online Help according to passed file name.
        /// </summary>
        void StartOnlineHelp(string filename);

        /// <summary>
        /// Pastes the clipboard data variables.
        /// </summary>
        /// <param name="clipboardContent">Content of the clipboard.</param>
        void PasteClipboardData(IClipboardContent clipboardContent);

        /// <summary>
        /// Writes the generic data element to device.
        /// </summary>
        /// <param name="clientRequestId">The client request id.</param>
        /// <param name="referenceId">The reference id.</param>
        /// <param name="dataElement">The data element.</param>
        void WriteGenericDataElementToDevice(int clientRequestId, string referenceId, IGenericDataElement dataElement);

        /// <summary>
        /// Returns the state of the given type if this object has its state.
        /// </summary>
        bool HasStateChanged(Type stateType);

        /// <summary>
        /// Begins the capture state.
        /// </summary>
        /// <param name="stateType">Type of the state.</param>
        /// <param name="state">The state.</param>
        void BeginCaptureState(Type stateType, object state);

        /// <summary>
        /// Ends the capture state.
        /// </summary>
        /// <param name="stateType">Type of the state.</param>
        void EndCaptureState(Type stateType);

        /// <summary>
        /// This method will be called each time a componentLayer change the Observer object.
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <param name="variableName">The variable name.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="attributes">The attributes.</param>
        bool RegisterSubscriptions(string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes);
        /// <summary>
        /// Removes the observer callbacks.
        /// </summary>
        /// <param name="variableName">The variable name.</param>
        /// <param name="callbacks">The callbacks.</param>
        void UnregisterSubscriptions(string variableName, params ObserverEventHandler[] callbacks);
    }
}
