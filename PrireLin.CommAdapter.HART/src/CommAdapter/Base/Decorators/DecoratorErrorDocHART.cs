/*
 * Reads an error document from a device through a chain of request/response steps: prepare the
 * transfer, poll its status until the device reports ready, open a transfer port, read the data in
 * offset-addressed chunks, then close the port. Execute is the single state machine. It keeps its
 * position in State, and each reply handler re-enters it with an SMCurveStateResult once the reply
 * has been checked. Values from one step that a later step needs travel in internalCommData:
 * transaction ID, package size, data length and read offset. Open, read and close run as CoRoutine
 * sequences that send a request, may suspend until the reply arrives, then resume and feed
 * Execute. A failing ResponseData.Error diverts any state into closing the port, and only a clean
 * finish copies the collected raw stream into ResponseData.ErrorDocData.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Implementations;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Services;
using CoDIA.BasicDataTypes;
using PrireLin.CommAdapter.Base;
using System.Xml.Serialization;
using PrireLin.CommAdapter.Base.Decorators;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Represents a specific decorator for the communication sequence.
    /// It encapsulates multiple tasks for a communication sequence customized to the HART protocol.
    /// </summary>
    public class DecoratorErrorDocHART : DecoratorErrorDoc
    {
        /// <summary>
        /// The state is set before any call to Execute, so the first Execute call, made from
        /// Prepare, takes the StateAction branch and sends the prepare request.
        /// </summary>
        public DecoratorErrorDocHART(ICaTaskBus task)
            : base(task)
        {
            // the state machine starts here
            State = SMCurveState.StateAction;

        }
        #region State machine

        /// <summary>
        /// Each call advances one step. It either starts an asynchronous request whose reply
        /// handler calls Execute again, or it changes State and calls itself at once with a new
        /// result. Long runs of steps therefore alternate between reply callbacks and recursion,
        /// and the smResult passed in is read in the light of the state the previous step left
        /// behind.
        /// </summary>
        protected override void Execute(SMCurveStateResult smResult)
        {
            Logger.WriteInfo(this, "SMCurve.Execute smstate: {0},  smResult: {1}", State, smResult);

            // A cancel does not return here. The state is forced to StateEnd so that the switch
            // below records the cancel as the result and marks the task finished.
            if (Status == CaStatus.Canceled)
            {
                State = SMCurveState.StateEnd;
            }

            // This check runs before the switch in every call. Any failing error already stored on
            // ResponseData marks the run as failed and stops further transfers, whatever result
            // was passed in.
            if (ResponseData != null
                && ResponseData.Error != null
                && !ResponseData.Error.IsSuccess()
                )
            {
                this.Result = CaResult.Failed;
                Logger.WriteInfo(this, "stop transactions");

                // Leaving ClosePort and StateEnd alone lets the close sequence and the end state
                // run to completion after an error. Without this guard, the close reply would be
                // diverted back into another close request on every pass.
                if (State != SMCurveState.ClosePort
                    && State != SMCurveState.StateEnd
                    && ResponseData != null
                    )
                {
                    State = SMCurveState.ClosePort;
                    Sequence_ClosePort();
                    return;
                }
            }

            // A step reached by plain recursion (State set, then Execute called) runs in the same
            // call stack, so a long busy or chunk loop nests calls rather than returning between
            // steps.
            switch (this.State)
            {
                #region State_Action
                // The state is moved to StatePrepare before the request is sent, so the prepare
                // reply is interpreted by the StatePrepare case.
                case SMCurveState.StateAction: // first state
                    {
                        this.State = SMCurveState.StatePrepare;
                        this.PrepareCall();
                        break;
                    }
                #endregion

                #region State_Prepare
                // Interprets the outcome of the prepare request. An error closes the connection.
                // Success or None moves on to status polling.
                case SMCurveState.StatePrepare:
                    {
                        if (Status == CaStatus.Exception)
                        {
                            State = SMCurveState.StateEnd;
                            Execute(SMCurveStateResult.None);
                        }
                        else
                            if (smResult == SMCurveStateResult.ErrorResult)
                            {
                                // The CloseConnectionError case ignores the result value and
                                // always runs the close sequence, so passing BusyResult here only
                                // serves to re-enter Execute.
                                State = SMCurveState.CloseConnectionError;
                                Execute(SMCurveStateResult.BusyResult);
                            }
                            else
                                if (smResult == SMCurveStateResult.BusyResult)
                                {
                                    State = SMCurveState.StateBusy;
                                    Execute(smResult);
                                }
                                else
                                {
                                    // GetStatus sends its own request, and its reply re-enters
                                    // Execute while the state is StateStatus.
                                    this.State = SMCurveState.StateStatus;
                                    this.GetStatus();
                                }

                        break;
                    }
                #endregion

                #region State_Status
                // Interprets the status reply. Busy keeps polling, ready with no data ends at
                // once, and ready with data opens the port.
                case SMCurveState.StateStatus:
                    {
                        if (Status == CaStatus.Exception)
                        {
                            State = SMCurveState.CloseConnectionError;
                            Execute(SMCurveStateResult.None);
                        }
                        else if (smResult == SMCurveStateResult.ErrorResult)
                        {
                            State = SMCurveState.CloseConnectionError;
                            Execute(SMCurveStateResult.ErrorResult);
                        }
                        else
                            if (smResult == SMCurveStateResult.None)
                            {
                                // A None result goes back to StateAction, which builds and sends
                                // the prepare request again from scratch.
                                State = SMCurveState.StateAction;
                                Execute(smResult);
                            }
                            else
                                if (smResult == SMCurveStateResult.BusyResult)
                                {
                                    // This is the polling loop. For example, a status byte of 0x10
                                    // yields BusyResult, State becomes StatePrepare, and
                                    // Execute(None) falls through to its last branch, which sets
                                    // StateStatus and calls GetStatus again. Status is re-polled
                                    // without repeating the prepare request.
                                    State = SMCurveState.StatePrepare;
                                    Execute(SMCurveStateResult.None);
                                }
                                else
                                    if (internalCommData.DataLengthResp == 0)
                                    {
                                        State = SMCurveState.StateEnd;
                                        Execute(SMCurveStateResult.SuccessResult);
                                    }
                                    else
                                    {
                                        // Actions opens the port. The open reply re-enters Execute
                                        // in StateActions.
                                        State = SMCurveState.StateActions;
                                        Actions();
                                    }


                        break;
                    }
                #endregion

                #region State_Actions
                // Interprets the open-port reply. Success starts the chunked read at offset 0, and
                // Busy sends the open request again.
                case SMCurveState.StateActions:
                    {
                        if (Status == CaStatus.Exception)
                        {
                            State = SMCurveState.ClosePort;
                            // An exception here still closes the port, because the open request
                            // may already have been accepted.
                            Execute(SMCurveStateResult.BusyResult);
                        }
                        else
                            if (smResult == SMCurveStateResult.ErrorResult)
                            {
                                State = SMCurveState.CloseConnectionError;
                                Execute(SMCurveStateResult.BusyResult);
                            }
                            else
                                if (smResult == SMCurveStateResult.BusyResult)
                                {
                                    // The state stays StateActions, so the next open reply is
                                    // interpreted the same way. Each retry builds a fresh sequence
                                    // context.
                                    State = SMCurveState.StateActions;
                                    Sequence_OpenPort();
                                }
                                else
                                {
                                    // Reading always starts at offset 0. ReadData advances
                                    // internalCommData.ReadDataDeviceOffset after each chunk, and
                                    // later chunks use that value.
                                    this.State = SMCurveState.CurveRead;
                                    this.ReadData(0);
                                }
                        break;
                    }
                #endregion

                #region State_Curve_Read
                // Handles the reply to one read chunk and decides whether to read more or close
                // the port.
                case SMCurveState.CurveRead:
                    {
                        if (Status == CaStatus.Exception)
                        {
                            State = SMCurveState.ClosePort;
                            Execute(SMCurveStateResult.BusyResult);
                        }
                        else
                            if (smResult == SMCurveStateResult.ErrorResult)
                            {
                                State = SMCurveState.CloseConnectionError;
                                Execute(SMCurveStateResult.ErrorResult);
                            }
                            else
                                if (smResult == SMCurveStateResult.None)
                                {
                                    // The read sequence never reports None, so None here is
                                    // treated as an error and leads to closing the connection.
                                    State = SMCurveState.CloseConnectionError;
                                    Execute(SMCurveStateResult.ErrorResult);
                                }
                                else
                                    if (!internalCommData.IsDataReadComplete())
                                    {
                                        State = SMCurveState.CurveRead;
                                        ReadData(internalCommData.ReadDataDeviceOffset);
                                    }
                                    else
                                    {
                                        // Success is recorded before the port is closed. The close
                                        // reply then moves the run to StateEnd.
                                        this.Result = CaResult.Success;
                                        Logger.WriteInfo(this, "ReadData success");
                                        State = SMCurveState.ClosePort;
                                        Execute(SMCurveStateResult.SuccessResult);
                                    }
                        break;
                    }
                // Reached only through recursion from the branches above. The result value is
                // ignored and the close sequence does the work.
                case SMCurveState.ClosePort:
                    Sequence_ClosePort();
                    break;
                #endregion

                #region State_Close
                // Closes the port the same way as ClosePort. Only the log trail differs, showing
                // that the close followed an error.
                case SMCurveState.CloseConnectionError:
                    {
                        Sequence_ClosePort();
                        break;
                    }
                #endregion

                #region State_End
                 // The only state that sets Status to ExecutionFinished. Every completed path ends
                 // here, either directly or through the close sequence.
                 case SMCurveState.StateEnd:
                    {
                        // A cancel or exception overrides any result passed in. An ErrorResult or
                        // SuccessResult then sets Failed or Success, and any other result leaves
                        // Result as the earlier steps set it.
                        if (this.Status == CaStatus.Canceled
                            || this.Status == CaStatus.Exception
                        )
                        {
                            Result = CaResult.Canceled;
                        }
                        else
                            if (smResult == SMCurveStateResult.ErrorResult)
                            {
                                Result = CaResult.Failed;
                            }
                            else
                                if (smResult == SMCurveStateResult.SuccessResult)
                                {
                                    Result = CaResult.Success;

                                    // The raw stream is handed out only when no failing error is
                                    // stored, so a run that stored an error earlier does not
                                    // expose partial data.
                                    if (ResponseData.Error == null
                                        || ResponseData.Error.IsSuccess()
                                        ) // error doc not availible after port not opened
                                    {
                                        this.ResponseData.ErrorDocData.array = this.internalCommData.RawDataStream;
                                    }
                                }


                        Logger.WriteInfo(this, "\nEnd result {0}\n", this.Result);
                        
                        // Setting this status is the last step. Execute must not be called for
                        // this task after it.
                        this.Status = CaStatus.ExecutionFinished;
                        break;
                    }
                #endregion

                // Any state without a case here, including a state set by a path that has no
                // matching branch, ends the task with an exception.
                default:
                    {
                        throw new Exception("Task execution error");
                    }
            }
        }
        #endregion
        #region Sequence_ClosePort

        /// <summary>
        /// Entry point handed to CoRoutine.ExecuteSequence. The close sequence takes no parameters,
        /// so it only forwards the context.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.Ignore)]
        [SynchronousExecutionAllowed()]
        void Sequence_ClosePort_Proxy_1689ed74(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            #region Sequence_ClosePort proxy implementation
            Sequence_ClosePort_Impl_1689ed74(context);
            #endregion
        }
        /// <summary>
        /// Runs in two passes keyed by context.ExecutionPosition: position 0 builds and sends the
        /// close request, and position 1 checks the reply. A position above 1 means the sequence is
        /// already over, and a negative position means it was never started.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_ClosePort_Impl_1689ed74(SequenceContext context)
        {
            #region local sequence variable definitions
            byte[] relRequestData = null;
            byte[] relResultData = null;
            CaDeviceStatusCode devStat = default(CaDeviceStatusCode);
            CaDeviceStatusCode switchValue = default(CaDeviceStatusCode);
            object[] ex = null;

            #endregion
            // The context starts at -1, so calling this method directly instead of through
            // Sequence_ClosePort throws.
            if (context.ExecutionPosition < 0) // initial value -1
            {
                // Step >Sequence_ClosePort< not started
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Entered;

            // On a resumed pass, the locals come back from the context stack in exact reverse of
            // the push order below. Adding or reordering a local requires changing both lists
            // together.
            if (context.ExecutionPosition != 0)
            {
                // Reentering the sequence after YIELD
                ex = (object[])context.PopObject();
                switchValue = (CaDeviceStatusCode)context.PopObject();
                devStat = (CaDeviceStatusCode)context.PopObject();
                relResultData = (byte[])context.PopObject();
                relRequestData = (byte[])context.PopObject();
            }

            // Skipped only on the reply pass at position 1. Position 0 falls into the request
            // block.
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    // Step >Sequence_ClosePort< finished
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }

                // Initialize operation context
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                #region Sequence_ClosePort processing block
                ProgressChange(82, "ClosePort");
                // The five-byte close request holds the transaction ID, the close function code
                // from the BinaryTransferRequestDataRead arguments, the package size agreed at
                // open, and two zero bytes.
                relRequestData = new byte[5];
                relRequestData[0] = this.internalCommData.TransactionID;
                relRequestData[1] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeRequest");

                // TrendPackageSize_res is set by the open sequence, so closing before any
                // successful open sends whatever value the field already holds.
                relRequestData[2] = internalCommData.TrendPackageSize_res;
                relRequestData[3] = 0;
                relRequestData[4] = 0;

                // Record call
                this.ExecuteTransactionsRequest(context, relRequestData, "openCloseCommand");
                // Yield marks the point where the reply pass resumes. If the response is waited
                // for asynchronously, the locals are saved and this call returns.
                context.Yield();
                // When the wait is asynchronous, the locals are pushed in the order that the
                // resume branch above pops them in reverse, and the method returns so the
                // coroutine can resume later.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(relRequestData);
                    context.PushObject(relResultData);
                    context.PushObject(devStat);
                    context.PushObject(switchValue);
                    context.PushObject(ex);
                    return;
                }
                // If no asynchronous wait is needed, execution continues straight into the reply
                // handling below within the same call.
                context.BreakAfterYield = true;
                #endregion
            }

            // From here on, context.ExecutionResult holds the reply to the recorded
            // openCloseCommand request. GetValidateResponse turns that reply into a device status
            // and the payload bytes.
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            // Playback response
            devStat = (CaDeviceStatusCode)(this.BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out relResultData));
            Logger.WriteInfo(this, "Sequence_ClosePort response status: " + devStat);
            ProgressChange(87, "ClosePort received");
            // The status is copied into switchValue so that it is saved together with the other
            // locals.
            switch (switchValue = devStat)
            {
                case CaDeviceStatusCode.ReadSuccess:
                    {
                        // Expects seven bytes, with the transaction ID, package size and both zero
                        // bytes echoed from the request. A mismatch is only logged and does not
                        // stop processing.
                        if (relResultData.Length != 7
                             || relResultData[0] != relRequestData[0]
                             || relResultData[2] != relRequestData[2]
                             || relResultData[3] != relRequestData[3]
                             || relResultData[4] != relRequestData[4])
                        {
                            Logger.WriteError(this, this.ResponseData, "Sequence_ClosePort response data are inconsistent");
                        }

                        // The function code is checked separately. Any other code resends the
                        // close request with a fresh context, and resends continue until a reply
                        // carries the expected code.
                        if (relResultData[1] != CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeResponse"))
                        {
                            Sequence_ClosePort();
                            break;
                        }

                        // A confirmed close always reaches StateEnd with SuccessResult. The
                        // outcome of the earlier steps is then applied through the error check at
                        // the top of Execute and through the StateEnd case.
                        this.State = SMCurveState.StateEnd;
                        this.Execute(SMCurveStateResult.SuccessResult);


                        break;
                    }
                // A busy device gets the close request again at once, with a new sequence context.
                case CaDeviceStatusCode.Busy:
                    {
                        Sequence_ClosePort();
                        break;
                    }
                // Any other device status marks the run as failed and ends it without a further
                // close attempt.
                default:
                    {
                        Logger.WriteError(this, this.ResponseData, "ClosePort response status: {0}.", devStat);
                        Result = CaResult.Failed;
                        this.State = SMCurveState.StateEnd;
                        this.Execute(SMCurveStateResult.ErrorResult);
                        break;
                    }
            }
            // Marks the context finished only after the branches above have started their
            // follow-up calls.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }
        
        /// <summary>
        /// Starts the close sequence. A null context creates a fresh one, and that is how every
        /// call in this class starts it, so each close attempt runs as a new coroutine.
        /// </summary>
        protected void Sequence_ClosePort(SequenceContext context = null)
        {
            SequenceFunction sequenceOperation = Sequence_ClosePort_Proxy_1689ed74;

            if (context == null)
            {
                context = new SequenceContext();
            }

            // A context that has been disposed after finishing cannot be reused. A new context or
            // null is required to run the sequence again.
            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
					"Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceOperation;
            object[] sequenceParameters = new object[] { };
            // The empty parameter array matches the proxy, which ignores SequenceParameters for
            // this sequence.
            CoRoutine.ExecuteSequence(context, sequenceParameters);
        }
        #endregion

        #region Prepare
        /// <summary>
        /// Called when the processing should be prepared.
        /// Prepare() is called as a single task.
        /// Further tasks must be initiated by this task depending on the result of Prepare().
        /// </summary>
        protected override void Prepare()
        {
            // Reports the first progress value and drives the state machine from its initial
            // StateAction, which sends the prepare request.
            ProgressChange(2, "Prepare");
            Execute(SMCurveStateResult.None);
        }

        /// <summary>
        /// Fills internalCommData with the values that later requests reuse, then sends the 19-byte
        /// prepare request through BusTask.
        /// </summary>
        protected void PrepareCall()
        {
            Logger.WriteInfo(this, "Prepare");
            // This transaction ID is reused as byte 0 of the open, read and close requests, and
            // each of those replies must echo it.
            this.internalCommData.TransactionID = CaArguments.GetTransactionIDValue(this.ResponseData, this.Arguments, this.RequestData.TransactionIdTag);
            // Version is stored for the read sequence, which sends it as byte 1 of every read
            // request.
            this.internalCommData.Version = CaArguments.GetCommand(this.ResponseData, this.Arguments, "versionErrorDocData");
            this.internalCommData.BlockInstance = (byte)this.ParentCaJob.RequestData.RequestData.BlockInstance;
            this.internalCommData.BitResolution = CaArguments.GetCommand(this.ResponseData, this.Arguments, "bitResolutionDefault");

            // Layout: byte 0 block instance, 1 item ID, 2 request version, 3 bit resolution, 4–5
            // XUnit, 6–9 XMin, 10–13 XMax, 14–17 XDecimation, 18 compression type.
            byte[] reqData = new byte[19];

            reqData[0] = this.internalCommData.BlockInstance;
            reqData[1] = this.internalCommData.ItemId;
            reqData[2] = this.RequestData.Version;
            reqData[3] = this.internalCommData.BitResolution;
            // The fixed offsets assume that the converter returns 2 bytes for XUnit and 4 each for
            // XMin, XMax and XDecimation. Wider values would overlap the next field or overrun the
            // 19-byte array.
            this.BigBitConverter.GetBytes(this.RequestData.XUnit).CopyTo(reqData, 4);
            this.BigBitConverter.GetBytes(this.RequestData.XMin).CopyTo(reqData, 6);
            this.BigBitConverter.GetBytes(this.RequestData.XMax).CopyTo(reqData, 10);
            this.BigBitConverter.GetBytes(this.internalCommData.XDecimation).CopyTo(reqData, 14);
            reqData[18] = this.internalCommData.ComprTypeValue;

            // PrepareCallFinished_BusTask below reads the reply and reports it to Execute as an
            // SMCurveStateResult.
            this.BusTask.Prepare(this.internalCommData.TransactionID, reqData);
        }

        #endregion
        #region Read Data
        /// <summary>
        /// Offset 0 marks the start of the transfer and is logged once. Every chunk, including the
        /// first, then logs its offset against the expected total length.
        /// </summary>
        protected void ReadData(ushort readDataDeviceOffset)
        {

            if (readDataDeviceOffset == 0)
            {
                Logger.WriteInfo(this, "ReadData");
            }

            Logger.WriteInfo(this, "ReadData {0} of {1} bytes completed", readDataDeviceOffset, this.internalCommData.DataLengthResp);
            // A null context makes the read sequence create a new coroutine context for every
            // chunk.
            Sequence_ReadData(null, readDataDeviceOffset);
        }
        #endregion

        #region Prepare BusTask finished

        /// <summary>
        /// Converts the prepare reply into a state-machine result. Failure, an inconsistent echo,
        /// an unexpected status or a missing reply all yield ErrorResult, Busy yields BusyResult,
        /// and Wait4FUT or Ready yields SuccessResult.
        /// </summary>
        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            ProgressChange(7, "Prepare received");
            // A failed transfer reports ErrorResult and returns before the reply bytes are read.
            if (commResult == CaResult.Failed)
            {
                // Only this exact stored message is replaced, with a clearer access error. Other
                // failure messages stay as they are.
                if (this.ResponseData.Error.Message == "Prepare - response status: ACCESS_RESTRICTED")
                {
                    this.ResponseData.Error = new CoDIAException("access isn't allowed or not available.");
                }

                Logger.WriteError(this, this.ResponseData, string.Format("{0}.Prepare result: {1}", this.GetType(), commResult));
                Execute(SMCurveStateResult.ErrorResult);
                return;
            }

            // A null reply skips the status switch and falls through to the error report at the
            // end of the method.
            if (responseData != null)
            {
                // Byte 3 of the reply carries the prepare status.
                this.internalCommData.PrepareStatus_res = (CaDevicePrepareCmdStatus)responseData[3];
                Logger.WriteInfo(this, "get status:         {0}", this.internalCommData.PrepareStatus_res);

                switch (this.internalCommData.PrepareStatus_res)
                {
                    // Both states count as accepted, but only after bytes 1 and 2 echo the block
                    // instance and item ID that were sent in request bytes 0 and 1.
                    case CaDevicePrepareCmdStatus.Wait4FUT:
                    case CaDevicePrepareCmdStatus.Ready:
                        {
                            //response verification
                            if (this.internalCommData.BlockInstance != responseData[1]
                                || this.internalCommData.ItemId != responseData[2])
                            {
                                Log.Error(this, string.Format("{0}.Prepare response values inconsistent related to request", this.GetType()));
                                Execute(SMCurveStateResult.ErrorResult);
                                return;
                            }

                            // Reply bytes 4–5 give the X unit, bytes 6–7 the Y unit, and byte 8
                            // the sample data type.
                            this.internalCommData.XUnit = this.BigBitConverter.ToUInt16(responseData, 4);
                            this.internalCommData.YUnit = this.BigBitConverter.ToUInt16(responseData, 6);
                            this.internalCommData.SampleDataType = responseData[8];
                            Execute(SMCurveStateResult.SuccessResult);

                            return;
                        }
                    // Busy makes the StatePrepare case enter its busy branch instead of going on
                    // to status polling.
                    case CaDevicePrepareCmdStatus.Busy:
                        {
                            Execute(SMCurveStateResult.BusyResult);
                            return;
                        }
                    // An unknown status is logged here and then falls out of the switch to the
                    // shared error report below.
                    default:
                        {
                            Logger.WriteError(this, this.ResponseData, string.Format("{0}.Prepare Response unexpected status: {1}", this.GetType(), this.internalCommData.PrepareStatus_res));
                            break;
                        }
                }
            }

            // Reached for a null reply or an unexpected status.
            Logger.WriteError(this, this.ResponseData, "Prepare result: " + commResult);
            Execute(SMCurveStateResult.ErrorResult);
        }
        #endregion

        #region GetStatus
        /// <summary>
        /// The transaction ID is looked up again from the arguments, and the item ID is taken from
        /// RequestData rather than internalCommData. The reply is handled by
        /// GetStatusFinished_BusTask.
        /// </summary>
        protected override void GetStatus()
        {
            ProgressChange(12, "GetStatus");
            this.BusTask.GetStatus(CaArguments.GetTransactionIDValue(this.ResponseData, this.Arguments, this.RequestData.TransactionIdTag)
                                                               , (byte)this.ParentCaJob.RequestData.RequestData.BlockInstance
                                                               , System.Convert.ToByte(this.RequestData.ItemId));
        }
        #endregion

        #region GetStatus BusTask finished

        /// <summary>
        /// Converts the status reply into a result for the StateStatus case. Ready fills the
        /// transfer length and range fields, codes 0x02 to 0x63 and Busy mean "poll again", and
        /// anything else is an error.
        /// </summary>
        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // A failed transfer returns ErrorResult before the reply bytes are read.
            if (commResult == CaResult.Failed)
            {
                Logger.WriteError(this, this.ResponseData, string.Format("{0}.GetStatus result: {1}", this.GetType(), commResult));
                Execute(SMCurveStateResult.ErrorResult);
                return;
            }

            // Byte 3 of the reply is the status. The named cases below take precedence over the
            // numeric range check in the default branch.
            byte curveRespStatus = responseData[3];

            switch (curveRespStatus)
            {
                // This status leaves DataLengthResp untouched, so the StateStatus case decides
                // between ending and opening the port based on the value the field already holds.
                case (byte)CaDevicePrepareCmdStatus.Wait4FUT:
                    {
                        Logger.WriteInfo(this, "get status: Wait4FUT");
                        Logger.WriteInfo(this, "ping on Wait4FUT successful");
                        Execute(SMCurveStateResult.SuccessResult);
                        return;
                    }
                case (byte)CaDevicePrepareCmdStatus.Ready:
                    {
                        ProgressChange(17, "GetStatus finished");
                        Logger.WriteInfo(this, "get status: Ready");
                        // Reply bytes 4–5 give the data length in bytes that drives the read loop,
                        // and bytes 6–7 the number of data points.
                        this.internalCommData.DataLengthResp = this.BigBitConverter.ToUInt16(responseData, 4);
                        this.internalCommData.DataPointsResp = this.BigBitConverter.ToUInt16(responseData, 6);
                        // Byte 8 is the compression type, byte 9 the compression status, and bytes
                        // 10–13 and 14–17 the corrected X minimum and maximum.
                        this.internalCommData.ComprTypeResp = responseData[8];
                        this.internalCommData.ComprStatusResp = responseData[9];
                        this.internalCommData.XminCorr = this.BigBitConverter.ToSingle(responseData, 10);
                        this.internalCommData.XmaxCorr = this.BigBitConverter.ToSingle(responseData, 14);
                        Execute(SMCurveStateResult.SuccessResult);

                        break;

                    }
                // Status codes from 0x02 up to 0x63 are treated as "still working". For example,
                // 0x30 gives BusyResult, while 0x64 and higher are errors unless they equal the
                // Busy code.
                default:
                    {
                        //0x02 <= status < 0x64
                        if (curveRespStatus >= 0x02 && curveRespStatus < 0x64)
                        {
                            Logger.WriteInfo(this, "get status: {0} {1}", curveRespStatus, DateTime.Now);
                            Execute(SMCurveStateResult.BusyResult);
                        }
                        else
                        {
                            if (curveRespStatus == (byte)CaDevicePrepareCmdStatus.Busy)
                            {
                                Logger.WriteInfo(this, "Busy");
                                Execute(SMCurveStateResult.BusyResult);
                            }
                            else
                            {
                                Logger.WriteInfo(this, "errorcode " + curveRespStatus);
                                Execute(SMCurveStateResult.ErrorResult);
                            }
                        }
                        return;
                    }
            }
        }
        #endregion

        #region Actions
        /// <summary>
        /// Opening the port is the only action. The open reply re-enters Execute while the state is
        /// StateActions.
        /// </summary>
        protected override void Actions()
        {
            Logger.WriteInfo(this, "OpenPort");
            Sequence_OpenPort();
        }

        #endregion

        #region Sequence_ReadData
        /// <summary>
        /// Unpacks the chunk offset from SequenceParameters. On a resumed pass, the offset comes
        /// from the value stored back into the parameters before the sequence suspended.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.Ignore)]
          [SynchronousExecutionAllowed()]
        void Sequence_ReadData_Proxy_7d5568c9(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
             Sequence_ReadData_Impl_7d5568c9(context, (ushort)parameters[0]);
        }
        /// <summary>
        /// The same two-pass coroutine as the close sequence. Position 0 sends the read request for
        /// one chunk at the given offset, and position 1 checks the reply and stores the chunk.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_ReadData_Impl_7d5568c9(SequenceContext context, ushort readDataDeviceOffset)
        {
            #region local sequence variable definitions
            byte[] relRequestData = null;
            byte[] relResultData = null;
            CaDeviceStatusCode devStat = default(CaDeviceStatusCode);
            byte returnedLength = 0;
            byte[] downloadedData = null;
            CaDeviceStatusCode switchValue_1 = default(CaDeviceStatusCode);

            #endregion
            if (context.ExecutionPosition < 0) // initial value -1
            {
                // Step >Sequence_ReadData< not started
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Entered;

            // The pops mirror the six pushes below in reverse. Both lists must change together if
            // a local is added.
            if (context.ExecutionPosition != 0)
            {
                // Reentering the sequence after YIELD
                switchValue_1 = (CaDeviceStatusCode)context.PopObject();
                downloadedData = (byte[])context.PopObject();
                returnedLength = (byte)context.PopObject();
                devStat = (CaDeviceStatusCode)context.PopObject();
                relResultData = (byte[])context.PopObject();
                relRequestData = (byte[])context.PopObject();
            }

            // Skipped only on the reply pass. Position 0 builds the request, and a position above
            // 1 means the sequence has already finished.
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    // Step >Sequence_ReadData< finished
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }

                // Initialize operation context
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                #region Sequence_ReadData processing block
                // Passes the offset and the total length together with the bounds 30 and 79, which
                // sit between the OpenPort values (22, 27) and the ClosePort values (82, 87).
                ProgressChange(readDataDeviceOffset, this.internalCommData.DataLengthResp, 30, 79, "ReadData");
                // Layout: byte 0 transaction ID, 1 version, 2–4 zero, 5–6 chunk offset.
                relRequestData = new byte[7];
                relRequestData[0] = this.internalCommData.TransactionID;
                relRequestData[1] = this.internalCommData.Version;
                relRequestData[2] = 0; //reserved

                relRequestData[3] = 0;
                relRequestData[4] = 0;
                // The offset is a ushort, so it fills exactly bytes 5 and 6 of the seven-byte
                // request.
                this.BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(relRequestData, 5);

                // Record call
                this.ExecuteTransactionsRequest(context, relRequestData, "transferCommand");
                // The reply pass resumes here. If the wait is asynchronous, the locals and the
                // offset are saved and the method returns.
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(relRequestData);
                    context.PushObject(relResultData);
                    context.PushObject(devStat);
                    context.PushObject(returnedLength);
                    context.PushObject(downloadedData);
                    context.PushObject(switchValue_1);
                    // The offset is written back into the parameters because the proxy reads it
                    // from there when the sequence resumes.
                    context.SequenceParameters[0] = readDataDeviceOffset;
                    return;
                }
                // With no asynchronous wait, the reply is handled in this same call.
                context.BreakAfterYield = true;
                #endregion
            }

            // GetValidateResponse turns the transferCommand reply into a device status and the
            // payload bytes.
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            // Playback response
            devStat = (CaDeviceStatusCode)(this.BusTask.GetValidateResponse(context.ExecutionResult, "transferCommand", out relResultData));


            Logger.WriteInfo(this, "ReadData status: " + devStat);
            // Busy re-enters Execute in CurveRead, which reads again from the same stored offset.
            switch (switchValue_1 = devStat)
            {
                case CaDeviceStatusCode.ReadSuccess:
                    {
                        // The reply must echo bytes 0, 1, 3 and 4 of the request, and byte 2 gives
                        // the payload length, with the payload starting at byte 7. For example, a
                        // length byte of 20 needs at least 27 bytes, and the copy takes bytes 7
                        // through 26.
                        if (relResultData.Length < 6
                            || relRequestData[0] != relResultData[0]
                            || relRequestData[1] != relResultData[1]
                            || relRequestData[3] != relResultData[3]
                            || relRequestData[4] != relResultData[4]
                            || relResultData.Length < 7 + relResultData[2])
                        {
                            Log.Error(this, "readdata response values inconsistent related to request");
                            Execute(SMCurveStateResult.ErrorResult);
                            // The progress is set to the top of the read range after the failure
                            // has already been passed to Execute.
                            this.ProgressChange(79, "ReadData");
                            break;
                        }

                        // The chunk length is a single byte, so one reply carries at most 255
                        // bytes.
                        returnedLength = relResultData[2];
                        downloadedData = new byte[returnedLength];
                        Array.Copy(relResultData, 7, downloadedData, 0, returnedLength);

                        // The log call receives internalCommData.ReadDataDeviceOffset, which at
                        // this point still holds the value from before this chunk was added.
                        base.WriteDataLogFromReadData(downloadedData, returnedLength, internalCommData.ReadDataDeviceOffset);

                        // SetRawData receives the offset that was sent in the request, so the
                        // chunk is placed where the device said it came from.
                        this.SetRawData(readDataDeviceOffset, downloadedData);
                        // The next offset is the current one plus the chunk length. For example,
                        // 40 + 20 gives 60. IsDataReadComplete, called by the CurveRead case,
                        // decides from this value whether to read again.
                        this.internalCommData.ReadDataDeviceOffset = (ushort)(readDataDeviceOffset + returnedLength);
                        Execute(SMCurveStateResult.SuccessResult);

                        break;
                    }
                case CaDeviceStatusCode.Busy:
                    {
                        Execute(SMCurveStateResult.BusyResult);
                        break;
                    }
                // Any other device status ends the read loop through ErrorResult, which leads to
                // closing the connection.
                default:
                    {
                        this.ProgressChange(79, "ReadData");
                        Logger.WriteError(this, this.ResponseData, "ReadData status: " + devStat);
                        Execute(SMCurveStateResult.ErrorResult);
                        break;
                    }
            }
            // Marks the context finished after the follow-up step has been started from Execute.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }
        /// <summary>
        /// Starts one read chunk. The offset becomes the single sequence parameter that the proxy
        /// casts back to ushort.
        /// </summary>
        protected void Sequence_ReadData(SequenceContext context, ushort readDataDeviceOffset)
        {
            SequenceFunction sequenceOperation = Sequence_ReadData_Proxy_7d5568c9;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
					"Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceOperation;
            // The parameter order must match the proxy, which reads the offset from index 0.
            object[] sequenceParameters = new object[] {readDataDeviceOffset};
            CoRoutine.ExecuteSequence(context, sequenceParameters);
        }
        #endregion
        #region Sequence_OpenPort
        /// <summary>
        /// The open sequence has no parameters, so the proxy only forwards the context.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.Ignore)]
          [SynchronousExecutionAllowed()]
        void Sequence_OpenPort_Proxy_2349e88e(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            #region Sequence_OpenPort proxy implementation
            Sequence_OpenPort_Impl_2349e88e(context);
            #endregion
        }
        /// <summary>
        /// Sends the open-port request on the first pass and checks the reply on the second. The
        /// agreed package size is stored for use by the close request.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_OpenPort_Impl_2349e88e(SequenceContext context)
        {
            #region local sequence variable definitions
            byte[] relRequestData = null;
            byte[] relResultData = null;
            CaDeviceStatusCode devStat = default(CaDeviceStatusCode);
            CaDeviceStatusCode switchValue = default(CaDeviceStatusCode);

            #endregion
            if (context.ExecutionPosition < 0) // initial value -1
            {
                // Step >Sequence_OpenPort< not started
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Entered;

            // The pops mirror the four pushes in the request block in reverse.
            if (context.ExecutionPosition != 0)
            {
                // Reentering the sequence after YIELD
                switchValue = (CaDeviceStatusCode)context.PopObject();
                devStat = (CaDeviceStatusCode)context.PopObject();
                relResultData = (byte[])context.PopObject();
                relRequestData = (byte[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    // Step >Sequence_OpenPort< finished
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }

                // Initialize operation context
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                #region Sequence_OpenPort processing block
                // The five-byte open request holds the transaction ID, the open function code from
                // the BinaryTransferRequestDataRead arguments, the requested package size, and two
                // zero bytes.
                ProgressChange(22, "OpenPort");
                relRequestData = new byte[5];
                // The requested package size comes from the "maxFrameSize" argument and is kept in
                // TrendPackageSize_req.
                internalCommData.TrendPackageSize_req = CaArguments.GetCommand(ResponseData, Arguments, "maxFrameSize"); 

                relRequestData[0] = internalCommData.TransactionID;
                relRequestData[1] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "openFunctionCodeRequest");

                relRequestData[2] = internalCommData.TrendPackageSize_req;
                relRequestData[3] = 0;
                relRequestData[4] = 0;

                // Record call
                this.ExecuteTransactionsRequest(context, relRequestData, "openCloseCommand");
                // The reply pass resumes here. If the wait is asynchronous, the four locals are
                // pushed and the method returns.
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(relRequestData);
                    context.PushObject(relResultData);
                    context.PushObject(devStat);
                    context.PushObject(switchValue);
                    return;
                }
                // With no asynchronous wait, the reply is handled in this same call.
                context.BreakAfterYield = true;
                #endregion
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            // Playback response
            ProgressChange(27, "OpenPort received");
            // GetValidateResponse turns the openCloseCommand reply into a device status and the
            // payload bytes.
            devStat = (CaDeviceStatusCode)(this.BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out relResultData));
            Logger.WriteInfo(this, "OpenPort status: " + devStat);
            Logger.WriteInfo(this, "get status:        {0}", devStat);
            switch (switchValue = devStat)
            {
                // Busy re-enters Execute in StateActions, which sends the open request again.
                case CaDeviceStatusCode.Busy:
                    {
                        Execute(SMCurveStateResult.BusyResult);
                        break;
                    }
                // Both statuses are accepted as a valid open reply.
                case CaDeviceStatusCode.ReadSuccess:
                case CaDeviceStatusCode.Info: // return frame IS correct!!!!
                    {
                        // The reply must be seven bytes long, echo the transaction ID and function
                        // code, and carry zero in bytes 5 and 6. Unlike the close check, a
                        // mismatch here ends the run with ErrorResult.
                        if (relResultData.Length != 7
                            || relRequestData[0] != relResultData[0]
                            || relRequestData[1] != relResultData[1]
                            || relResultData[5] != 0
                            || relResultData[6] != 0)
                        {
                            Logger.WriteError(this, this.ResponseData, "Sequence_OpenPort response data are inconsistent");
                            Logger.WriteError(this, this.ResponseData, "OpenPort response status: " + devStat);
                            Execute(SMCurveStateResult.ErrorResult);
                            break;
                        }
                        // The stored size is taken from byte 2 of the request, not from the reply,
                        // so the close request repeats the size that was asked for.
                        internalCommData.TrendPackageSize_res = relRequestData[2];
                        this.Execute(SMCurveStateResult.SuccessResult);

                        break;

                    }
                // Any other device status reports ErrorResult, which leads to closing the
                // connection.
                default:
                    {
                        Logger.WriteError(this, this.ResponseData, "OpenPort response status: " + devStat);
                        Execute(SMCurveStateResult.ErrorResult);
                        break;
                    }
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }
        /// <summary>
        /// Starts the open sequence. Like the other starters, it creates a new context when given
        /// null, which is how Actions and the busy retry call it.
        /// </summary>
        protected void Sequence_OpenPort(SequenceContext context = null)
        {
            SequenceFunction sequenceOperation = Sequence_OpenPort_Proxy_2349e88e;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
					"Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceOperation;
            object[] sequenceParameters = new object[] { };
            CoRoutine.ExecuteSequence(context, sequenceParameters);
        }
        #endregion
    }
}
