/*
 * Runs HART prepare and status requests as resumable coroutine sequences. Each public Prepare or
 * GetStatus overload packs a transaction byte array and starts a sequence. The sequence's proxy
 * unpacks that parameter and runs the implementation, which sends one HART request through the
 * transaction management server, yields, and then checks the reply with GetValidateResponse.
 * Locals survive the yield by being pushed onto the SequenceContext in a fixed order and popped in
 * reverse when the sequence resumes. Outcomes go out through the PrepareFinished and
 * GetStatusFinished events, and a more-data status restarts the same sequence on a fresh context.
 */
#region Using

#region System

using System;
using System.Reflection;

using System.Windows.Forms;

#endregion System

#region CoDIA

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.Services.Application.Communication.TransactionManagementService;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;


#endregion CoDIA

#region CommAdapterBase

using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;

#endregion CommAdapterBase

#region PrireLin

using PrireLin.DataTypes.Implementations;

#endregion PrireLin

#endregion Using

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART bus decorator whose bus work runs through transaction sequences rather than through
    /// Actions.
    /// </summary>
    public class BusDecoratorHART : BusDecorator
    {
        #region Constructor

        public BusDecoratorHART(ICaTask task)
            : base(task)
        {
        }

        #endregion Constructor

        #region BusDecorator

        /// <summary>
        /// Raised by a prepare run with the checked reply bytes and CA_RESULT_SUCCESS, or with null
        /// data and CA_RESULT_UNRECOVERABLE_ERROR; a more-data status restarts the run instead of
        /// raising it.
        /// </summary>
        override public event FinishedDelegate PrepareFinished;
        /// <summary>
        /// Raised the same way by a status run: reply bytes with success, or null data with an
        /// unrecoverable error.
        /// </summary>
        override public event FinishedDelegate GetStatusFinished;

        public override void Cancel()
        {
        }

        public override void Abort()
        {
        }

        public override void Prepare()
        {
            // With null data the request carries no transaction bytes, so the success check in
            // the prepare sequence has no request bytes to compare.
            Sequence_Prepare(null, null);
        }

        /// <summary>
        /// The request is the transaction id followed by the specific bytes, so id 5 with { 2, 7 }
        /// becomes { 5, 2, 7 }, and id 5 with null specific data becomes just { 5 }.
        /// </summary>
        public override void Prepare(byte transactionId, byte[] specificTransitionData)
        {
            int count = ((specificTransitionData == null) ? 0 : specificTransitionData.Length);
            byte[] transactionData = new byte[1 + count];

            transactionData[0] = transactionId;

            if ((transactionData.Length > 1) && (specificTransitionData != null))
            {
                Array.Copy(specificTransitionData, 0, transactionData, 1, specificTransitionData.Length);
            }

            // The first three bytes of this array are what the prepare reply must echo back for
            // the prepare to succeed.
            Sequence_Prepare(null, transactionData);
        }

        public override void GetStatus()
        {
            // With null data the status sequence builds its own three-byte request from the job's
            // request data and arguments.
            Sequence_GetStatus(null, null);
        }

        /// <summary>
        /// With null specific data the array holds only the id, so the sequence sends that one-byte
        /// request as it is instead of building its three-byte default.
        /// </summary>
        public override void GetStatus(byte transactionId, byte[] specificTransitionData)
        {
            int count = ((specificTransitionData == null) ? 0 : specificTransitionData.Length);
            byte[] transactionData = new byte[1 + count];
            transactionData[0] = transactionId;

            if (transactionData.Length > 1)
            {
                if (specificTransitionData != null)
                {
                    Array.Copy(specificTransitionData, 0, transactionData, 1, specificTransitionData.Length);
                }
                else
                {
                    Logger.WriteError(this, ResponseData, "GetStatus, specificTransitionData == null!");
                }
            }
            Sequence_GetStatus(null, transactionData);
        }


        /// <summary>
        /// Matches the layout the sequence builds by default (transaction id, channel, data id), so
        /// id 9, channel 0 and data id 4 give { 9, 0, 4 }.
        /// </summary>
        public override void GetStatus(byte transactionId, byte channel, byte dataId)
        {
            byte[] transactionData = new byte[3];
            transactionData[0] = transactionId;
            transactionData[1] = channel;
            transactionData[2] = dataId;

            Sequence_GetStatus(null, transactionData);
        }

        #endregion BusDecorator

        #region Communication

        /// <summary>
        /// Actions Method
        /// </summary>
        protected override void Actions()
        {
            // Direct execution is refused; callers must start the Prepare or GetStatus sequences
            // instead.
            throw new System.NotSupportedException("use the transaction task");
        }

        /// <summary>
        /// Turns a finished transaction result into a HART status byte by checking three things in
        /// order: the system call succeeded, exactly one HART response came back, and that
        /// response's communication succeeded. The first check that fails logs the problem and
        /// returns CA_STATUS_NOT_DEFINED.
        /// </summary>
        public override byte GetValidateResponse(ExecutionResult ex, String commandName, out byte[] responseData)
        {
            // Cleared before any check, so every failure return leaves the out value null.
            responseData = null;
            String debugMessage;

            if (!ex.IsSuccessful())
            {
                debugMessage = String.Format("response of {0}: unexpected system answer: {1}", commandName, ex.Result.ResponseCode);
                Logger.WriteError(this, this.ResponseData, debugMessage);
                // In this constant cast, unchecked keeps only the low eight bits of the enum value
                // instead of failing to compile when the value lies outside the byte range.
                return unchecked((byte)CaDeviceStatusCode.CA_STATUS_NOT_DEFINED);
            }

            // A null parameter object casts to null and is caught by the check below, while an
            // array of a different type makes this cast throw InvalidCastException.
            HartTransactionResponse[] transactionHartResponses = (HartTransactionResponse[])ex.Result.ResponseParameters;
            if ((transactionHartResponses == null) || (transactionHartResponses.Length != 1))
            {
                debugMessage = String.Format("response of {0}: unexpected HartTransactionResponse length", commandName);
                Logger.WriteError(this, this.ResponseData, debugMessage);
                return unchecked((byte)CaDeviceStatusCode.CA_STATUS_NOT_DEFINED);
            }

            HartTransactionResponse transactionHartResponse = transactionHartResponses[0];
            if (!transactionHartResponse.CommunicationException.IsSuccess())
            {
                debugMessage = String.Format("response of {0}: {1}", commandName, transactionHartResponse.CommunicationException);
                Logger.WriteError(this, this.ResponseData, debugMessage);
                return unchecked((byte)CaDeviceStatusCode.CA_STATUS_NOT_DEFINED);
            }

            // Only after all three checks pass does the caller receive the raw reply bytes, along
            // with the device status taken from the HART response.
            responseData = transactionHartResponse.CommunicationData;
            Logger.WriteInfo(this, "Transaction Response: " + this.GetCommandString(commandName, responseData));
            return transactionHartResponse.Status;
        }

        public override void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, string commandName)
        {
            // The command byte is looked up by name in the job's arguments; the sequences pass
            // "prepareCommand" and "statusCommand".
            byte commandValue = CaArguments.GetCommand(this.ResponseData, this.Arguments, commandName);
            ExecuteTransactionsRequest(context, communicationData, commandValue);
        }

        public override void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, byte commandValue)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);

            // Each call replaces the Transactions field, so afterwards it holds only the single
            // request of the latest send.
            Transactions = new TransactionRequestBase[]
                {
                    new HartTransactionRequest(commandValue, communicationData),
                };
            Logger.WriteInfo(this, string.Format("ConnHandler:         {0}", this.ParentCaJob.RequestData.ServiceEnvironment.ConnHandle));
            Logger.WriteInfo(this, string.Format("LockReference:       {0}", this.ParentCaJob.RequestData.ServiceEnvironment.LockReference));
            Logger.WriteInfo(this, string.Format("Transaction Request: {0}", this.GetCommandString(commandValue, communicationData)));
            // The request identifier ties the reply to this sequence context, and the response
            // half of the sequence reads that reply from context.ExecutionResult.
            this.ParentCaJob.RequestData.ServiceEnvironment.CmTransactionManagementServer.ExecuteTransactionsRequest(context.RequestIdentifier, this.ParentCaJob.RequestData.ServiceEnvironment.ConnHandle, this.ParentCaJob.RequestData.ServiceEnvironment.LockReference, Transactions);
        }

        #endregion Communication

        #region Prepare
        /// <summary>
        /// The coroutine body has two halves chosen by ExecutionPosition: position 0 sends the
        /// prepare request and yields, and position 1 handles the reply. A position above 1 means
        /// the run has already finished, so it throws.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_Prepare_Impl_d614ef9c(SequenceContext context, byte[] transactionData)
        {
            byte[] prepareResponseData = null;
            CaDeviceStatusCode responseStatus = default(CaDeviceStatusCode);

            object[] logArguments = null;
            CaDeviceStatusCode states = default(CaDeviceStatusCode);

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // On resumption this restores the locals saved before the yield; the pops run in
            // reverse order of the pushes so each value lands back in its own variable.
            if (0 != context.ExecutionPosition)
            {
                states = (CaDeviceStatusCode)context.PopObject();
                logArguments = (object[])context.PopObject();
                responseStatus = (CaDeviceStatusCode)context.PopObject();
                prepareResponseData = (byte[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                // transactionData is sent as the request bytes; when it is null, the command goes
                // out with no data.
                this.ExecuteTransactionsRequest(context, transactionData, "prepareCommand");
                context.Yield();
                // If the reply must be awaited, the locals are saved and the call returns.
                // Otherwise BreakAfterYield is set and execution falls through to handle the reply
                // within this same call.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(prepareResponseData);
                    context.PushObject(responseStatus);
                    context.PushObject(logArguments);
                    context.PushObject(states);

                    // Putting the parameter back lets the proxy hand the same request to the
                    // resumed run, which the echo check needs.
                    context.SequenceParameters[0] = transactionData;

                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            // The returned byte is read as a device status to choose the branch below;
            // prepareResponseData is null unless the transaction fully succeeded.
            responseStatus = (CaDeviceStatusCode)this.GetValidateResponse(context.ExecutionResult, "prepareCommand", out prepareResponseData);

            logArguments = new object[] { responseStatus };
            Logger.WriteInfo(this, "BusDecoratorHART Prepare status: {0}", logArguments);
            states = responseStatus;
            switch (states)
            {
                case CaDeviceStatusCode.CA_STATUS_NO_ERROR:
                    // A valid prepare reply has at least 4 bytes and echoes up to the first three
                    // request bytes, e.g. request { 5, 2, 7 } needs a reply starting 5, 2, 7.
                    if ((prepareResponseData.Length < 4) ||
                        !EchoesRequest(transactionData, prepareResponseData))
                    {
                        Logger.WriteInfo(this, "get PrepareResponseData error.");
                        this.PrepareFinishedTrigger(null, CaResult.CA_RESULT_UNRECOVERABLE_ERROR);
                    }
                    else
                    {
                        this.PrepareFinishedTrigger(prepareResponseData, CaResult.CA_RESULT_SUCCESS);
                    }
                    break;
                // More data means the device is not done yet. The result is marked not confirmed,
                // and a new sequence on a fresh context sends the same request again, so this run
                // raises no event.
                case CaDeviceStatusCode.CA_STATUS_MORE_DATA:
                    Logger.WriteInfo(this, "get status: " + responseStatus.ToString());
                    Logger.WriteInfo(this, "Prepare repeat");
                    this.Result = CaResult.CA_RESULT_DEVICE_NOT_CONFIRMED;
                    this.Sequence_Prepare(null, transactionData);
                    break;
                default:
                    // Any other status ends the prepare with an unrecoverable error and no data.
                    Logger.WriteError(this, this.ResponseData, "Prepare - response status: " + responseStatus.ToString());
                    this.PrepareFinishedTrigger(null, CaResult.CA_RESULT_UNRECOVERABLE_ERROR);
                    break;
            }

            // Reached after every branch of the response half; a restarted run tracks its own
            // state on its own context.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// The coroutine runner calls this with the context; it unpacks the single parameter stored
        /// at the start or put back before the yield.
        /// </summary>
        [SequenceImplementationFound((SequenceSynchronizationType.None))]
        [SynchronousExecutionAllowed()]
        private void Sequence_Prepare_Proxy_d614ef9c(SequenceContext context)
        {
            object[] arguments = context.SequenceParameters;

            Sequence_Prepare_Impl_d614ef9c(context, (byte[])arguments[0]);
        }


        /// <summary>
        /// generated sequence execution method
        /// </summary>
        /// <remarks>This method was generated from the CoFormMethod Sequence_Prepare</remarks>
        public void Sequence_Prepare(SequenceContext context, byte[] transactionData)
        {
            // A null context starts a fresh run, while a disposed context belongs to a finished
            // run and is refused, which is why the restarts pass null. The single-element array
            // matches the one parameter the proxy unpacks.
            SequenceFunction seqFun = new SequenceFunction(Sequence_Prepare_Proxy_d614ef9c);

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = seqFun;

            CoRoutine.ExecuteSequence(context, new object[] { transactionData });
        }

        #endregion Prepare

        #region GetStatus
        /// <summary>
        /// Same two-half coroutine as the prepare sequence, but more locals cross the yield: the
        /// built request, the request data, the command value and the reply state.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_GetStatus_Impl_fa1b0238(SequenceContext context, byte[] transactionData)
        {
            byte[] statusRequest = null;
            CaBinaryTransferPropertySetReadSMData smBinRequestData = null;
            byte statusCommandValue = 0;

            byte[] statusResponseData = null;
            CaDeviceStatusCode responseStatus = default(CaDeviceStatusCode);

            object[] logArguments = null;
            CaDeviceStatusCode states = default(CaDeviceStatusCode);

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (0 != context.ExecutionPosition)
            {
                states = (CaDeviceStatusCode)context.PopObject();
                logArguments = (object[])context.PopObject();
                responseStatus = (CaDeviceStatusCode)context.PopObject();
                statusResponseData = (byte[])context.PopObject();
                statusCommandValue = (byte)context.PopObject();
                smBinRequestData = (CaBinaryTransferPropertySetReadSMData)context.PopObject();
                statusRequest = (byte[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // The default request is three bytes: the transaction id found in the arguments by
                // the request's tag, the channel from the job's block instance, and the item id
                // from the request data; for example, id 9, block 0 and item 4 give { 9, 0, 4 }.
                statusRequest = new byte[3];

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                smBinRequestData = this.RequestData as CaBinaryTransferPropertySetReadSMData;
                // The item id is 0 when the request data is not a read-SM property set, and
                // Convert.ToByte throws for an item id that does not fit in a byte.
                statusCommandValue = (smBinRequestData == null) ? (byte)0 : Convert.ToByte(smBinRequestData.ItemId);

                // Bytes supplied by the caller take priority over the default and are sent
                // unchanged at any length, such as the one-byte { id } from GetStatus(id, null).
                if ((transactionData != null) && (transactionData.Length > 0))
                {
                    statusRequest = transactionData;
                }
                else
                {
                    statusRequest[0] = CaArguments.GetTransactionIDValue(this.ResponseData, this.Arguments, this.RequestData.TransactionIdTag);
                    statusRequest[1] = Convert.ToByte(this.ParentCaJob.RequestData.RequestData.BlockInstance);
                    statusRequest[2] = statusCommandValue;
                    logArguments = new object[] { statusRequest[1] };
                    Logger.WriteInfo(this, "set Channel:        {0}", logArguments);
                    logArguments = new object[] { statusRequest[2], (CaDataIDNames)statusRequest[2] };
                    Logger.WriteInfo(this, "set ItemId:         {0} ({1})", logArguments);
                }


                this.ExecuteTransactionsRequest(context, statusRequest, "statusCommand");
                context.Yield();
                // The push order here must stay the exact reverse of the pops at the top of the
                // method, or the casts on resumption fail.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(statusRequest);
                    context.PushObject(smBinRequestData);
                    context.PushObject(statusCommandValue);
                    context.PushObject(statusResponseData);
                    context.PushObject(responseStatus);
                    context.PushObject(logArguments);
                    context.PushObject(states);

                    // The original parameter is restored rather than the built request, so the
                    // resumed run rebuilds nothing; it only needs statusRequest, which comes back
                    // from the stack.
                    context.SequenceParameters[0] = transactionData;

                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            responseStatus = (CaDeviceStatusCode)this.GetValidateResponse(context.ExecutionResult, "statusCommand", out statusResponseData);

            logArguments = new object[] { responseStatus };
            Logger.WriteInfo(this, "BusDecoratorHART GetStatus status: {0}", logArguments);
            states = responseStatus;
            switch (states)
            {
                case CaDeviceStatusCode.CA_STATUS_NO_ERROR:
                    // Success needs a reply whose first byte echoes the request's transaction id,
                    // and an empty reply fails the length test before any indexing.
                    if ((statusResponseData.Length < 1) || (statusRequest[0] != statusResponseData[0]))
                        {
                            this.GetStatusFinishedTrigger(null, CaResult.CA_RESULT_UNRECOVERABLE_ERROR);
                        }
                        else
                        {
                            this.GetStatusFinishedTrigger(statusResponseData, CaResult.CA_RESULT_SUCCESS);
                        }
                    break;
                case CaDeviceStatusCode.CA_STATUS_MORE_DATA:
                    Logger.WriteInfo(this, "get status: " + responseStatus.ToString());
                    Logger.WriteInfo(this, "GetStatus repeat");
                    this.Result = CaResult.CA_RESULT_DEVICE_NOT_CONFIRMED;
                    // The retry passes the built request rather than the original parameter, so
                    // the new run takes the caller-data branch and sends identical bytes without
                    // rebuilding them.
                    this.Sequence_GetStatus(null, statusRequest);
                    break;
                    default:
                    Logger.WriteError(this, this.ResponseData, "get Status - response status: " + responseStatus.ToString());
                    this.GetStatusFinishedTrigger(null, CaResult.CA_RESULT_UNRECOVERABLE_ERROR);
                    break;
            }

            // Reached after every branch of the response half; a restarted run tracks its own
            // state on its own context.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound((SequenceSynchronizationType.None))]
        [SynchronousExecutionAllowed()]
        private void Sequence_GetStatus_Proxy_fa1b0238(SequenceContext context)
        {
            object[] arguments = context.SequenceParameters;

            Sequence_GetStatus_Impl_fa1b0238(context, (byte[])arguments[0]);
        }


        /// <summary>
        /// generated sequence execution method
        /// </summary>
        /// <remarks>This method was generated from the CoFormMethod Sequence_GetStatus</remarks>
        public void Sequence_GetStatus(SequenceContext context, byte[] transactionData)
        {
            SequenceFunction seqFun = new SequenceFunction(Sequence_GetStatus_Proxy_fa1b0238);

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = seqFun;

            CoRoutine.ExecuteSequence(context, new object[] { transactionData });
        }
        #endregion GetStatus

        #region private Method

        /// <summary>
        /// The event is raised only when a handler is subscribed; the data argument is null on
        /// every failure path of the status sequence.
        /// </summary>
        protected void GetStatusFinishedTrigger(byte[] data, CaResult result)
        {
            if (GetStatusFinished != null)
            {
                GetStatusFinished(data, result);
            }
        }

        /// <summary>
        /// The event is raised only when a handler is subscribed; the data argument is null on
        /// every failure path of the prepare sequence.
        /// </summary>
        protected void PrepareFinishedTrigger(byte[] data, CaResult result)
        {
            if (PrepareFinished != null)
            {
                PrepareFinished(data, result);
            }
        }

        /// <summary>
        /// True when the response starts with the request bytes, compared up to the first three.
        /// </summary>
        private static bool EchoesRequest(byte[] request, byte[] response)
        {
            // At most three leading bytes are compared, so a null or empty request always passes.
            // The caller's minimum reply length of four keeps response indexing in range, and
            // request { 5 } checks only response[0].
            int count = (request == null) ? 0 : Math.Min(3, request.Length);
            for (int i = 0; i < count; i++)
            {
                if (request[i] != response[i])
                {
                    return false;
                }
            }
            return true;
        }

        #endregion private Method
    }
}
