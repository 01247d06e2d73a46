// Stand-in for the CoDIA library (CoDIA.Services.Application.DataAccess.DataSynchronizationService), written from this project's callers.
using System;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Application.DataAccess.DataSynchronizationService
{
    /// <summary>
    /// The host's data synchronization service ("DataSync"): the device model ports require it,
    /// and tell it when the data of their module changed, so that the host can mark the module's
    /// data set modified. No port of this project calls more of it; a port without it runs as well.
    /// </summary>
    public interface IDataSynchronizationServer : IAbstractServer
    {
        /// <summary>The data objects of <paramref name="moduleName"/> named by <paramref name="dataReferences"/> got new values.</summary>
        void DataChangedRequest(int requestId, string moduleName, DataReference[] dataReferences);
    }

    /// <summary>Client of the data synchronization service.</summary>
    public interface IDataSynchronizationClient : IAbstractClient
    {
        void DataChangedResponse(int requestId, CoDIAException result);
    }
}
