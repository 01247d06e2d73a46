// Stand-in for the CoDIA library (CoDIA.Services.Application.Communication.TransactionManagementService), written from this project's callers.
using System;
using System.Collections;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.Communication.CommunicationManagementService;

namespace CoDIA.Services.Application.Communication.TransactionManagementService
{
    /// <summary>Base of a transaction request; subclasses list their identifying fields in <see cref="OnGetHashData"/>.</summary>
    [Serializable]
    public abstract class TransactionRequestBase
    {
        protected virtual void OnGetHashData(ArrayList customHashFields)
        {
        }

        /// <summary>The identifying fields of the request.</summary>
        public ArrayList GetHashData()
        {
            ArrayList fields = new ArrayList();
            OnGetHashData(fields);
            return fields;
        }
    }
    /// <summary>Base of the response to one transaction; subclasses carry the transaction's reply data.</summary>
    [Serializable]
    public abstract class TransactionResponseBase
    {
    }

    /// <summary>
    /// Client of the transaction management service: receives the responses to connection and
    /// transaction requests and the notifications about the connection and the communication.
    /// </summary>
    public interface ITransactionManagementClient : IAbstractClient
    {
        void OpenConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, CommunicationManagementService.CommunicationManagementService.OpenResponseParameters parameters);

        void CloseConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.CommunicationManagementService.CloseResponseParameters parameters);

        void AbortConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.CommunicationManagementService.AbortResponseParameters parameters);

        void LockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, string lockReference);

        void UnlockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle);

        void ProtectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle);

        void UnprotectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle);

        void ExecuteTransactionsResponse(int requestId, CoDIAException result, ConnectionHandle handle, TransactionResponseBase[] transactionResponses);

        void RegisterResponse(int requestId, CoDIAException result);

        void UnregisterResponse(int requestId, CoDIAException result);

        void LockStateChangedNotification(ConnectionHandle handle, bool newLockState);

        void ProtectedStateChangedNotification(ConnectionHandle handle, bool newState);

        void ConnectionAbortedNotification(ConnectionHandle handle, CommunicationManagementService.CommunicationManagementService.AbortResponseParameters parameters);

        void ConnectionClosingNotification(ConnectionHandle handle);

        void CommunicationEnabledNotification();

        void CommunicationDisabledNotification();
    }
}
