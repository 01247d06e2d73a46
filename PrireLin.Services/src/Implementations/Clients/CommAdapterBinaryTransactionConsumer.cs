// ----------------------------------------------------------------
//
//  Class:    Services/Implementations/Clients/CommAdapterBinaryTransactionConsumer.cs
//  Purpose:  Consumer of the binary transaction service of the communication adapter (client side of
//            PrireLin.Services.Interfaces.ICaBinaryTransactionServer)
//
// ----------------------------------------------------------------

namespace PrireLin.Services.Implementations.Clients
{
    using System;
    using System.Collections.Generic;
    using CoDIA.Services.Implementation;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.Exceptions;
    using PrireLin.DataTypes.Implementations;
    using PrireLin.Services.Interfaces;

    /// <summary>
    /// Consumer of the binary transaction service of the communication adapter. The port that requires the
    /// service hands it to the framework as its client (so the adapter's server answers it), and gives it the
    /// server with <see cref="Initialize"/>. Transactions are started and canceled under an invoke id of the
    /// caller's own; the answers are passed to the handler given with the request, keyed by the request id the
    /// consumer sends, and the notifications are raised as events.
    /// </summary>
    public class CommAdapterBinaryTransactionConsumer : ServiceBase, ICaBinaryTransactionClient, IDisposable
    {
        #region Delegates

        /// <summary>
        /// Answer of the adapter to a start request.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="error">Error, CoDIAException.Success when the transaction was enqueued.</param>
        public delegate void StartBinaryTransactionResponseHandler(Guid invokeId, CoDIAException error);

        /// <summary>
        /// Answer of the adapter to a cancel request.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="error">Error, CoDIAException.Success when the transaction was canceled.</param>
        public delegate void CancelBinaryTransactionResponseHandler(Guid invokeId, CoDIAException error);

        /// <summary>
        /// The an enqueued binary transaction has received a new position.
        /// </summary>
        public delegate void BinaryTransactionEnqueuedNotificationEventHandler(Guid invokeId, UInt32 initialPosition);

        /// <summary>
        /// The binary transaction has advanced to a new position.
        /// </summary>
        public delegate void BinaryTransactionAdvancedNotificationEventHandler(Guid invokeId, UInt32 newPosition);

        /// <summary>
        /// The execution of the binary transaction has started.
        /// </summary>
        public delegate void BinaryTransactionExecutionStartedNotificationEventHandler(Guid invokeId);

        /// <summary>
        /// The progress of the binary transaction has changed.
        /// </summary>
        public delegate void BinaryTransactionProgressChangedNotificationEventHandler(Guid invokeId, UInt32 current, UInt32 final);

        /// <summary>
        /// The binary transaction has completed.
        /// </summary>
        public delegate void BinaryTransactionCompletedNotificationEventHandler(Guid invokeId, UInt32 compressionType, CaBinaryTransferResponseData resultDataList);

        /// <summary>
        /// The processing of an enqueued binary transaction has failed.
        /// </summary>
        public delegate void BinaryTransactionFailedNotificationEventHandler(Guid invokeId, CoDIAException error);

        #endregion

        #region Events

        public event BinaryTransactionEnqueuedNotificationEventHandler BinaryTransactionEnqueuedNotificationEvent;

        public event BinaryTransactionAdvancedNotificationEventHandler BinaryTransactionAdvancedNotificationEvent;

        public event BinaryTransactionExecutionStartedNotificationEventHandler BinaryTransactionExecutionStartedNotificationEvent;

        public event BinaryTransactionProgressChangedNotificationEventHandler BinaryTransactionProgressChangedNotificationEvent;

        public event BinaryTransactionCompletedNotificationEventHandler BinaryTransactionCompletedNotificationEvent;

        public event BinaryTransactionFailedNotificationEventHandler BinaryTransactionFailedNotificationEvent;

        #endregion

        #region Fields

        /// <summary>
        /// Server of the communication adapter, null until initialized or after disposing.
        /// </summary>
        private ICaBinaryTransactionServer server;

        /// <summary>
        /// Requests sent and not yet answered, by request id.
        /// </summary>
        private readonly Dictionary<int, PendingRequest> pendingRequests = new Dictionary<int, PendingRequest>();

        #endregion

        #region Construction

        /// <summary>
        /// Sets the server of the communication adapter. A null server is accepted: starting a transaction then fails.
        /// </summary>
        /// <param name="binaryTransactionServer">The binary transaction server.</param>
        public void Initialize(ICaBinaryTransactionServer binaryTransactionServer)
        {
            Log.Notice(this, "MethodEnter: Initialize, server:" + binaryTransactionServer);
            this.server = binaryTransactionServer;
        }

        /// <summary>
        /// Gets the server of the communication adapter.
        /// </summary>
        public ICaBinaryTransactionServer Server
        {
            get { return this.server; }
        }

        /// <summary>
        /// Releases the server (the adapter owns it) and forgets unanswered requests.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            lock (this.pendingRequests)
            {
                this.pendingRequests.Clear();
            }
            this.server = null;
        }

        #endregion

        #region Requests

        /// <summary>
        /// Starts a binary transaction at the communication adapter. The answer goes to <paramref name="onResponse"/>,
        /// then the notifications under <paramref name="invokeId"/>.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="requestData">Request data (the transfer to make)</param>
        /// <param name="onResponse">Handler of the answer, may be null</param>
        public void StartBinaryTransaction(Guid invokeId, CaBinaryTransferRequestData requestData, StartBinaryTransactionResponseHandler onResponse)
        {
            this.StartBinaryTransaction(invokeId, new CaBinaryTransferRequestDataValue(requestData), onResponse);
        }

        /// <summary>
        /// Starts a binary transaction at the communication adapter with request data already wrapped as a CoDIA value.
        /// </summary>
        public void StartBinaryTransaction(Guid invokeId, CaBinaryTransferRequestDataValue requestData, StartBinaryTransactionResponseHandler onResponse)
        {
            Log.Notice(this, String.Format("MethodEnter: StartBinaryTransaction, invokeId:{0}", invokeId));
            ICaBinaryTransactionServer currentServer = this.GetServer();

            // The adapter may answer before the request returns, so the request is noted first.
            int requestId = this.AddPendingRequest(invokeId, onResponse);
            try
            {
                currentServer.StartBinaryTransactionRequest(requestId, invokeId, requestData);
            }
            catch
            {
                this.TakePendingRequest(requestId);
                throw;
            }
        }

        /// <summary>
        /// Cancels the binary transaction started under <paramref name="invokeId"/>. The answer goes to
        /// <paramref name="onResponse"/>.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="onResponse">Handler of the answer, may be null</param>
        public void CancelBinaryTransaction(Guid invokeId, CancelBinaryTransactionResponseHandler onResponse)
        {
            Log.Notice(this, String.Format("MethodEnter: CancelBinaryTransaction, invokeId:{0}", invokeId));
            ICaBinaryTransactionServer currentServer = this.GetServer();

            int requestId = this.AddPendingRequest(invokeId, onResponse);
            try
            {
                currentServer.CancelBinaryTransactionRequest(requestId, invokeId);
            }
            catch
            {
                this.TakePendingRequest(requestId);
                throw;
            }
        }

        #endregion

        #region ICaBinaryTransactionClient

        /// <summary>
        /// Responds the starting of a binary transaction.
        /// </summary>
        public void StartBinaryTransactionResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, String.Format("MethodEnter: StartBinaryTransactionResponse, requestId:{0}, error:{1}", requestId, error));

            PendingRequest request = this.TakePendingRequest(requestId);
            if (request == null)
            {
                Log.Warn(this, String.Format("StartBinaryTransactionResponse for an unknown request (id={0})", requestId));
                return;
            }
            StartBinaryTransactionResponseHandler handler = request.Handler as StartBinaryTransactionResponseHandler;
            if (handler != null)
            {
                handler(request.InvokeId, error);
            }
        }

        /// <summary>
        /// Responds the cancellation of an enqueued binary transaction.
        /// </summary>
        public void CancelBinaryTransactionResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, String.Format("MethodEnter: CancelBinaryTransactionResponse, requestId:{0}, error:{1}", requestId, error));

            PendingRequest request = this.TakePendingRequest(requestId);
            if (request == null)
            {
                Log.Warn(this, String.Format("CancelBinaryTransactionResponse for an unknown request (id={0})", requestId));
                return;
            }
            CancelBinaryTransactionResponseHandler handler = request.Handler as CancelBinaryTransactionResponseHandler;
            if (handler != null)
            {
                handler(request.InvokeId, error);
            }
        }

        /// <summary>
        /// Notifies the client about changed to an enqueued binary transaction.
        /// </summary>
        public void BinaryTransactionEnqueuedNotification(Guid invokeId, UInt32 initialPosition)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionEnqueuedNotification, invokeId:{0}, initialPosition:{1}", invokeId, initialPosition));

            BinaryTransactionEnqueuedNotificationEventHandler handler = this.BinaryTransactionEnqueuedNotificationEvent;
            if (handler != null)
            {
                handler(invokeId, initialPosition);
            }
        }

        /// <summary>
        /// Notifies the client about the advance of an enqueued binary transaction
        /// </summary>
        public void BinaryTransactionAdvancedNotification(Guid invokeId, UInt32 newPosition)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionAdvancedNotification, invokeId:{0}, newPosition:{1}", invokeId, newPosition));

            BinaryTransactionAdvancedNotificationEventHandler handler = this.BinaryTransactionAdvancedNotificationEvent;
            if (handler != null)
            {
                handler(invokeId, newPosition);
            }
        }

        /// <summary>
        /// Notifies the client about the start of the execution of a transaction.
        /// </summary>
        public void BinaryTransactionExecutionStartedNotification(Guid invokeId)
        {
            Log.Notice(this, "MethodEnter: BinaryTransactionExecutionStartedNotification, invokeId: " + invokeId);

            BinaryTransactionExecutionStartedNotificationEventHandler handler = this.BinaryTransactionExecutionStartedNotificationEvent;
            if (handler != null)
            {
                handler(invokeId);
            }
        }

        /// <summary>
        /// Notifies the client about a change in the progress of a binary transaction.
        /// </summary>
        public void BinaryTransactionProgressChangedNotification(Guid invokeId, UInt32 current, UInt32 final)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionProgressChangedNotification, invokeId:{0}, current:{1}, final:{2}", invokeId, current, final));

            BinaryTransactionProgressChangedNotificationEventHandler handler = this.BinaryTransactionProgressChangedNotificationEvent;
            if (handler != null)
            {
                handler(invokeId, current, final);
            }
        }

        /// <summary>
        /// Notifies the client about the competion of an enqueued binary transaction.
        /// </summary>
        public void BinaryTransactionCompletedNotification(Guid invokeId, UInt32 compressionType, CaBinaryTransferResponseData resultDataList)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionCompletedNotification, invokeId:{0}, compressionType:{1}", invokeId, compressionType));

            BinaryTransactionCompletedNotificationEventHandler handler = this.BinaryTransactionCompletedNotificationEvent;
            if (handler != null)
            {
                handler(invokeId, compressionType, resultDataList);
            }
        }

        /// <summary>
        /// Notifies the client about the failure of an enqueued binary transaction; callers also use it to report a
        /// transaction that could not be started.
        /// </summary>
        public void BinaryTransactionFailedNotification(Guid invokeId, CoDIAException error)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionFailedNotification, invokeId:{0}, error:{1}", invokeId, error));

            BinaryTransactionFailedNotificationEventHandler handler = this.BinaryTransactionFailedNotificationEvent;
            if (handler != null)
            {
                handler(invokeId, error);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The server, or an exception when there is none.
        /// </summary>
        private ICaBinaryTransactionServer GetServer()
        {
            ICaBinaryTransactionServer currentServer = this.server;
            if (currentServer == null)
            {
                throw new InvalidOperationException("The binary transaction service of the communication adapter is not available.");
            }
            return currentServer;
        }

        private int AddPendingRequest(Guid invokeId, Delegate handler)
        {
            int requestId = CoRoutine.NewRequestIdentifier();
            lock (this.pendingRequests)
            {
                this.pendingRequests[requestId] = new PendingRequest(invokeId, handler);
            }
            return requestId;
        }

        private PendingRequest TakePendingRequest(int requestId)
        {
            lock (this.pendingRequests)
            {
                PendingRequest request;
                if (this.pendingRequests.TryGetValue(requestId, out request))
                {
                    this.pendingRequests.Remove(requestId);
                }
                return request;
            }
        }

        /// <summary>
        /// A request sent to the adapter and not yet answered.
        /// </summary>
        private sealed class PendingRequest
        {
            public PendingRequest(Guid invokeId, Delegate handler)
            {
                this.InvokeId = invokeId;
                this.Handler = handler;
            }

            public Guid InvokeId { get; private set; }

            public Delegate Handler { get; private set; }
        }

        #endregion
    }
}
