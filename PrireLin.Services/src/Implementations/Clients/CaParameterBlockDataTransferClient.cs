// ----------------------------------------------------------------
//
//  Class:    Services/Implementations/Clients/CaParameterBlockDataTransferClient.cs
//  Purpose:  Defines the client implementation of the required service interface ParameterBlockDataTransferService
//
// ----------------------------------------------------------------

namespace PrireLin.Services.Implementations.Clients
{
    using System;

    using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.Implementation;
    using CoDIA.Services.Application.DataAccess.DataAccessService;


    /// <summary>
    /// Implementation of the client interface of the ParameterBlockDataTransferService
    /// </summary>
	public class CaParameterBlockDataTransferClient : ServiceBase, IParameterBlockDataTransferClient
	{
        #region Implementation of IParameterBlockDataTransferClient

        #region Notification event handlers
        /// <summary>
        /// Delegate of the block data abort notification event
        /// </summary>
        /// <param name="result">CoDIAException the reason for the abortion</param>
        /// <param name="handle">ParameterBlockDataTransferHandle identifying the port</param>
        public delegate void BlockDataAbortNotificationDelegate(CoDIAException result, BlockDataTransferHandle handle);

        /// <summary>
        /// Delegate of the progress notification event
        /// </summary>
        /// <param name="result">CoDIAException the result of the progress report</param>
        /// <param name="progress">uint the progress in percent</param>
        public delegate void BlockDataProgressNotificationDelegate(CoDIAException result, UInt32 progress); // a number between 0 and 100

        /// <summary>
        /// An event that informs about progress
        /// </summary>
        private BlockDataProgressNotificationDelegate blockDataProgressNotification;

        /// <summary>
        /// An event that informs about an abortion
        /// </summary>
        private BlockDataAbortNotificationDelegate blockDataAbortNotification;

        /// <summary>
        /// make the callback public
        /// </summary>
        public event BlockDataProgressNotificationDelegate BlockDataProgressNotificationEvent
        {
            add
            {
                lock (this)
                {
                    // Shares the instance lock with every other event accessor of this client, so
                    // one subscription waits for another to finish.
                    this.blockDataProgressNotification += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.blockDataProgressNotification -= value;
                }
            }
        }

        /// <summary>
        /// make the callback public
        /// </summary>
        public event BlockDataAbortNotificationDelegate BlockDataAbortNotificationEvent
        {
            add
            {
                lock (this)
                {
                    // Abort subscribers are held apart from progress subscribers, so each event
                    // has its own invocation list.
                    this.blockDataAbortNotification += value;
                }
            }

            remove
            {
                lock (this)
                {
                    this.blockDataAbortNotification -= value;
                }
            }
        }

        #endregion

        #region Communication callbacks
        /// <summary>
        /// Response to a OpenBlockDataPort request
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        /// <param name="handle">The handle.</param>
        public void OpenBlockDataPortResponse(int requestId, CoDIAException result, BlockDataTransferHandle handle)
        {
            Log.Notice(this, $"MethodEnter: OpenBlockDataPortResponse, result:{result}, handle:{handle}");

            // The handle is wrapped in a one-element array so the resumed sequence finds it at
            // index 0 of its result values.
            CoRoutine.ContinueSequence(requestId, result, new object[] { handle });
        }

        /// <summary>
        /// Response to a CloseBlockDataPort request.
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        public void CloseBlockDataPortResponse(int requestId, CoDIAException result)
        {
            // The result goes in as a separate argument to the logger instead of being formatted
            // into the message text.
            Log.Notice(this, $"MethodEnter: CloseBlockDataPortResponse", result);

            // Close carries no payload, so the sequence resumes with the result alone.
            CoRoutine.ContinueSequence(requestId, result);
        }

        /// <summary>
        /// Response to a ReadBlockData request.
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        /// <param name="data">The data.</param>
        public void ReadBlockDataResponse(int requestId, CoDIAException result, ReadResponseData[] data)
        {
            // The data array is interpolated as a whole, so the log shows the array type and not
            // its elements.
            Log.Notice(this, $"MethodEnter: ReadBlockDataResponse, result:{result}, data:{data}");
            
            // The array is cast to object[] through reference array covariance; this yields null
            // only when data is null, and then the sequence is resumed with null values.
            CoRoutine.ContinueSequence(requestId, result, data as object[]);
        }

        /// <summary>
        /// Response to a WriteBlockData request.
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        public void WriteBlockDataResponse(int requestId, CoDIAException result)
        {
            Log.Notice(this, $"MethodEnter: WriteBlockDataResponse", result);

            CoRoutine.ContinueSequence(requestId, result);
        }

        /// <summary>
        /// Gives hints about the execution status of the command CancelBlockData.
        /// </summary>
        /// <param name="requestId">Request id of the continuation</param>
        /// <param name="result">The result.</param>
        public void CancelBlockDataResponse(int requestId, CoDIAException result)
        {
            Log.Notice(this, $"MethodEnter: CancelBlockDataResponse", result);

            CoRoutine.ContinueSequence(requestId, result);
        }

        /// <summary>
        /// Gives hints about the execution status of the command for the completion of a complete block
        /// </summary>  
        /// <param name="result">CoDIAException the result of the progress report</param>
        /// <param name="progress">uint the progress in percent</param>
        public void BlockDataProgressNotification(CoDIAException result, UInt32 progress)
        {
            Log.Notice(this, $"MethodEnter: BlockDataProgressNotification progress{progress}",result);

            // Progress is forwarded unchecked, so values outside 0 to 100 reach listeners
            // unchanged.
            if (this.blockDataProgressNotification != null)
            {
                this.blockDataProgressNotification(result, progress);
            }
        }

        /// <summary>
        /// Gives hints about the execution status of the command for the abortion of an operation
        /// </summary>  
        /// <param name="result">CoDIAException the reason for the abortion</param>
        /// <param name="handle">BlockDataPortHandle identifying the port</param>
        public void BlockDataAbortNotification(CoDIAException result, BlockDataTransferHandle handle)
        {
            Log.Notice(this, $"MethodEnter: BlockDataAbortNotification handle{handle}", result);

            // An abort is only reported to listeners; no waiting sequence is resumed from this
            // method.
            if (this.blockDataAbortNotification != null)
            {
                this.blockDataAbortNotification(result, handle);
            }
        }
        #endregion

        #endregion
	}
}
