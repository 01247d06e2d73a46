// Stand-in for the CoDIA library (CoDIA.Services.Infrastructure.Base.ServiceProvider), written from this project's callers.
using System;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Infrastructure.Base.ServiceProvider
{
    /// <summary>
    /// Service provider of the host's application server (ports reach it by casting their
    /// ApplicationServer): a module opens one of its port aliases at run time, asks the opened port
    /// for a service and closes it again. Each request is answered by continuing the sequence
    /// waiting under the request identifier (OpenPortResponse, GetServiceResponse, or a plain
    /// result for the close).
    /// </summary>
    public interface IServiceProviderServer
    {
        void OpenPortRequest(int requestId, string moduleName, string portName);

        void GetServiceRequest(int requestId, int portId, string moduleName, string portName, Type serviceType, IAbstractClient client);

        void ClosePortRequest(int requestId, int portId);
    }
}
