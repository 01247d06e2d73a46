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
    /// Server of the transaction management service: opens, locks and closes a connection to a
    /// device and executes transactions on it. Each request is answered through the
    /// <see cref="ITransactionManagementClient"/> the server is bound to, under the request id
    /// given. A locked connection takes transactions only with its lock reference.
    /// </summary>
    public interface ITransactionManagementServer : IAbstractServer
    {
        /// <summary>Registers the client for the connection and communication notifications.</summary>
        void RegisterRequest(int requestId);

        void UnregisterRequest(int requestId);

        void OpenConnectionRequest(int requestId);

        void CloseConnectionRequest(int requestId, ConnectionHandle handle);

        void AbortConnectionRequest(int requestId, ConnectionHandle handle);

        /// <summary>Gives the caller exclusive use of the device; the response carries the lock reference.</summary>
        void LockConnectionRequest(int requestId, ConnectionHandle handle);

        void UnlockConnectionRequest(int requestId, ConnectionHandle handle, string lockReference);

        void ProtectConnectionRequest(int requestId, ConnectionHandle handle);

        void UnprotectConnectionRequest(int requestId, ConnectionHandle handle);

        /// <summary>
        /// Executes the transactions in order; the response holds one response per transaction
        /// (for HART a HartTransactionResponse[]). <paramref name="lockReference"/> may be null
        /// when the connection is not locked.
        /// </summary>
        void ExecuteTransactionsRequest(int requestId, ConnectionHandle handle, string lockReference, TransactionRequestBase[] transactions);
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
