// ----------------------------------------------------------------
//
//  Class:    Services/Implementations/Clients/CaTransactionManagementClient.cs
//  Purpose:  Defines the client implementation of the required service interface TransactionManagementService
//
// ----------------------------------------------------------------

namespace PrireLin.Services.Implementations.Clients
{
    using System;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Services.Implementation;
    using CoDIA.Services.Implementation.Clients;
    using CoDIA.Services.Application.Communication.TransactionManagementService;
    using CoDIA.Services.Application.Communication.CommunicationManagementService;
    using CoDIA.Services.Application.Communication;
    
    /// <summary>
    /// Implementation of the client interface of the TransactionManagementService
    /// </summary>
    public class CaTransactionManagementClient : ServiceBase, ITransactionManagementClient
    {

        #region Implementation of ITransactionManagementClient
        #region Notification event handlers

        /// <summary>
        /// informs about a closing connection
        /// </summary>
        private ConnectionClosingNotificationDelegate connectionClosingNotification;

        /// <summary>
        /// informs about an aborted connection
        /// </summary>
        private ConnectionAbortedNotificationDelegate connectionAbortedNotification;

        /// <summary>
        /// Delegate for communication notification
        /// </summary>
        public delegate void CommunicationNotificationDelegate();

        /// <summary>
        /// Delegate for ConnectionClosingNotification
        /// </summary>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        public delegate void ConnectionClosingNotificationDelegate(ConnectionHandle handle);

        /// <summary>
        /// Delegate for ConnectionAbortedNotification
        /// </summary>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        /// <param name="parameters">
        /// Abort parameters
        /// </param>
        public delegate void ConnectionAbortedNotificationDelegate(ConnectionHandle handle, CommunicationManagementService.AbortResponseParameters parameters);

        /// <summary>
        /// callback function
        /// </summary>
        private CommunicationNotificationDelegate communicationEnabledNotification;

        /// <summary>
        /// callback function
        /// </summary>
        private CommunicationNotificationDelegate communicationDisabledNotification;

        /// <summary>
        /// make the callback public
        /// </summary>
        public event ConnectionClosingNotificationDelegate ConnectionClosingNotificationEvent
        {
            // As in the other clients, every event here locks this same instance.
            add
            {
                lock (this)
                {
                    this.connectionClosingNotification += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.connectionClosingNotification -= value;
                }
            }
        }

        /// <summary>
        /// make the callback public
        /// </summary>
        public event ConnectionAbortedNotificationDelegate ConnectionAbortedNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.connectionAbortedNotification += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.connectionAbortedNotification -= value;
                }
            }
        }

        /// <summary>
        /// make the callback public
        /// </summary>
        public event CommunicationNotificationDelegate CommunicationEnabledNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.communicationEnabledNotification += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.communicationEnabledNotification -= value;
                }
            }
        }

        /// <summary>
        /// make the callback public
        /// </summary>
        public event CommunicationNotificationDelegate CommunicationDisabledNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.communicationDisabledNotification += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.communicationDisabledNotification -= value;
                }
            }
        }
        #endregion
        #region Communication callbacks
        /// <summary>
        /// Callback function for responses of OpenConnection  
        /// </summary>
        /// <param name="requestId">
        /// Request id for the current request
        /// </param>
        /// <param name="result">
        /// result of the call
        /// </param>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        /// <param name="parameters">
        /// Connection Status
        /// </param>
        public void OpenConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, CommunicationManagementService.OpenResponseParameters parameters)
        {
            Log.Notice(this, String.Format("MethodEnter: OpenConnectionResponse, requestId:{0}, result:{1}", requestId, result));

            // The handle comes first and the open parameters second, and the resumed sequence has
            // to read them in that order.
            CoRoutine.ContinueSequence(requestId, result, new object[] { handle, parameters });
        }

        /// <summary>
        /// Callback function for responses of CloseConnection
        /// </summary>
        /// <param name="requestId">
        /// Request id for the current request
        /// </param>
        /// <param name="result">
        /// result of the call
        /// </param>
        /// <param name="parameters">
        /// close response parameters
        /// </param>
        public void CloseConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.CloseResponseParameters parameters)
        {
            Log.Notice(this, String.Format("MethodEnter: CloseConnectionResponse, requestId:{0}, result:{1}", requestId, result));

            // The close parameters are accepted but not passed on, so the resumed sequence only
            // gets the result.
            CoRoutine.ContinueSequence(requestId, result);
        }

        /// <summary>
        /// Callback function for LockStateChanged notification
        /// </summary>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        /// <param name="newLockState">
        /// New lock state of the connection
        /// </param>
        public void LockStateChangedNotification(ConnectionHandle handle, bool newLockState)
        {
            // A lock state change is only logged; this client has no event for it.
            Log.Notice(this, String.Format("MethodEnter: LockStateChangedNotification, handle:{0}, newLockState:{1}", handle, newLockState));
        }

        /// <summary>
        /// Callback function for responses of UnlockConnection
        /// </summary>
        /// <param name="requestId">
        /// Request id for the current request
        /// </param>
        /// <param name="result">
        /// result of the call
        /// </param>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        public void UnlockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle)
        {
            // The result is not written to this log line, only the request id and handle.
            Log.Notice(this, String.Format("MethodEnter: UnlockConnectionResponse, requestId:{0}, handle:{1}", 
                requestId, handle));

            CoRoutine.ContinueSequence(requestId, result, new object[] { handle });
        }

        /// <summary>
        /// Callback function for responses of LockConnection
        /// </summary>
        /// <param name="requestId">
        /// Request id for the current request
        /// </param>
        /// <param name="result">
        /// result of the call
        /// </param>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        /// <param name="lockReference">
        /// id of the connection lock package
        /// </param>
        public void LockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, string lockReference)
        {
            Log.Notice(this, String.Format("MethodEnter: LockConnectionResponse, requestId:{0}, handle:{1}, lockReference:{2}", requestId, handle, lockReference));

            // The handle comes first and the lock reference second in the values the sequence
            // receives.
            CoRoutine.ContinueSequence(requestId, result, new object[] { handle, lockReference });
        }

        /// <summary>
        /// Callback function for ExecuteTransactions request
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        /// <param name="handle">The port handle.</param>
        /// <param name="transactionResponses">The transactions responses.</param>
        public void ExecuteTransactionsResponse(int requestId, CoDIAException result, ConnectionHandle handle, TransactionResponseBase[] transactionResponses)
        {
            Log.Notice(this, String.Format("MethodEnter: ExecuteTransactionsResponse, requestId:{0}, handle:{1}, result:{2}", 
                requestId, handle, result));

            // The response array is passed directly as the sequence values, one entry per
            // transaction response, and the handle is not included.
            CoRoutine.ContinueSequence(requestId, result, transactionResponses);
        }

        /// <summary>
        /// Callback function for UnprotectConnection request
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        /// <param name="handle">ConnectionHandle identifying the connection</param>
        public void UnprotectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle)
        {
            Log.Notice(this, String.Format("MethodEnter: UnprotectConnectionResponse, requestId:{0}, result:{1}, handle:{2}", 
                requestId, result, handle));

            // The handle is not passed back here, unlike the protect reply, so a sequence that
            // reads index 0 after unprotect gets nothing.
            CoRoutine.ContinueSequence(requestId, result);
        }

        /// <summary>
        /// Callback function from the NotificationManagementService, CommunicationDisabledNotification
        /// </summary>
        public void CommunicationDisabledNotification()
        {
        	Log.Notice(this, "MethodEnter: CommunicationDisabledNotification");

        	// The same unlocked read then call pattern as the other raises, with the same chance
        	// of a null field between the test and the call.
        	if (this.communicationDisabledNotification != null){
        		this.communicationDisabledNotification();
        	}
        }

        /// <summary>
        /// Callback function from the NotificationManagementService, CommunicationEnabledNotification
        /// </summary>
        public void CommunicationEnabledNotification()
        {
            Log.Notice(this, "MethodEnter: CommunicationEnabledNotification");

        	if (this.communicationEnabledNotification != null){
        		this.communicationEnabledNotification();
        	}
        }

    	/// <summary>
		/// Callback function for responses of ProtectConnection
		/// </summary>
		/// <param name="requestId">
		/// Request id for the current request
		/// </param>
		/// <param name="result">
		/// result of the call
		/// </param>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
		public void ProtectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle)
		{
            Log.Notice(this, String.Format("MethodEnter: ProtectConnectionResponse, requestId:{0}, result:{1}, handle:{2}", 
                requestId, result, handle));

            // The protect reply passes the handle back at index 0 of the values.
            CoRoutine.ContinueSequence(requestId, result, new object[] { handle });
		}

        /// <summary>
        /// Callback function for responses of AbortConnection
        /// </summary>
        /// <param name="requestId">
        /// Request id for the current request
        /// </param>
        /// <param name="result">
        /// result of the call
        /// </param>
        /// <param name="parameters">
        /// Response parameters
        /// </param>
        public void AbortConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.AbortResponseParameters parameters)
        {
            Log.Notice(this, String.Format("MethodEnter: AbortConnectionResponse, result:{0}, parameters:{1}", result, parameters));

            // Only the abort parameters are returned; there is no handle in this reply.
            CoRoutine.ContinueSequence(requestId, result, new object[] { parameters });
        }

        /// <summary>
        /// Callback function for ProtectedStateChanged notification
        /// </summary>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        /// <param name="newState">
        /// New protected state of the connection
        /// </param>
        public void ProtectedStateChangedNotification(ConnectionHandle handle, bool newState)
        {
            // A protected state change is only logged and never raised to listeners.
            Log.Notice(this, String.Format("MethodEnter: ProtectedStateChangedNotification, handle:{0}, newState:{1}", handle, newState));
        }

        /// <summary>
        /// Callback function for ConnectionAbortedNotification
        /// </summary>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        /// <param name="parameters">
        /// Abort parameters
        /// </param>
        public void ConnectionAbortedNotification(ConnectionHandle handle, CommunicationManagementService.AbortResponseParameters parameters)
        {
            Log.Notice(this, String.Format("MethodEnter: ConnectionAbortedNotification, handle:{0}, parameters:{1}", handle, parameters));

            // An abort arriving without a request is only passed to listeners; no waiting sequence
            // is resumed.
            if( this.connectionAbortedNotification != null)
            {
                this.connectionAbortedNotification(handle, parameters);
            }
        }

        /// <summary>
        /// Callback function for ConnectionClosingNotification
        /// </summary>
        /// <param name="handle">
        /// ConnectionHandle identifying the connection
        /// </param>
        public void ConnectionClosingNotification(ConnectionHandle handle)
        {
            // The handle is joined to the message by string concatenation, so a null handle logs
            // as an empty string.
            Log.Notice(this, "MethodEnter: ConnectionClosingNotification, handle: " + handle);

            if( this.connectionClosingNotification != null)
            {
                this.connectionClosingNotification(handle);
            }
        }

        /// <summary>
        /// Callback function for Unregister request
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        public void UnregisterResponse(int requestId, CoDIAException result)
        {
            Log.Notice(this, String.Format("MethodEnter: UnregisterResponse, requestId:{0}, result:{1}", requestId, result));

            // Unregister and register both carry no payload and resume with the result only.
            CoRoutine.ContinueSequence(requestId, result);
        }

        /// <summary>
        /// Callback function for Register request
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        public void RegisterResponse(int requestId, CoDIAException result)
        {
            Log.Notice(this, String.Format("MethodEnter: RegisterResponse, requestId:{0}, result:{1}", requestId, result));

            CoRoutine.ContinueSequence(requestId, result);
        }

        #endregion
        #endregion
    }
}
