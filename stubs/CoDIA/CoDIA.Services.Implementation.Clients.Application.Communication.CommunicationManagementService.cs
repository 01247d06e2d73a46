// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Application.Communication.CommunicationManagementService), written from this project's callers.
using CoDIA.Services.Application.Communication.CommunicationManagementService;

namespace CoDIA.Services.Implementation.Clients.Application.Communication.CommunicationManagementService
{
    /// <summary>Plain client of the communication management service.</summary>
    public class CommunicationManagementClient : ICommunicationManagementClient
    {
    }
}
