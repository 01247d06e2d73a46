/*
 * Reads an event list from a device through a state machine driven by callbacks. Prepare starts
 * Execute. Execute first reads the request parameters, then sends a prepare command carrying the
 * version and a filter option, and polls the device status until it reports ready. It then opens a
 * port and reads the list chunk by chunk until the read is complete. Each bus or sequence callback
 * reports back by calling Execute with an SMCurveStateResult, and the current State picks the next
 * step, so State, Status, Result and the read offset are shared by all callbacks. The two sequence
 * methods run as resumable coroutines that send a request, yield until the response arrives and
 * then check it.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// Event-list decorator whose Execute method moves through the SMCurveState values. Every
    /// asynchronous step ends by calling Execute again. eventListError is the single terminal
    /// state, reached on success as well as on failure.
    /// </summary>
    public class DecoratorEventListHART : DecoratorEventList
    {
        /// <summary>
        /// Data length byte that the device returns at index 2 of the open-port response. It is set
        /// and logged in Sequence_OpenPort_Impl_41481a96.
        /// </summary>
        private byte _totalActSegmentLength;

        /// <summary>
        /// The machine must start in eventListUndefined so that the first Execute call reads the
        /// request parameters before anything is sent.
        /// </summary>
        public DecoratorEventListHART(ICaTaskBus task)
            : base(task)
        {
            // the state machine starts here
            State = SMCurveState.eventListUndefined;
        }

        #region StateMachine Execute

        /// <summary>
        /// The state machine of this task.
        /// </summary>
        /// <param name="smResult">The result of the current step of the state machine.</param>
        protected override void Execute(SMCurveStateResult smResult)
        {
            Logger.WriteInfo(this, "SMCurve.Execute smstate: {0},  smResult: {1}", State, smResult);
            // A cancel only redirects State here and does not return. The switch below then runs
            // the eventListError case, which maps csCancel to erError, unless the ResponseData
            // error check returns first.
            if (Status == CaStatus.csCancel)
            {
                State = SMCurveState.eventListError;
            }
            // A failed error entry in ResponseData ends the task at once, whatever the state. No
            // further callbacks are triggered.
            if ((ResponseData != null) && (ResponseData.Error != null) && !ResponseData.Error.IsSuccess())
            {
                Result = CaResult.crCancel;
                Logger.WriteInfo(this, "\nExecute first chance end result {0}\n", Result);
                Status = CaStatus.csFailed;
                return;
            }

            // Each state handles the result of the step it started. csError and SendPrepare lead
            // to the terminal state, SendStatus means the device was busy and the step is
            // repeated, and any other result moves on.
            switch (State)
            {
                case SMCurveState.eventListUndefined:
                    {
                        State = SMCurveState.eventListPrepare;
                        // The state is advanced before the call, so the callback that follows the
                        // parameter read lands in eventListPrepare.
                        Sequence_ReadParameter(null, BinaryTransferRequestDataRead.Parameters, ResponseReqParameters);
                        break;
                    }
                case SMCurveState.eventListPrepare:
                    {
                        if (Status == CaStatus.csError)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.ExecuteFirst);
                        }
                        else if (smResult == SMCurveStateResult.SendPrepare)
                        {
                            // SendPrepare reaches the terminal state unchanged, so Result becomes
                            // crCancel.
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendPrepare);
                        }
                        else
                        {
                            // The filter option sent by PrepareCall comes from the
                            // ResponseReqParameters that were just read.
                            State = SMCurveState.eventListClear;
                            PrepareCall();
                        }
                        break;
                    }
                // Handles the answer to PrepareCall that PrepareCallFinished_BusTask delivers.
                case SMCurveState.eventListClear:
                    {
                        if (Status == CaStatus.csError)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.ExecuteFirst);
                        }
                        else if (smResult == SMCurveStateResult.SendPrepare)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendPrepare);
                        }
                        else if (smResult == SMCurveStateResult.SendStatus)
                        {
                            // A busy answer to prepare loops back: eventListPrepare receives
                            // SendStatus, takes its final branch and calls PrepareCall again.
                            State = SMCurveState.eventListPrepare;
                            Execute(smResult);
                        }
                        else
                        {
                            // The device accepted prepare, so its status is now polled through
                            // GetStatus.
                            State = SMCurveState.eventListWriteResult;
                            GetStatus();
                        }
                        break;
                    }
                case SMCurveState.eventListWriteResult:
                    {
                        if (Status == CaStatus.csError)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.ExecuteFirst);
                        }
                        else if (smResult == SMCurveStateResult.SendPrepare)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendPrepare);
                        }
                        else if (smResult == SMCurveStateResult.ExecuteFirst)
                        {
                            // ExecuteFirst restarts the whole machine, including the parameter
                            // read.
                            State = SMCurveState.eventListUndefined;
                            Execute(smResult);
                        }
                        else if (smResult == SMCurveStateResult.SendStatus)
                        {
                            // Busy polling: eventListClear receives ExecuteFirst, which matches
                            // none of its earlier branches, so it returns here and calls GetStatus
                            // again.
                            State = SMCurveState.eventListClear;
                            Execute(SMCurveStateResult.ExecuteFirst);
                        }
                        else if (EventListData.Count == 0)
                        {
                            // An empty list skips the port and the read. End in the terminal state
                            // still stores the empty list and sets erOKNoNewData.
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.End);
                        }
                        else
                        {
                            // Actions opens the port, and its sequence reports back into
                            // eventListOpenDeviceCommunication.
                            State = SMCurveState.eventListOpenDeviceCommunication;
                            Actions();
                        }
                        break;
                    }
                // Errors in this state and the next are forwarded as SendStatus. In the terminal
                // state SendStatus matches none of the branches, so Result keeps the value it
                // already has.
                case SMCurveState.eventListOpenDeviceCommunication:
                    {
                        if (Status == CaStatus.csError)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendStatus);
                        }
                        else if (smResult == SMCurveStateResult.SendPrepare)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendStatus);
                        }
                        else if (smResult == SMCurveStateResult.SendStatus)
                        {
                            // A busy answer from the open-port sequence reopens the port without
                            // leaving this state.
                            State = SMCurveState.eventListOpenDeviceCommunication;
                            Sequence_OpenPort(null);
                        }
                        else
                        {
                            // The first chunk is read at offset 0, and later chunks use the offset
                            // that each successful read advances.
                            State = SMCurveState.eventListReadData;
                            ReadData(0);
                        }
                        break;
                    }
                // Handles the end of each Sequence_ReadData run.
                case SMCurveState.eventListReadData:
                    {
                        if (Status == CaStatus.csError)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendStatus);
                        }
                        else if (smResult == SMCurveStateResult.SendPrepare)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendPrepare);
                        }
                        else if (smResult == SMCurveStateResult.ExecuteFirst)
                        {
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.SendPrepare);
                        }
                        else if (!IsDataReadComplete())
                        {
                            // A busy reply does not advance _readDataDeviceOffset, so SendStatus
                            // reaches this branch and the same chunk is requested again. After a
                            // success the next chunk is requested.
                            State = SMCurveState.eventListReadData;
                            ReadData(_readDataDeviceOffset);
                        }
                        else
                        {
                            // The read is complete, so End moves to the terminal state, which
                            // publishes the list.
                            State = SMCurveState.eventListError;
                            Execute(SMCurveStateResult.End);
                        }
                        break;
                    }
                // The terminal state turns the incoming status and smResult into Result. It sets
                // Status to csFailed in every case, so Result carries the outcome.
                case SMCurveState.eventListError:
                    {
                        if ((Status == CaStatus.csCancel) || (Status == CaStatus.csError))
                        {
                            Result = CaResult.erError;
                        }
                        else if (smResult == SMCurveStateResult.SendPrepare)
                        {
                            Result = CaResult.crCancel;
                        }
                        else if (smResult == SMCurveStateResult.End)
                        {
                            // Only the End path copies the collected entries into ResponseData.
                            ResponseData.EventListData = CaInternalDataEventList.CreateObject(EventListData);
                            Result = CaResult.erOKNoNewData;
                        }
                        Logger.WriteInfo(this, "\nEnd result {0}\n", Result);
                        Status = CaStatus.csFailed;
                        break;
                    }
                // Any State value without a case here is treated as a fatal error.
                default:
                    {
                        throw new Exception("Task execution error");
                    }
            }
        }
        #endregion

        #region Prepare
        /// <summary>
        /// Starts the state machine of this task.
        /// </summary>
        protected override void Prepare()
        {
            // ExecuteFirst in eventListUndefined only starts the parameter read, because that
            // state does not look at smResult.
            ProgressChange(10, "Prepare");

            Execute(SMCurveStateResult.ExecuteFirst);
        }

        /// <summary>
        /// Sends the prepare command with version and filter option to the device.
        /// </summary>

        protected void PrepareCall()
        {
            Logger.WriteInfo(this, "Prepare");
            Logger.WriteInfo(this, "set VersionInfo:    " + RequestData.Version);

            // The first entry of BinaryTransferRequestDataRead.Parameters gives the filter option.
            // Convert.ToByte throws OverflowException for values above 255.
            byte fOption = Convert.ToByte(ResponseReqParameters[BinaryTransferRequestDataRead.Parameters[0]]);
            Logger.WriteInfo(this, "set Filteroption:   " + fOption);

            // The payload is exactly two bytes, the version followed by the filter option. The
            // answer arrives in PrepareCallFinished_BusTask.
            BusTask.Prepare(CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag),
                        new byte[] { RequestData.Version, fOption });
        }
        #endregion

        #region ReadData
        /// <summary>
        /// Sends message to device to read data
        /// </summary>
        protected void ReadData(ushort readDataDeviceOffset)
        {
            // Only the first chunk writes the plain ReadData log line.
            if (readDataDeviceOffset == 0)
                Logger.WriteInfo(this, "ReadData");
            Logger.WriteInfo(this, "DecoratorEventList ReadData {0} of {1} bytes completed", _readDataDeviceOffset, EventListData.RawDataLength);
            // A null context makes Sequence_ReadData start a fresh coroutine for every chunk.
            Sequence_ReadData(null, readDataDeviceOffset);
        }
        #endregion

        #region CallBack

        /// <summary>
        /// Callback function of the Prepare call.
        /// </summary>
        /// <param name="responseData">Contains the response data for the Prepare function.</param>
        /// <param name="commResult"> Contains the result of the BusTask communication </param>
        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // A cancelled transfer becomes SendPrepare, which eventListClear routes to the
            // terminal state with Result crCancel.
            if (commResult == CaResult.crCancel)
            {
                Logger.WriteError(this, ResponseData, String.Format("{0}.Prepare result: {1}", GetType(), commResult));
                Execute(SMCurveStateResult.SendPrepare);
                return;
            }

            ProgressChange(17, "Prepare finished");

            if (responseData != null)
            {
                // The prepare status is the byte at index 3 of the response, so the response must
                // hold at least four bytes.
                CaDevicePrepareCmdStatus status = (CaDevicePrepareCmdStatus)responseData[3];
                Logger.WriteInfo(this, "get status:         {0}", status);
                switch (status)
                {
                    case CaDevicePrepareCmdStatus.eventListDumpPrepareOk:
                    case CaDevicePrepareCmdStatus.eventListDumpPrepareNoEntries:
                    {
                        // The entry count at bytes 4 and 5 is only logged. Both the OK and the
                        // no-entries status continue with End, and the later EventListData.Count
                        // check decides whether anything is read.
                        UInt16 entriesCount = BigBitConverter.ToUInt16(responseData, 4);
                        Logger.WriteInfo(this, "get possible Entries:   {0}", entriesCount);
                        Execute(SMCurveStateResult.End);
                        return;
                        }
                    // Busy makes eventListClear resend the prepare command.
                    case CaDevicePrepareCmdStatus.caPrepareBusy:
                        {
                            Execute(SMCurveStateResult.SendStatus);
                            return;
                        }
                    // An unknown status falls through to the shared failure path below.
                    default:
                        {
                            Logger.WriteError(this, ResponseData, "EventlistPrepare Response unexpected status: " + status);
                            break;
                        }
                }
            }
            // Reached with a null response or an unexpected status, and both end as SendPrepare,
            // meaning cancel.
            Logger.WriteError(this, ResponseData, "Prepare result: " + commResult);

            Execute(SMCurveStateResult.SendPrepare);
            return;
        }
        #endregion

        #region GetStatus

        /// <summary>
        /// Calls the GetStatus function of BusTask to get the status of the device.
        /// </summary>
        protected override void GetStatus()
        {
            Logger.WriteInfo(this, "GetStatus");
            ProgressChange(20, "GetStatus");

            // No payload is sent, and the device state returns in GetStatusFinished_BusTask.
            BusTask.GetStatus(CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag), null);
        }

        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // This callback runs in eventListWriteResult, where SendPrepare leads to the terminal
            // state with crCancel.
            if (commResult == CaResult.crCancel)
            {
                Logger.WriteError(this, ResponseData, String.Format("{0}.GetStatus result: {1}", GetType(), commResult));
                Execute(SMCurveStateResult.SendPrepare);
                return;
            }

            // A missing response is handled like a cancel.
            if (responseData == null)
            {
                Logger.WriteError(this, ResponseData, "GetStatus result: " + commResult);
                Execute(SMCurveStateResult.SendPrepare);
                return;
            }

            // The device state is the byte at index 1. For example, 5 means busy and 100 means
            // ready.
            byte devStatus = responseData[1];

            switch (devStatus)
            {
                // Wait4FUT ends polling without building event-list data, so the Count check in
                // eventListWriteResult decides what follows.
                case 1: // Wait4FUT
                    Logger.WriteInfo(this, "get status: Wait4FUT");
                    Logger.WriteInfo(this, "DecoratorReadSMCurve ping on Wait4FUT successful");
                    Execute(SMCurveStateResult.End);
                    break;
                // Only the Ready status fills EventListData from the status response before End.
                case 100: // Ready
                    Logger.WriteInfo(this, "get status: Ready");
                    CreateInternalEventListData(responseData);
                    ProgressChange(27, "get Status finished");
                    Execute(SMCurveStateResult.End);
                    break;
                default:
                    // Values 2 to 99 and 255 both mean polling again through SendStatus. The
                    // remaining values, 0 and 101 to 254, cancel the task.
                    if ((devStatus >= 2) && (devStatus < 100)) // BusyWith
                    {
                        Logger.WriteInfo(this, "get status: " + devStatus);
                        Execute(SMCurveStateResult.SendStatus);
                    }
                    else if (devStatus == 255) // StatusNotOk
                    {
                        Logger.WriteInfo(this, "get status: Busy");
                        Execute(SMCurveStateResult.SendStatus);
                    }
                    else
                    {
                        Logger.WriteError(this, ResponseData, "get status: " + devStatus);
                        Execute(SMCurveStateResult.SendPrepare);
                    }
                    break;
            }
        }
        #endregion

        #region Actions

        protected override void Actions()
        {
            Logger.WriteInfo(this, "OpenPort");
            Sequence_OpenPort(null);
        }
        #endregion

        #region Sequences

        /// <summary>
        /// Coroutine body in two parts. Position 0 builds and sends the request, and position 1
        /// evaluates the response. The locals outlive the yield only because they are pushed onto
        /// the context and popped back on resume.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadData_Impl_69bf692b(SequenceContext context, UInt16 readDataDeviceOffset)
        {
            byte[] transferRequest = null;
            byte[] transferResponse = null;
            CaDeviceStatusCode status = default(CaDeviceStatusCode);
            byte length = default(byte);
            byte[] readData = null;

            CaDeviceStatusCode tmpstatus = default(CaDeviceStatusCode);

            // A negative position means the context was never started by
            // CoRoutine.ExecuteSequence.
            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Active;
            // The pops run in the reverse order of the pushes further down. Any new local has to
            // be added to both lists in matching order.
            if (context.ExecutionPosition != 0)
            {
                tmpstatus = (CaDeviceStatusCode)context.PopObject();
                readData = (byte[])context.PopObject();
                length = (byte)context.PopObject();
                status = (CaDeviceStatusCode)context.PopObject();
                transferResponse = (byte[])context.PopObject();
                transferRequest = (byte[])context.PopObject();
            }
            // Position 0 sends the request. Any position above 1 means the sequence has already
            // finished.
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                ProgressChange(readDataDeviceOffset, EventListData.RawDataLength, 40, 87, "ReadData");
                // Request layout: transaction id, four zero bytes, then the two offset bytes from
                // BigBitConverter at indexes 5 and 6.
                transferRequest = new byte[7];
                transferRequest[0] = CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag);
                transferRequest[1] = 0;
                transferRequest[2] = 0;
                transferRequest[3] = 0;
                transferRequest[4] = 0;
                // With readDataDeviceOffset 0x0120 the offset bytes come from
                // BigBitConverter.GetBytes(0x0120).
                BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(transferRequest, 5);
                ExecuteTransactionsRequest(context, transferRequest, "transferCommand");
                context.Yield();
                // When the response is still outstanding, the state is saved and the method
                // returns. It is re-entered later at position 1.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(transferRequest);
                    context.PushObject(transferResponse);
                    context.PushObject(status);
                    context.PushObject(length);
                    context.PushObject(readData);
                    context.PushObject(tmpstatus);
                    // The offset is stored back so that the proxy can pass it again on resume.
                    context.SequenceParameters[0] = readDataDeviceOffset;
                    return;
                }
                // The response is already available, so control falls through to the evaluation
                // part in this same call.
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            // GetValidateResponse gives the device status and fills transferResponse for the
            // "transferCommand" transaction.
            status = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, "transferCommand", out transferResponse);
            Logger.WriteInfo(this, "DecoratorReadSMCurve ReadData status: " + status);

            tmpstatus = status;
            switch (tmpstatus)
            {
                case CaDeviceStatusCode.success: // success
                    {
                        // The response must echo bytes 0, 1, 3 and 4 of the request and hold 7 + n
                        // bytes, where n is the data length in byte 2. For example, n = 8 needs at
                        // least 15 bytes.
                        if ((transferResponse.Length < 6) || (transferResponse.Length < 7 + transferResponse[2])
                            || (transferRequest[0] != transferResponse[0])
                            || (transferRequest[1] != transferResponse[1]) || (transferRequest[3] != transferResponse[3])
                            || (transferRequest[4] != transferResponse[4]))
                        {
                            Execute(SMCurveStateResult.SendPrepare);
                            ProgressChange(87, "ReadData");
                            break;
                        }
                        // Data starts at index 7. With n = 8, bytes 7 to 14 are copied.
                        length = transferResponse[2];
                        readData = new byte[length];
                        Array.Copy(transferResponse, 7, readData, 0, length);
                        WriteDataLogFromReadData(readData, length, _readDataDeviceOffset);
                        EventListData.SetRawData(readDataDeviceOffset, readData);
                        // The next offset is this offset plus the chunk length, so offset 0 with 8
                        // bytes gives 8. The UInt16 cast wraps past 65535.
                        _readDataDeviceOffset = (UInt16)(readDataDeviceOffset + length);
                        Execute(SMCurveStateResult.End);
                        break;
                    }
                // Busy leaves the offset alone, so eventListReadData repeats the same chunk.
                case CaDeviceStatusCode.busy: // busy
                    {
                        Execute(SMCurveStateResult.SendStatus);
                        break;
                    }
                // Any other device status sets the progress to the end of the read band and
                // cancels through SendPrepare.
                default:
                    {
                        ProgressChange(87, "ReadData");
                        Logger.WriteError(this, ResponseData, "DecoratorEventList ReadData status: " + status);
                        Execute(SMCurveStateResult.SendPrepare);
                        break;
                    }
            }
            // Marking the context Finished ends the coroutine after every branch.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Entry point that CoRoutine calls with a context.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.All)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadData_Proxy_69bf692b(SequenceContext context)
        {
            // Index 0 holds the boxed UInt16 offset passed by Sequence_ReadData, or the one stored
            // back before yielding.
            object[] parameters = context.SequenceParameters;
            Sequence_ReadData_Impl_69bf692b(context, (UInt16)parameters[0]);
        }

        /// <summary>
        /// Starts the read coroutine for one chunk.
        /// </summary>
        protected void Sequence_ReadData(SequenceContext context, UInt16 readDataDeviceOffset)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_ReadData_Proxy_69bf692b);
            // A null context creates a new coroutine, and every caller in this class passes null.
            if (context == null)
                context = new SequenceContext();
            // A disposed context cannot be restarted, so it must be recreated or passed as null.
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            // The offset travels through the object array, which the proxy unpacks again.
            CoRoutine.ExecuteSequence(context, new object[] { readDataDeviceOffset });
        }

        /// <summary>
        /// Same two-part coroutine as the read sequence, sending the open-port command and checking
        /// its reply.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_OpenPort_Impl_41481a96(SequenceContext context)
        {
            byte[] transferRequest = null;
            byte[] transferResponse = null;
            CaDeviceStatusCode status = default(CaDeviceStatusCode);
            UInt16 MasterOffset = default(UInt16);
            UInt16 DeviceOffset = default(UInt16);

            CaDeviceStatusCode tmpstatus = default(CaDeviceStatusCode);

            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Active;
            // The pops mirror the push order below in reverse.
            if (context.ExecutionPosition != 0)
            {
                tmpstatus = (CaDeviceStatusCode)context.PopObject();
                DeviceOffset = (UInt16)context.PopObject();
                MasterOffset = (UInt16)context.PopObject();
                status = (CaDeviceStatusCode)context.PopObject();
                transferResponse = (byte[])context.PopObject();
                transferRequest = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                ProgressChange(30, "OpenPort");
                // Request layout: transaction id, open function code, default frame size, then two
                // zero bytes. The codes come from BinaryTransferRequestDataRead.Arguments.
                transferRequest = new byte[5];
                transferRequest[0] = CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag);
                // The response must later echo a separate response function code,
                // openFunctionCodeResponse, in its byte 1.
                transferRequest[1] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "openFunctionCodeRequest");
                transferRequest[2] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "defaultFrameSize");
                transferRequest[3] = 0;
                transferRequest[4] = 0;

                Logger.WriteInfo(this, "set MaxFrameSize:  " + transferRequest[2]);

                ExecuteTransactionsRequest(context, transferRequest, "openCloseCommand");
                context.Yield();
                // The locals are saved and the method returns when the response is still pending.
                // It resumes at position 1.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(transferRequest);
                    context.PushObject(transferResponse);
                    context.PushObject(status);
                    context.PushObject(MasterOffset);
                    context.PushObject(DeviceOffset);
                    context.PushObject(tmpstatus);
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            // GetValidateResponse supplies the status and fills transferResponse for
            // "openCloseCommand".
            status = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out transferResponse);
            Logger.WriteInfo(this, "DecoratorReadSMCurve OpenPort status: " + status);
            Logger.WriteInfo(this, "get status:        " + status);

            tmpstatus = status;
            switch (tmpstatus)
            {
                // A flag error is accepted the same way as success, as long as the response passes
                // the checks below.
                case CaDeviceStatusCode.success: // success
                case CaDeviceStatusCode.flagError: // flag error
                    // The response must be exactly 7 bytes, echo the transaction id and carry the
                    // expected response function code.
                    if ((transferResponse.Length != 7) || (transferResponse[0] != transferRequest[0])
                    || (transferResponse[1] != CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "openFunctionCodeResponse")))
                    {
                        Logger.WriteError(this, ResponseData, "Sequence_OpenPort response data are inconsistent");
                        Logger.WriteError(this, ResponseData, "DecoratorReadSMCurve OpenPort response status: " + status);
                        Execute(SMCurveStateResult.SendPrepare);
                        break;
                    }
                    // Byte 2 is the data length, bytes 3 and 4 the master offset, and bytes 5 and
                    // 6 the device offset. The offsets are only logged.
                    _totalActSegmentLength = transferResponse[2];
                    MasterOffset = BigBitConverter.ToUInt16(transferResponse, 3);
                    DeviceOffset = BigBitConverter.ToUInt16(transferResponse, 5);
                    Logger.WriteInfo(this, "get DataLength:    " + _totalActSegmentLength);
                    Logger.WriteInfo(this, "get MasterOffset:  " + MasterOffset);
                    Logger.WriteInfo(this, "get DeviceOffset:  " + DeviceOffset);
                    ProgressChange(37, "OpenPort finished");
                    Execute(SMCurveStateResult.End);
                    break;

                // Busy makes eventListOpenDeviceCommunication reopen the port.
                case CaDeviceStatusCode.busy: // busy
                    {
                        Execute(SMCurveStateResult.SendStatus);
                        break;
                    }

                // Other statuses become SendPrepare, which this state forwards to the terminal
                // state as SendStatus.
                default:
                    {
                        Logger.WriteError(this, ResponseData, "DecoratorReadSMCurve OpenPort response status: " + status);
                        Execute(SMCurveStateResult.SendPrepare);
                        break;
                    }
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Entry point that CoRoutine calls, and this sequence needs no parameters.
        /// </summary>
        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.All)]
        private void Sequence_OpenPort_Proxy_41481a96(SequenceContext context)
        {
            Sequence_OpenPort_Impl_41481a96(context);
        }

        /// <summary>
        /// Starts the open-port coroutine, using a new context when null is passed.
        /// </summary>
        protected void Sequence_OpenPort(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_OpenPort_Proxy_41481a96);
            if (context == null)
                context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            // An empty parameter array is passed, since the implementation reads nothing from
            // SequenceParameters.
            CoRoutine.ExecuteSequence(context, new object[0]);
        }
        #endregion
    }
}
