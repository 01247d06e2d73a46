/*
 * Reads a device's event list over HART as a callback-driven state machine. Parameters are
 * fetched, the device is asked to prepare the list, its status is polled until ready, a transfer
 * port is opened, the data are read segment by segment, and the port is closed before the final
 * result is set. Execute is the single dispatcher: each request method sends one command, and its
 * completion handler or coroutine response code calls Execute again with Success, Busy, Failed or
 * Error, which moves State on. State, Status and the shared device offset carry progress between
 * these calls, so requests run one at a time in this order. OpenPort, ReadData and ClosePort each
 * run as a resumable coroutine built from a starter method, a proxy and an implementation.
 */
#region

using System;
using System.Reflection;
using System.Text;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Interfaces;

#endregion

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// Adapts the event-list read to HART command framing. Each step below reports back only
    /// through Execute, and Prepare starts the chain.
    /// </summary>
    public class DecoratorHistoRomEventsHART : DecoratorHistoRomEvents
    {

        /// <summary>
        /// Starting at Initialize means the first Execute call reads parameters, whatever result it
        /// is handed.
        /// </summary>
        public DecoratorHistoRomEventsHART(ICaTaskBus task) : base(task)
        {
            // the state machine starts here
            State = SMCurveState.Initialize;
        }

        /// <summary>
        /// Segment length reported by the device in byte 2 of the OpenPort reply; it is stored and
        /// logged here.
        /// </summary>
        private Byte _totalActSegmentLength;

        /// <summary>
        /// Each call handles the outcome of the step named by State, picks the next State, and then
        /// either sends the next request or recurses at once. Steps that send a request return and
        /// wait, and their callbacks re-enter here with the outcome.
        /// </summary>
        protected override void Execute(SMCurveStateResult smResult)
        {
            Logger.WriteInfo(this, "SMCurve.Execute smstate: {0},  smResult: {1}", State, smResult);

            // A general Error status overrides whatever step is current and jumps straight to
            // final result handling, where Result becomes Error.
            if (Status == CaStatus.Error)
            {
                State = SMCurveState.Unspecific_Failure_Handling;
            }

            switch (State)
            {
                // The incoming result is ignored in this state, which is why Prepare can start the
                // machine by passing Error.
                case SMCurveState.Initialize:
                    State = SMCurveState.GetParameters;
                    Sequence_ReadParameter(null, BinaryTransferRequestDataRead.Parameters, ResponseReqParameters);
                    break;

                // Entered when the parameter read completes. A timeout or failure goes straight to
                // the final result without closing a port, since none has been opened yet.
                case SMCurveState.GetParameters:
                    if (Status == CaStatus.TimeoutError)
                    {
                        State = SMCurveState.Unspecific_Failure_Handling;
                        Execute(SMCurveStateResult.Error);
                    }
                    else if (smResult == SMCurveStateResult.Failed)
                    {
                        State = SMCurveState.Unspecific_Failure_Handling;
                        Execute(SMCurveStateResult.Failed);
                    }
                    else
                    {
                        // Parameters are available now, so PrepareCall can read the filter option
                        // from them.
                        State = SMCurveState.Prepare;
                        PrepareCall();
                    }
                    break;

                // Handles the outcome of the prepare command sent by PrepareCall.
                case SMCurveState.Prepare:
                    if (Status == CaStatus.TimeoutError)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Error);
                    }
                    else if (smResult == SMCurveStateResult.Failed)
                    {
                        // A failure after prepare goes through closing the port; the Busy passed
                        // along is ignored by that state.
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Busy);
                    }
                    else if (smResult == SMCurveStateResult.Busy)
                    {
                        // Busy (device NotNow) loops back through GetParameters, which treats Busy
                        // like success and calls PrepareCall again without re-reading parameters.
                        State = SMCurveState.GetParameters;
                        Execute(smResult);
                    }
                    else
                    {
                        State = SMCurveState.GetStatus;
                        GetStatus();
                    }
                    break;

                // Handles the outcome of a status poll.
                case SMCurveState.GetStatus:
                    if (Status == CaStatus.TimeoutError)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Error);
                    }
                    else if (smResult == SMCurveStateResult.Failed)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Failed);
                    }
                    else if (smResult == SMCurveStateResult.Error)
                    {
                        // An Error result restarts the whole sequence from the parameter read.
                        State = SMCurveState.Initialize;
                        Execute(smResult);
                    }
                    else if (smResult == SMCurveStateResult.Busy)
                    {
                        // Busy re-polls. Prepare receives Error, which matches neither Failed nor
                        // Busy there, so it moves straight back to GetStatus and sends another
                        // status request. Example: status byte 0x05 gives Busy, then Prepare, then
                        // GetStatus().
                        State = SMCurveState.Prepare;
                        Execute(SMCurveStateResult.Error);
                    }
                    else
                    {
                        // With an empty list the task finishes as Success without opening a port,
                        // and the empty list is still stored in the response.
                        int numEntries = EventListData.Count;
                        if (numEntries == 0)
                        {
                            State = SMCurveState.Unspecific_Failure_Handling;
                            Execute(SMCurveStateResult.Success);
                        }
                        else
                        {
                            // Entries exist, so open the transfer port before reading them.
                            State = SMCurveState.Actions;
                            Actions();
                        }
                    }
                    break;

                // Handles the outcome of OpenPort.
                case SMCurveState.Actions:
                    if (Status == CaStatus.TimeoutError)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Busy);
                    }
                    else if (smResult == SMCurveStateResult.Failed)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Busy);
                    }
                    else if (smResult == SMCurveStateResult.Busy)
                    {
                        // NotNow from OpenPort arrives as Busy and sends the open again while
                        // staying in Actions.
                        State = SMCurveState.Actions;
                        Sequence_OpenPort(null);
                    }
                    else
                    {
                        // With the port open, reading starts at device offset 0.
                        State = SMCurveState.ReadData;
                        ReadData(0);
                    }
                    break;

                // Handles the outcome of one segment read. A Busy result (NotNow) matches none of
                // the error branches, so it reaches the completeness check and reads again from
                // the unchanged offset.
                case SMCurveState.ReadData:
                    if (Status == CaStatus.TimeoutError)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Busy);
                    }
                    else if (smResult == SMCurveStateResult.Failed)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Failed);
                    }
                    else if (smResult == SMCurveStateResult.Error)
                    {
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Failed);
                    }
                    else if (!IsDataReadComplete())
                    {
                        // More data remain, so the next segment is read from the offset advanced
                        // by the previous reply. Example: 20-byte segments read offsets 0, 20 and
                        // 40 until IsDataReadComplete returns true.
                        State = SMCurveState.ReadData;
                        ReadData(_readDataDeviceOffset);
                    }
                    else
                    {
                        // All data are read, so the port is closed; the close's Success then leads
                        // to the final result.
                        State = SMCurveState.Close_Port_Failure_Handling;
                        Execute(SMCurveStateResult.Success);
                    }
                    break;

                // Paths that got past prepare end here. The ClosePort reply moves on to final
                // result handling, or repeats the close on NotNow.
                case SMCurveState.Close_Port_Failure_Handling:
                    Sequence_ClosePort(null);
                    break;


                // Picks Result in priority order: an error or timeout status first, then failure.
                // Because && binds tighter than ||, a Failed result alone is enough, while
                // ResponseData.Error counts only when it is set and not successful. If no branch
                // matches, Result keeps its earlier value.
                case SMCurveState.Unspecific_Failure_Handling:
                    if ((Status == CaStatus.Error) || (Status == CaStatus.TimeoutError))
                    {
                        Result = CaResult.Error;
                    }
                    else if ((smResult == SMCurveStateResult.Failed) ||
                             (ResponseData.Error != null) &&
                             (!ResponseData.Error.IsSuccess()))
                    {
                        Result = CaResult.Failed;
                    }
                    else if (smResult == SMCurveStateResult.Success)
                    {
                        // The collected list is copied into the response only on success.
                        ResponseData.EventListData = CaInternalDataEventList.CreateObject(EventListData);
                        Result = CaResult.Success;
                    }
                    Logger.WriteInfo(this, "\nEnd result {0}\n", Result);
                    // Completed is set on every path through this state, whichever Result was
                    // chosen.
                    Status = CaStatus.Completed;

                    break;
                default:
                    // A State value with no case stops the task with an exception.
                    throw new Exception("Task execution error");
            }
        }


        /// <summary>
        /// Coroutine body for the close command. Position 0 builds and sends the request, position
        /// 1 resumes after the reply with locals restored from the context, and any later position
        /// means the sequence has already finished.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ClosePort_Impl_5cd81e36(SequenceContext context)
        {
            byte[] pl = null;
            byte[] responseData = null;
            CaDeviceStatusCode result = default(CaDeviceStatusCode);
            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Resumed;
            if (context.ExecutionPosition != 0)
            {
                // On resume, locals are popped in reverse of the order they were pushed before
                // suspending: pushed pl, responseData, result, so popped result, responseData, pl.
                result = (CaDeviceStatusCode)context.PopObject();
                responseData = (byte[])context.PopObject();
                pl = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                // Close request: the close transaction id, the close function code, a zero where
                // OpenPort sends the frame size, and a two-byte zero timeout.
                pl = new byte[5];

                //Header-Byte
                pl[0] = CaArguments.GetTransactionIDValue(ResponseData, Arguments, CaTransactionIdTag.ClosePortTransacNo);

                //Command
                pl[1] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeRequest");

                //Maximum Frame Size
                pl[2] = 0x00;  //closePort

                //Timeout
                pl[3] = 0x00;
                pl[4] = 0x00;

                // Sends the request and yields. If WaitForResponse(1) returns true, the locals are
                // saved and the method returns, to be re-entered at position 1. Otherwise
                // BreakAfterYield is set and the reply is handled in this same call.
                ExecuteTransactionsRequest(context, pl, "openCloseCommand");
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(pl);
                    context.PushObject(responseData);
                    context.PushObject(result);
                    return;
                }
                context.BreakAfterYield = true;
            }
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            // GetValidateResponse turns the raw execution result into a device status code and
            // hands out the reply bytes.
            result = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out responseData);
            Logger.WriteInfo(this, "Sequence_ClosePort response status: " + result);
            switch (result)
            {
                case CaDeviceStatusCode.Success:
                    // A reply of six or more bytes must echo the transaction id and carry either
                    // the close response code or zero. A mismatch is only logged and the close
                    // still counts as done; shorter replies skip the check.
                    if ((responseData.Length >= 6) &&
                        ((responseData[0] != pl[0]) ||
                         ((responseData[1] != CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeResponse")) &&
                          (responseData[1] != 0))))
                    {
                        Logger.WriteError(this, ResponseData, "Sequence_ClosePort response data are inconsistent");
                    }

                    State = SMCurveState.Unspecific_Failure_Handling;
                    Execute(SMCurveStateResult.Success);
                    break;
                case CaDeviceStatusCode.NotNow:
                    // NotNow starts a fresh close sequence with a new context.
                    Sequence_ClosePort(null);
                    break;
                default:
                    Logger.WriteError(this,
                                ResponseData, "DecoratorHistoRomEventsHART ClosePort response status: {0}.", result);
                    // Other statuses are logged and still lead to final result handling, so the
                    // task can complete.
                    State = SMCurveState.Unspecific_Failure_Handling;
                    Result = CaResult.Failed;
                    Execute(SMCurveStateResult.Success);
                    break;
            }
            // Marks the sequence finished, so the context cannot be resumed again.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Entry point handed to the coroutine runner. Close takes no parameters, so it only
        /// forwards the context.
        /// </summary>
        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(default(SequenceSynchronizationType))]
        private void Sequence_ClosePort_Proxy_5cd81e36(SequenceContext context)
        {
            object[] tmp_ps = context.SequenceParameters;
            Sequence_ClosePort_Impl_5cd81e36(context);
        }

        /// <summary>
        /// Starts the close coroutine. A null context is replaced by a new one, and a disposed
        /// context is rejected because a finished sequence cannot restart on it.
        /// </summary>
        protected void Sequence_ClosePort(SequenceContext context)
        {
            SequenceFunction tmp_sf = Sequence_ClosePort_Proxy_5cd81e36;
            if (context == null) context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished" +
                    " and SequenceContext object is disposed. Re-create the SequenceContext object or set it " +
                    "to null to start sequence again.");
            context.ContextInformation.SequenceFunction = tmp_sf;
            object[] tmp_ps = new object[] { };
            CoRoutine.ExecuteSequence(context, tmp_ps);
        }



        /// <summary>
        /// Reports progress 10 and enters the state machine. With State at Initialize, the Error
        /// passed in is ignored and the parameter read begins.
        /// </summary>
        protected override void Prepare()
        {
            
            ProgressChange(10, "Prepare");
            Execute(SMCurveStateResult.Error);
        }

       

        #region helpers


        
        /// <summary>
        /// Sends the prepare command with the request version and the filter option byte from the
        /// parameters read during GetParameters; the reply arrives in PrepareCallFinished_BusTask.
        /// </summary>
        protected void PrepareCall()
        {
            Logger.WriteInfo(this, "Prepare");


            Logger.WriteInfo(this, "set VersionInfo:    " + RequestData.Version);
            // Convert.ToByte throws if the stored value cannot be converted or is outside 0 to
            // 255.
            byte filterOption = System.Convert.ToByte(this.ResponseReqParameters["paramSPVFilterOptions"]);
            Logger.WriteInfo(this, "set Filteroption:   " + filterOption);

            BusTask.Prepare(CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag), new byte[] { RequestData.Version, filterOption });
        }

        
        #region ReadData

        /// <summary>
        /// Starts one segment read at the given device offset. Sequence_ReadData handles the reply,
        /// advances the shared offset and re-enters Execute.
        /// </summary>
        protected void ReadData(UInt16 readDataDeviceOffset)
        {
            if (readDataDeviceOffset == 0)
                {Logger.WriteInfo(this, "ReadData");}

            // Logs the bytes read so far against the total raw length expected for the list.
            Logger.WriteInfo(this, "DecoratorHistoRomEventsHART ReadData {0} of {1} bytes completed", _readDataDeviceOffset, EventListData.RawDataLength);
            Sequence_ReadData(null, readDataDeviceOffset);
        }

        #endregion
        
        #endregion

        #region internal com_request functions

        /// <summary>
        /// Handles the prepare reply. Byte 3 holds the prepare status, and bytes 4-5 hold the
        /// possible entry count, which is only logged. Success and Wait4FUT continue to GetStatus,
        /// NotNow repeats the prepare, and anything else, including a null reply, fails.
        /// </summary>
        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            if (commResult == CaResult.Failed)
            {
                Logger.WriteError(this, ResponseData, string.Format("{0}.Prepare result: {1}", this.GetType(), commResult));
                Execute(SMCurveStateResult.Failed);
                return;
            }
            this.ProgressChange(17, "Prepare finished");


            if (responseData != null)
            {
                CaDevicePrepareCmdStatus status = (CaDevicePrepareCmdStatus)responseData[3];
                Logger.WriteInfo(this, "get status:         {0}", status);

                switch (status)
                {
                    case CaDevicePrepareCmdStatus.Success:  // 0
                    case CaDevicePrepareCmdStatus.Wait4FUT:  // 100
                    {
                        UInt16 possibleEntries = BigBitConverter.ToUInt16(responseData, 4);
                        Logger.WriteInfo(this, "get possible Entries:   {0}", possibleEntries);
                        Execute(SMCurveStateResult.Success);
                        return;
                    }

                    case CaDevicePrepareCmdStatus.NotNow:  // 255
                        Execute(SMCurveStateResult.Busy);
                        return;

                    default:
                        Logger.WriteError(this,
                                    ResponseData, "EventlistPrepare Response unexpected status: " + status);
                        break;
                }
            }
            // Reached for a null reply or an unexpected status; both end as Failed, which routes
            // through closing the port.
            Logger.WriteError(this,
                                    ResponseData ,"Prepare result: " + commResult);
            Execute(SMCurveStateResult.Failed);
        }

        /// <summary>
        /// Reports progress 20 and polls the device for the list's state; the reply arrives in
        /// GetStatusFinished_BusTask.
        /// </summary>
        protected override void GetStatus()
        {
            Logger.WriteInfo(this, "GetStatus");
            ProgressChange(20, "GetStatus");

            BusTask.GetStatus(CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag), null);
        }

        /// <summary>
        /// Maps the status byte at index 1. 0x01 and 0x64 continue, 0x02 to 0x63 and 0xFF count as
        /// Busy and cause another poll, and any other value fails.
        /// </summary>
        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            if (commResult == CaResult.Failed)
            {
                Logger.WriteError(this, ResponseData, string.Format("{0}.GetStatus result: {1}", this.GetType(), commResult));
                Execute(SMCurveStateResult.Failed);
                return;
            }

            // The reply is indexed without a null check, so a call that did not fail must deliver
            // at least two bytes.
            int status = responseData[1];
            switch (status)
            {
                case 0x01:
                    Logger.WriteInfo(this, "get status: Wait4FUT");
                    Logger.WriteInfo(this, "DecoratorHistoRomEventsHART ping on Wait4FUT successful");

                    // Continues without building list data from this reply.
                    Execute(SMCurveStateResult.Success);
                    break;

                case 0x64:
                    Logger.WriteInfo(this, "get status: Ready");
                    // Fills EventListData from the status reply; its entry count then decides in
                    // Execute whether any data are transferred.
                    this.CreateInternalEventListData(responseData);
                    ProgressChange(27, "get Status finished");
                    Execute(SMCurveStateResult.Success);
                    break;

                default:
                    if ((status >= 0x02) && (status < 0x64))
                    {
                        Logger.WriteInfo(this, "get status: " + status);
                        Execute(SMCurveStateResult.Busy);
                    }
                    else if (status == 0xFF)
                    {
                        Logger.WriteInfo(this, "get status: Busy");
                        Execute(SMCurveStateResult.Busy);
                    }
                    else
                    {
                        Logger.WriteError(this,
                                    ResponseData, "get status: " + status);
                        Execute(SMCurveStateResult.Failed);
                    }
                    break;
            }


        }

        /// <summary>
        /// For this read, the action step is opening the transfer port; the OpenPort coroutine
        /// reports back through Execute.
        /// </summary>
        protected override void Actions()
        {
            Logger.WriteInfo(this, "OpenPort");

            Sequence_OpenPort(null);
        }

        #region ReadData

        /// <summary>
        /// Coroutine body for one transfer segment. It follows the close sequence's resume scheme
        /// but carries the device offset as its only parameter.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadData_Impl_f9305b64(SequenceContext context, ushort readDataDeviceOffset)
        {
            byte[] pl = null;
            byte[] responseData = null;
            CaDeviceStatusCode result = default(CaDeviceStatusCode);
            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Resumed;
            if (context.ExecutionPosition != 0)
            {
                result = (CaDeviceStatusCode)context.PopObject();
                responseData = (byte[])context.PopObject();
                pl = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                // Maps read progress into the 40 to 87 range from the current offset and the
                // expected raw length.
                this.ProgressChange(readDataDeviceOffset, EventListData.RawDataLength, 40, 87, "ReadData");

                // Transfer request: transaction id, transfer command, frame size and length left
                // at zero, and the device offset written as two bytes at indices 5-6.
                pl = new byte[7];

                //Header-Byte
                pl[0] = CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag);

                //Command
                pl[1] = 0x04;  //Transfer

                //Requested BytesI
                pl[2] = 0;  //Frame-Size;

                //length
                pl[3] = 0x00;
                pl[4] = 0x00;
                //DeviceOffset:
                BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(pl, 5);

                ExecuteTransactionsRequest(context, pl, "transferCommand");
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(pl);
                    context.PushObject(responseData);
                    context.PushObject(result);
                    // The offset is stored back in the sequence parameters, so the proxy passes it
                    // again when the coroutine resumes.
                    context.SequenceParameters[0] = readDataDeviceOffset;
                    return;
                }
                context.BreakAfterYield = true;
            }
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            result = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, "transferCommand", out responseData);
            Logger.WriteInfo(this, "DecoratorHistoRomEventsHART ReadData status: " + result);
            switch (result)
            {
                case CaDeviceStatusCode.Success:
                    // A valid reply echoes bytes 0, 1, 3 and 4 of the request and carries byte 2
                    // payload bytes starting at index 7, so it needs at least 7 plus byte 2 bytes.
                    // Example: byte 2 = 20 requires 27 bytes, and indices 7 to 26 are copied.
                    if (responseData.Length < 6 ||
                        responseData.Length < 7 + responseData[2] ||
                        pl[0] != responseData[0] ||
                        pl[1] != responseData[1] ||
                        pl[3] != responseData[3] ||
                        pl[4] != responseData[4])
                    {
                        Logger.WriteError(this, ResponseData, "DecoratorHistoRomEventsHART ReadData response doesn't match on request!");

                        // A mismatch fails the read, which closes the port, and progress jumps to
                        // the end of the read range.
                        Execute(SMCurveStateResult.Failed);
                        ProgressChange(87, "ReadData");
                    }
                    else
                    {
                        var segmentLengthFromDevice = responseData[2];

                        var readBuffer = new byte[segmentLengthFromDevice];
                        Array.Copy(responseData, 7, readBuffer, 0, segmentLengthFromDevice);

                        WriteDataLogFromReadData(readBuffer, segmentLengthFromDevice, _readDataDeviceOffset);


                        // The segment is stored at the requested offset, then the shared offset
                        // advances by its length: offset 100 plus 20 bytes gives 120. The ushort
                        // cast wraps past 65535.
                        EventListData.SetRawData(readDataDeviceOffset, readBuffer);
                        _readDataDeviceOffset = (ushort)(readDataDeviceOffset + segmentLengthFromDevice);

                        Execute(SMCurveStateResult.Success);
                    }

                    break;
                case CaDeviceStatusCode.NotNow:
                      // NotNow becomes Busy, which the ReadData state answers by reading again
                      // from the unchanged offset.
                      Execute(SMCurveStateResult.Busy);
                        break;
                default:
                    // Any other status ends the read range in progress and fails, which routes
                    // through closing the port.
                    ProgressChange(87, "ReadData");
                    Logger.WriteError(this, ResponseData, "DecoratorHistoRomEventsHART ReadData status: " + result);
                    Execute(SMCurveStateResult.Failed);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Unpacks the boxed offset from the sequence parameters; the cast requires the stored
        /// value to be a ushort.
        /// </summary>
        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(default(SequenceSynchronizationType))]
        private void Sequence_ReadData_Proxy_f9305b64(SequenceContext context)
        {
            object[] tmp_ps = context.SequenceParameters;
            Sequence_ReadData_Impl_f9305b64(context, (ushort)tmp_ps[0]);
        }

        /// <summary>
        /// Starts a segment-read coroutine, creating a context when null and passing the offset as
        /// the only sequence parameter.
        /// </summary>
        protected void Sequence_ReadData(SequenceContext context, ushort readDataDeviceOffset)
        {
            SequenceFunction tmp_sf = Sequence_ReadData_Proxy_f9305b64;
            if (context == null) context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished" +
                    " and SequenceContext object is disposed. Re-create the SequenceContext object or set it " +
                    "to null to start sequence again.");
            context.ContextInformation.SequenceFunction = tmp_sf;
            object[] tmp_ps = new object[] { readDataDeviceOffset };
            CoRoutine.ExecuteSequence(context, tmp_ps);
        }

        #endregion

        #region OpenPort

        /// <summary>
        /// Coroutine body for opening the transfer port. It uses the same position-based resume
        /// scheme as the close sequence.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_OpenPort_Impl_e789ba45(SequenceContext context)
        {
            byte[] pl = null;
            byte[] responseData = null;
            CaDeviceStatusCode result = default(CaDeviceStatusCode);
            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Resumed;
            if (context.ExecutionPosition != 0)
            {
                result = (CaDeviceStatusCode)context.PopObject();
                responseData = (byte[])context.PopObject();
                pl = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                this.ProgressChange(30, "OpenPort");

                // Open request: transaction id, open function code, the default maximum frame size
                // taken from the arguments, and a two-byte zero timeout.
                pl = new byte[5];

                //Header-Byte
                pl[0] = CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag);

                //Command
                pl[1] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "openFunctionCodeRequest");

                //Maximum Frame Size
                pl[2] = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "defaultFrameSize");

                //Timeout
                pl[3] = 0x00;
                pl[4] = 0x00;
                Logger.WriteInfo(this, "set MaxFrameSize:  " + pl[2]);

                ExecuteTransactionsRequest(context, pl, "openCloseCommand");
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(pl);
                    context.PushObject(responseData);
                    context.PushObject(result);
                    return;
                }
                context.BreakAfterYield = true;
            }
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            result = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out responseData);
            Logger.WriteInfo(this, "DecoratorHistoRomEventsHART OpenPort status: " + result);
            Logger.WriteInfo(this, "get status:        " + result);
            switch (result)
            {
                case CaDeviceStatusCode.Success:
                // NotImplemented is accepted like Success, as long as the reply is well formed.
                case CaDeviceStatusCode.NotImplemented:
                    // The reply must be exactly seven bytes, echo the transaction id and carry the
                    // open response code.
                    if (responseData.Length != 7 || responseData[0] != pl[0] || responseData[1] != CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "openFunctionCodeResponse"))
                    {
                        Logger.WriteError(this, ResponseData, "Sequence_OpenPort response data are inconsistent");
                        Logger.WriteError(this, ResponseData, "DecoratorHistoRomEventsHART OpenPort response status: " + result);
                        Execute(SMCurveStateResult.Failed);
                    }
                    else
                    {
                        // Byte 2 is the segment length; bytes 3-4 and 5-6 are the master and
                        // device offsets, which are only logged.
                        _totalActSegmentLength = responseData[2];
                        UInt16 masterOffset = BigBitConverter.ToUInt16(responseData, 3);
                        UInt16 deviceOffset = BigBitConverter.ToUInt16(responseData, 5);
                        Logger.WriteInfo(this, "get DataLength:    " + _totalActSegmentLength);
                        Logger.WriteInfo(this, "get MasterOffset:  " + masterOffset);
                        Logger.WriteInfo(this, "get DeviceOffset:  " + deviceOffset);
                        this.ProgressChange(37, "OpenPort finished");
                        Execute(SMCurveStateResult.Success);
                    }
                    break;
                case CaDeviceStatusCode.NotNow:
                    // NotNow makes the Actions state send the open again.
                    Execute(SMCurveStateResult.Busy);
                   break;
                default:
                    Logger.WriteError(this, ResponseData, "DecoratorHistoRomEventsHART OpenPort response status: " + result);
                    // Any other status fails, which routes through closing the port.
                    Execute(SMCurveStateResult.Failed);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(default(SequenceSynchronizationType))]
        private void Sequence_OpenPort_Proxy_e789ba45(SequenceContext context)
        {
            object[] tmp_ps = context.SequenceParameters;
            Sequence_OpenPort_Impl_e789ba45(context);
        }

        /// <summary>
        /// Starts the open coroutine, creating a context when null and rejecting a disposed one; no
        /// parameters are passed.
        /// </summary>
        protected void Sequence_OpenPort(SequenceContext context)
        {
            SequenceFunction tmp_sf = Sequence_OpenPort_Proxy_e789ba45;
            if (context == null) context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished" +
                    " and SequenceContext object is disposed. Re-create the SequenceContext object or set it " +
                    "to null to start sequence again.");
            context.ContextInformation.SequenceFunction = tmp_sf;
            object[] tmp_ps = new object[] { };
            CoRoutine.ExecuteSequence(context, tmp_ps);
        }

        #endregion

        #endregion

    }
}
