// ----------------------------------------------------------------
//
//  Class:    Services/Implementations/Clients/CaBinaryTransactionClient.cs
//  Purpose:  Defines the client implementation of the provided service interface PrireLin.Services.BinaryTransactionService
//
// ----------------------------------------------------------------

namespace PrireLin.Services.Implementations.Clients
{
    using System;
    using CoDIA.Services.Implementation;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.Exceptions;
    using PrireLin.DataTypes.Implementations;
    using PrireLin.Services.Interfaces;

    /// <summary>
    /// Implementation of the client interface of the BinaryTransactionService
    /// </summary>
	public class CaBinaryTransactionClient : ServiceBase, ICaBinaryTransactionClient
	{
        #region Implementation of ClientAbstractService

        #region Notification event handlers

        /// <summary>
        /// The an enqueued binary transaction has received a new position.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="initialPosition">Initial position.</param>
        public delegate void BinaryTransactionEnqueuedNotificationEventHandler(Guid invokeId, UInt32 initialPosition);

        /// <summary>
        /// The binary transaction has advanced to a new position.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="newPosition">New position.</param>
        public delegate void BinaryTransactionAdvancedNotificationEventHandler(Guid invokeId, UInt32 newPosition);

        /// <summary>
        /// The execution of the binary transaction has started.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        public delegate void BinaryTransactionExecutionStartedNotificationEventHandler(Guid invokeId);

        /// <summary>
        /// The progress of the binary transaction has changed.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="current">Current progress</param>
        /// <param name="final">Final</param>
        public delegate void BinaryTransactionProgressChangedNotificationEventHandler(Guid invokeId, UInt32 current, UInt32 final);

        /// <summary>
        /// The binary transaction has completed.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="compressionType">Compression type</param>
        /// <param name="resultDataList">Result data</param>
        public delegate void BinaryTransactionCompletedNotificationEventHandler(Guid invokeId, UInt32 compressionType, CaBinaryTransferResponseData resultDataList);

        /// <summary>
        /// The processing of an enqueued binary transaction has failed.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="error">Error cause</param>
        public delegate void BinaryTransactionFailedNotificationEventHandler(Guid invokeId, CoDIAException error);

        /// <summary>
        /// an enqueued binary transaction has received a new position.
        /// </summary>
        private BinaryTransactionEnqueuedNotificationEventHandler binaryTransactionEnqueuedNotificationEvent;
        /// <summary>
        /// make the callback public
        /// </summary>
        public event BinaryTransactionEnqueuedNotificationEventHandler BinaryTransactionEnqueuedNotificationEvent
        {
            add
            {
                // Subscribing takes a lock on this instance, so any other code that locks the same
                // client object can block a subscriber until it releases.
                lock (this)
                {
                    // Delegate combination creates a new invocation list instead of changing the
                    // old one, so a raise already under way keeps the list it started with.
                    this.binaryTransactionEnqueuedNotificationEvent += value;
                }
            }

            remove
            {
                // Removal uses the same lock as add, so a concurrent add and remove cannot lose
                // either change.
                lock (this)
                {
                    // Removing a handler that was never added leaves the list unchanged and does
                    // not throw.
                    this.binaryTransactionEnqueuedNotificationEvent -= value;
                }
            }
        }

        /// <summary>
        /// The binary transaction has advanced to a new position.
        /// </summary>
        private BinaryTransactionAdvancedNotificationEventHandler binaryTransactionAdvancedNotificationEvent;
        /// <summary>
        /// make the callback public
        /// </summary>
        public event BinaryTransactionAdvancedNotificationEventHandler BinaryTransactionAdvancedNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.binaryTransactionAdvancedNotificationEvent += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.binaryTransactionAdvancedNotificationEvent -= value;
                }
            }
        }

        /// <summary>
        /// The execution of the binary transaction has started.
        /// </summary>
        private BinaryTransactionExecutionStartedNotificationEventHandler binaryTransactionExecutionStartedNotificationEvent;
        /// <summary>
        /// make the callback public
        /// </summary>
        public event BinaryTransactionExecutionStartedNotificationEventHandler BinaryTransactionExecutionStartedNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.binaryTransactionExecutionStartedNotificationEvent += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.binaryTransactionExecutionStartedNotificationEvent -= value;
                }
            }
        }

        /// <summary>
        /// The progress of the binary transaction has changed.
        /// </summary>
        private BinaryTransactionProgressChangedNotificationEventHandler binaryTransactionProgressChangedNotificationEvent;
        /// <summary>
        /// make the callback public
        /// </summary>
        public event BinaryTransactionProgressChangedNotificationEventHandler BinaryTransactionProgressChangedNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.binaryTransactionProgressChangedNotificationEvent += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.binaryTransactionProgressChangedNotificationEvent -= value;
                }
            }
        }

        /// <summary>
        /// The binary transaction has completed.
        /// </summary>
        private BinaryTransactionCompletedNotificationEventHandler binaryTransactionCompletedNotificationEvent;
        /// <summary>
        /// make the callback public
        /// </summary>
        public event BinaryTransactionCompletedNotificationEventHandler BinaryTransactionCompletedNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.binaryTransactionCompletedNotificationEvent += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.binaryTransactionCompletedNotificationEvent -= value;
                }
            }
        }

        /// <summary>
        /// The processing of an enqueued binary transaction has failed.
        /// </summary>
        private BinaryTransactionFailedNotificationEventHandler binaryTransactionFailedNotificationEvent;
        /// <summary>
        /// make the callback public
        /// </summary>
        public event BinaryTransactionFailedNotificationEventHandler BinaryTransactionFailedNotificationEvent
        {
            add
            {
                lock (this)
                {
                    this.binaryTransactionFailedNotificationEvent += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.binaryTransactionFailedNotificationEvent -= value;
                }
            }
        }

        #endregion

        #region Communication callbacks

        /// <summary>
        /// Responds the starting of a binary transaction.
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="error">Error.</param>
        public void StartBinaryTransactionResponse(int requestId, CoDIAException error)
        {
            // The error is formatted into the log text, so a null error shows as an empty field
            // rather than failing.
            Log.Notice(this, String.Format("MethodEnter: StartBinaryTransactionResponse, requestId:{0}, error:{1}", requestId, error));

            // The reply is wrapped in a typed response object so the resumed sequence can tell a
            // start reply from a cancel reply carrying the same request id.
            CaBinaryTransactionClientData.StartBinaryTransactionResponse response = new CaBinaryTransactionClientData.StartBinaryTransactionResponse(requestId, error);

            // The request id must be the one the waiting sequence was suspended under; with any
            // other id this reply does not reach that sequence.
            CoRoutine.ContinueSequence(requestId, response);
        }

        /// <summary>
        /// Responds the cancellation of an enqueued binary transaction.
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="error">Error.</param>
        public void CancelBinaryTransactionResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, String.Format("MethodEnter: CancelBinaryTransactionResponse, requestId:{0}, error:{1}", requestId, error));

            // The cancel reply uses its own response type, even though it holds the same fields as
            // the start reply.
            CaBinaryTransactionClientData.CancelBinaryTransactionResponse response = new CaBinaryTransactionClientData.CancelBinaryTransactionResponse(requestId, error);

            // The cancel outcome is handed back through the same continuation mechanism as the
            // start reply.
            CoRoutine.ContinueSequence(requestId, response);
        }

        /// <summary>
        /// Notifies the client about changed to an enqueued binary transaction.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="initialPosition">Initial position.</param>
        public void BinaryTransactionEnqueuedNotification(Guid invokeId, UInt32 initialPosition)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionEnqueuedNotification, invokeId:{0}, initialPosition:{1}", invokeId, initialPosition));

            // The field is read once for the null test and again for the call without the lock, so
            // an unsubscribe between the two reads can leave it null at the call.
            if (this.binaryTransactionEnqueuedNotificationEvent != null)
            {
                // Handlers run on the thread that delivered the notification, and an exception
                // from one handler stops the rest of the list and reaches the caller of this
                // method.
                this.binaryTransactionEnqueuedNotificationEvent(invokeId, initialPosition);
            }
        }

        /// <summary>
        /// Notifies the client about the advance of an enqueued binary transaction
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="newPosition">New position.</param>
        public void BinaryTransactionAdvancedNotification(Guid invokeId, UInt32 newPosition)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionAdvancedNotification, invokeId:{0}, newPosition:{1}", invokeId, newPosition));

            // With no subscribers the position change is only logged and is otherwise dropped.
            if (this.binaryTransactionAdvancedNotificationEvent != null)
            {
                this.binaryTransactionAdvancedNotificationEvent(invokeId, newPosition);
            }
        }

        /// <summary>
        /// Notifies the callback delegate about the start of the execution of a transaction.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        public void BinaryTransactionExecutionStartedNotification(Guid invokeId)
        {
            Log.Notice(this, "MethodEnter: BinaryTransactionExecutionStartedNotification, invokeId: " + invokeId);

            // This notification carries only the invoke id, so listeners have to match it to a
            // transaction they started themselves.
            if (this.binaryTransactionExecutionStartedNotificationEvent != null)
            {
                this.binaryTransactionExecutionStartedNotificationEvent(invokeId);
            }
        }

        /// <summary>
        /// Notifies the client about a change in the progress of a binary transaction.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="current">Current progress</param>
        /// <param name="final">Final</param>
        public void BinaryTransactionProgressChangedNotification(Guid invokeId, UInt32 current, UInt32 final)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionProgressChangedNotification, invokeId:{0}, current:{1}, final:{2}", invokeId, current, final));

            // Current and final are passed through as received; nothing here checks that current
            // is no greater than final or that final is nonzero before a listener divides by it.
            if (this.binaryTransactionProgressChangedNotificationEvent != null)
            {
                this.binaryTransactionProgressChangedNotificationEvent(invokeId, current, final);
            }
        }

        /// <summary>
        /// Notifies the client about the competion of an enqueued binary transaction.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="compressionType">Compression type.</param>
        /// <param name="resultDataList">Result data list.</param>
        public void BinaryTransactionCompletedNotification(Guid invokeId, UInt32 compressionType, CaBinaryTransferResponseData resultDataList)
        {
            // The result data is logged through its string form, which for a type without its own
            // ToString is just the type name.
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionCompletedNotification, invokeId:{0}, compressionType:{1}, resultDataList:{2}", invokeId, compressionType, resultDataList));

            if (this.binaryTransactionCompletedNotificationEvent != null)
            {
                // Completion is only reported to listeners; no waiting sequence is resumed here,
                // so code that needs the result must subscribe before the transaction ends.
                this.binaryTransactionCompletedNotificationEvent(invokeId, compressionType, resultDataList);
            }
        }

        /// <summary>
        /// Notifies the client about the failure fo an enqueued binary transaction.
        /// </summary>
        /// <param name="invokeId">Invoke id of the transaction</param>
        /// <param name="error">Error cause</param>
        public void BinaryTransactionFailedNotification(Guid invokeId, CoDIAException error)
        {
            Log.Notice(this, String.Format("MethodEnter: BinaryTransactionFailedNotification, invokeId:{0}, error:{1}", invokeId, error));

            // A failure is only forwarded to listeners; it is not thrown and does not resume any
            // sequence.
            if (this.binaryTransactionFailedNotificationEvent != null)
            {
                this.binaryTransactionFailedNotificationEvent(invokeId, error);
            }
        }

        #endregion

        #endregion
	}

    /// <summary>
    /// Response data of the binary transaction client.
    /// </summary>
    [Serializable]
    public class CaBinaryTransactionClientData
    {
        #region constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="CaBinaryTransactionClientData"/> class from being created.
        /// </summary>
        private CaBinaryTransactionClientData()
        {
        }

        #endregion

        #region response data classes

        /// <summary>
        /// StartBinaryTransactionResponse
        /// </summary>
        public sealed class StartBinaryTransactionResponse : CoDIA.Services.Implementation.Clients.ServiceClientBaseData
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="StartBinaryTransactionResponse"/> class.
            /// </summary>
            /// <param name="requestId">Request id</param>
            /// <param name="result">The result.</param>
            public StartBinaryTransactionResponse(int requestId, CoDIAException result)
                : base(requestId, result) 
            {
            }
        }

        /// <summary>
        /// CancelBinaryTransactionResponse
        /// </summary>
        public sealed class CancelBinaryTransactionResponse : CoDIA.Services.Implementation.Clients.ServiceClientBaseData
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="CancelBinaryTransactionResponse"/> class.
            /// </summary>
            /// <param name="requestId">Request id</param>
            /// <param name="result">The result.</param>
            public CancelBinaryTransactionResponse(int requestId, CoDIAException result)
                : base(requestId, result) 
            {
            }
        }

        #endregion
    }
}
