/*
 * Reads HistoRom trend data from a device over HART by running a state machine in Execute. Each
 * bus step reports back by calling Execute again with Ok, Fault, Repetition or End. A run goes
 * from a parameter read, through checks on software option, input selectors and channels, a
 * Prepare request, an after-prepare parameter read and status polling, to opening a port, reading
 * blocks by offset until the raw stream is complete, and closing the port. The State property and
 * internalCommData carry progress between steps, and closingAfterError decides which result End
 * gets once the close command finishes. Port commands run as coroutine sequences: a wrapper packs
 * arguments into a SequenceContext, a proxy unpacks them, and the implementation sends a query,
 * may suspend while waiting, and handles the reply on re-entry.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

    /// <summary>
    /// Read trend data implementation for HistoRom DD.
    /// </summary>
    public partial class DecoratorHistoRomHART : DecoratorHistoRom
    {
        #region constructor and destructor


        /// <summary>
        /// The body only sets the starting state. The first Execute call made while State is still
        /// Start begins the parameter read, whatever result value it passes.
        /// </summary>
        public DecoratorHistoRomHART(ICaTaskBus task) : base(task)
        {
            // the state machine starts here
            State = SMCurveState.Start;

        }

        #endregion constructor and destructor

        /// <summary>
        /// Set each time the close sequence is started. It is true only when the close comes from
        /// SetError with no recorded error, or with an error that counts as success, so that the
        /// close reply hands End a Fault. When it is false, End gets an Ok.
        /// </summary>
        private bool closingAfterError;


        #region state machine

        /// <summary>
        /// Execute a state machine to read the trends
        /// </summary>
        /// <param name="smResult">Result of the last state machine step</param>
        protected override void Execute(SMCurveStateResult smResult)
        {
            Logger.WriteInfo(this, "SMCurve.Execute smstate: {0},  smResult: {1}", this.State, smResult);
            // A StopBusMechanism status overrides whatever state is current, so this call goes
            // straight to the End branch, which reports Canceled and marks the task Finished.
            if (Status == CaStatus.StopBusMechanism)
            {
                State = SMCurveState.End;
            }

            // Every branch assigns State before it starts the next step. A sequence that gets its
            // reply at once, since synchronous execution is allowed, calls Execute again before
            // control returns to this switch.
            switch (State)
            {
                case SMCurveState.Start:
                    // End1 is set before the read starts, so the outcome of reading parameters
                    // into respondedInternalReqParameters is handled in the End1 branch.
                    State = SMCurveState.End1;
                    Sequence_ReadParameter(null, BinaryTransferRequestDataRead.Parameters, this.respondedInternalReqParameters);
                    break;

                case SMCurveState.End1:
                    // A cancel at this point goes straight to End, without the close command that
                    // the later states send.
                    if (Status == CaStatus.Canceled)
                    {
                        State = SMCurveState.End;
                        Execute(SMCurveStateResult.End);
                    }
                    else
                    {
                        // A failed parameter read goes through SetError, which sends the close
                        // command before End.
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            State = SMCurveState.SetError;
                            Execute(SMCurveStateResult.Fault);
                        }
                        else
                        {
                            // State becomes Prepare before the checks so that PrepareCall's
                            // outcome is handled by the Prepare branch. Each failing check below
                            // replaces the state again.
                            State = SMCurveState.Prepare;

                            // Copies the values gathered by the parameter read into
                            // internalCommData. This runs again each time the Prepare branch loops
                            // back here with Repetition.
                            DecoratorHistoRom.SetRespondedParameterValues2InternalCommDataHART(internalCommData, BinaryTransferRequestDataRead.Parameters, this.respondedInternalReqParameters, Arguments);
                            // Either the extended HistoRom option or the service user role is
                            // enough to go on. The run stops only when both are missing.
                            if (!IsSWOptionHistoromExtendedActive() && !IsUserRoleService())
                            {
                                // error when HistoROm is not active
                                ResponseData.Error = new CoDIA.Infrastructure.Exceptions.CoDIAException("Software option Extended HistoRom is not active.");
                                State = SMCurveState.SetError;
                                Execute(SMCurveStateResult.Fault);
                            }
                            else if (!this.internalCommData.AreInputSelectorsExplicitlyDefined)
                            {
                                ResponseData.Error = new CoDIA.Infrastructure.Exceptions.CoDIAException("Missing inputselectors at the configuration - reinstall DeviceDTM please.");
                                State = SMCurveState.SetError;
                                Execute(SMCurveStateResult.Fault);
                            }
                            else if (!this.AreChannelsActive())
                            {
                                // Having no active channel is not reported as a fault. The error
                                // is recorded, yet End gets Ok, so Result becomes Ok, and
                                // ConcentrateData runs only if that recorded error counts as
                                // success.
                                ResponseData.Error = new CoDIA.Infrastructure.Exceptions.CoDIAException("All channels are disabled.");
                                State = SMCurveState.End;
                                Execute(SMCurveStateResult.Ok);
                            }
                            else //proceeding
                                this.PrepareCall();
                        }
                    }
                    break;

                case SMCurveState.Prepare:
                    if (Status == CaStatus.Canceled)
                    {
                        State = SMCurveState.End;
                        Execute(SMCurveStateResult.End);
                    }
                    else
                    {
                        // SetError ignores the result value, so passing Repetition there has the
                        // same effect as Fault.
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            State = SMCurveState.SetError;
                            Execute(SMCurveStateResult.Repetition);
                        }
                        else
                        {
                            // Repetition comes from a prepare reply with status SessionOpened.
                            // Going back to End1 re-copies the parameters, repeats the checks and
                            // sends Prepare again.
                            if (smResult == SMCurveStateResult.Repetition)
                            {
                                State = SMCurveState.End1;
                                Execute(smResult);
                            }
                            else
                            {
                                // Ok here means the prepare reply echoed version and filter option
                                // correctly and a non-empty raw data stream was set up.
                                State = SMCurveState.AfterPrepare;
                                this.AfterPrepareReadParam();
                            }
                        }
                    }
                    break;

                case SMCurveState.AfterPrepare:
                    if (Status == CaStatus.Canceled)
                    {
                        State = SMCurveState.End;
                        Execute(SMCurveStateResult.End);
                    }
                    else
                    {
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            State = SMCurveState.SetError;
                            Execute(SMCurveStateResult.Repetition);
                        }
                        else
                        {
                            // Repetition repeats the after-prepare parameter read without leaving
                            // this state.
                            if (smResult == SMCurveStateResult.Repetition)
                            {

                                State = SMCurveState.AfterPrepare;
                                this.AfterPrepareReadParam();
                            }
                            else
                            {
                                // The status request goes out with State already GetStatus, so its
                                // outcome is decided in the next branch.
                                State = SMCurveState.GetStatus;
                                GetStatus();
                            }
                        }
                    }
                    break;

                case SMCurveState.GetStatus:
                    if (Status == CaStatus.Canceled)
                    {
                        // Unlike the earlier states, a cancel here goes through SetError and so
                        // sends the close command first. End still reports Canceled, because the
                        // cancel status is checked there before any result value.
                        State = SMCurveState.SetError;
                        Execute(SMCurveStateResult.End);
                    }
                    else
                    {
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            State = SMCurveState.SetError;
                            Execute(SMCurveStateResult.Fault);
                        }
                        else
                        {
                            if (smResult == SMCurveStateResult.End)
                            {
                                // End restarts the whole run from the parameter read in the Start
                                // branch.
                                State = SMCurveState.Start;
                                Execute(smResult);
                            }
                            else
                            {
                                if (smResult == SMCurveStateResult.Repetition)
                                {
                                    // Repetition (status byte 2 to 99, or 255) re-enters through
                                    // Prepare with End, which that branch treats like Ok. It moves
                                    // to AfterPrepare, reads the after-prepare parameters again
                                    // and then polls status once more. Example: status 50 gives
                                    // Repetition, then Prepare, AfterPrepare,
                                    // AfterPrepareReadParam and GetStatus again.
                                    State = SMCurveState.Prepare;
                                    Execute(SMCurveStateResult.End);
                                }
                                else
                                {
                                    // BlockSize_res comes from bytes 2 and 3 of the prepare reply.
                                    // Zero ends the run with Ok, without opening or closing the
                                    // port.
                                    if (internalCommData.BlockSize_res == 0)
                                    {
                                        State = SMCurveState.End;
                                        Execute(SMCurveStateResult.Ok);
                                    }
                                    else
                                    {
                                        State = SMCurveState.ReadData;
                                        // Actions sends the open command. Since State is already
                                        // ReadData, the open result is handled in the ReadData
                                        // branch.
                                        Actions();
                                    }
                                }
                            }
                        }
                    }
                    break;

                case SMCurveState.ReadData:
                    if (Status == CaStatus.Canceled)
                    {
                        // From here on the port may be open, so a cancel goes through
                        // ClosePortFinish2Exec. That state closes the port with closingAfterError
                        // cleared, and End then reports Canceled.
                        State = SMCurveState.ClosePortFinish2Exec;
                        Execute(SMCurveStateResult.Repetition);
                    }
                    else
                    {
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            State = SMCurveState.SetError;
                            Execute(SMCurveStateResult.Repetition);
                        }
                        else
                        {
                            if (smResult == SMCurveStateResult.Repetition)
                            {
                                // Repetition comes from a Busy open reply and sends the open
                                // command again, with no limit on attempts.
                                State = SMCurveState.ReadData;
                                Sequence_OpenPort(null);
                            }
                            else
                            {
                                // ReadData1 is set before the first block request at offset 0, so
                                // every block reply, including the first, is handled in the
                                // ReadData1 branch.
                                State = SMCurveState.ReadData1;
                                ReadData(0);
                            }
                        }
                    }
                    break;

                case SMCurveState.ReadData1:
                    if (Status == CaStatus.Canceled)
                    {
                        State = SMCurveState.ClosePortFinish2Exec;
                        Execute(SMCurveStateResult.Repetition);
                    }
                    else
                    {
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            State = SMCurveState.SetError;
                            Execute(SMCurveStateResult.Fault);
                        }
                        else
                        {
                            // An End result during block reading counts as a fault.
                            if (smResult == SMCurveStateResult.End)
                            {
                                State = SMCurveState.SetError;
                                Execute(SMCurveStateResult.Fault);
                            }
                            else
                            {
                                // Each Ok block reply has already advanced internalReadDataOffset,
                                // so the next request continues where the last block ended. A Busy
                                // reply arrives as Repetition and also reaches this test, but it
                                // leaves the offset unchanged, so the same offset is requested
                                // again.
                                if (!this.IsDataReadComplete())
                                {
                                    State = SMCurveState.ReadData1;
                                    ReadData(this.internalReadDataOffset);
                                }
                                else
                                {
                                    // Once IsDataReadComplete holds, the port is closed and the
                                    // close reply hands End an Ok.
                                    State = SMCurveState.ClosePortFinish2Exec;
                                    Execute(SMCurveStateResult.Ok);
                                }
                            }
                        }
                    }
                    break;

                case SMCurveState.ClosePortFinish2Exec:
                    // Cleared so that the close reply passes Ok to End, both after a complete read
                    // and after a cancel.
                    closingAfterError = false;
                    Sequence_ClosePort(null);
                    break;

                // A fault that recorded no error must not end as Ok; a recorded error (such as a
                // refusal before the transfer) reaches the client with the result data.
                case SMCurveState.SetError:
                    closingAfterError = (ResponseData.Error == null) || ResponseData.Error.IsSuccess();
                    // The close command is sent even when the fault happened before the port was
                    // opened, for example after a failed parameter read or a refused prepare.
                    Sequence_ClosePort(null);
                    break;

                case SMCurveState.End:
                    // A stop or cancel status takes precedence over any result value passed in.
                    if (Status == CaStatus.StopBusMechanism || Status == CaStatus.Canceled)
                    {
                        Result = CaResult.Canceled;
                    }
                    else
                    {
                        // Results other than Fault and Ok, such as End or Repetition, leave Result
                        // as it was.
                        if (smResult == SMCurveStateResult.Fault)
                        {
                            Result = CaResult.Error;
                        }
                        else
                        {
                            if (smResult == SMCurveStateResult.Ok)
                            {
                                //Export of the result

                                Result = CaResult.Ok;
                                // ConcentrateData fills ResponseData.HistoRomData from
                                // internalCommData only when no error is recorded, or when the
                                // recorded error counts as success.
                                if ((ResponseData.Error == null) || (ResponseData.Error.IsSuccess()))
                                    this.ConcentrateData(internalCommData, ResponseData.HistoRomData);
                            }
                        }
                    }
                    Logger.WriteInfo(this, "End result {0}", this.Result);
                    // Every path through End that does not throw sets Finished, whatever Result it
                    // chose.
                    Status = CaStatus.Finished;
                    break;


                default:
                    // A state without a branch here throws. ClosePortFinish2Exec and SetError
                    // reach End through the close reply, not through this switch.
                    throw new Exception("Task execution error");
            }
        }





        /// <summary>
        /// Looks up the names of the trend storage time and operation hours parameters from the
        /// call arguments, then starts a sequence that reads them. AfterPrepare is already set when
        /// this runs, and that branch decides what follows.
        /// </summary>
        private void AfterPrepareReadParam()
        {
            string prepareHBTrendStorageTimeName = PrireLin.CommAdapter.Base.Environment.CaArguments.GetStringValue(ResponseData, Arguments, "afterPrepareHBTrendStorageTime");
            string prepareHBOperationHourName = PrireLin.CommAdapter.Base.Environment.CaArguments.GetStringValue(ResponseData, Arguments, "afterPrepareHBOperationHours");

            Sequence_AfterPrepareReadParamTrendStorageParam(null, prepareHBTrendStorageTimeName, prepareHBOperationHourName);
        }

        /// <summary>
        /// The coroutine runner calls this proxy. It takes the two names out of SequenceParameters
        /// in the order the wrapper packed them and passes them to the implementation.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.None)]
        private void Sequence_AfterPrepareReadParamTrendStorageParam_Proxy_74424b4a(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;

            Sequence_AfterPrepareReadParamTrendStorageParam_Impl_74424b4a(context, ((string)(parameters[0])), ((string)(parameters[1])));
        }

        /// <summary>
        /// A null context gets a fresh SequenceContext. A disposed one is refused with
        /// ObjectDisposedException, because a finished sequence cannot run again. The proxy is
        /// stored as the sequence function, and the two names are packed in the order the proxy
        /// reads them back.
        /// </summary>
        protected void Sequence_AfterPrepareReadParamTrendStorageParam(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, string prepareHBTrendStorageTimeName, string prepareHBOperationHourName)
        {
            CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction implementation = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_AfterPrepareReadParamTrendStorageParam_Proxy_74424b4a);
            // if there is no external context, create new
            if ((context == null))
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            }
            // check if the context is re-usable
            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // put implementation to the execution object
            context.ContextInformation.SequenceFunction = implementation;
            // set initial parameters
            object[] parameters = new object[] {
            prepareHBTrendStorageTimeName,
            prepareHBOperationHourName};
            // run the sequence
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }

        /// <summary>
        /// Sends the close command and handles its reply. ExecutionPosition 0 is a first entry that
        /// builds and sends the query. Position 1 is a re-entry after suspension, with the saved
        /// locals restored. Any higher position means the run has already finished.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
        private void Sequence_ClosePort_Impl_7ae95fff(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            byte[] query = default(byte[]);

            CaDeviceStatusCode validateResponse = default(CaDeviceStatusCode);

            byte[] data = default(byte[]);

            CaDeviceStatusCode DeviceStatus = default(CaDeviceStatusCode);

            object[] parameters = default(object[]);
            if ((context.ExecutionPosition < 0))
            {
                // check if the context already loaded with the continuation
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }
            // set execution state to running
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.ExecutionRunning;
            // restore local variables
            if ((context.ExecutionPosition != 0))
            {
                // restore objects
                parameters = ((object[])(context.PopObject()));
                // These pops, starting with parameters just above, mirror in reverse order the
                // pushes made before suspending, so the two lists must always change together.
                DeviceStatus = ((CaDeviceStatusCode)(context.PopObject()));
                validateResponse = ((CaDeviceStatusCode)(context.PopObject()));
                data = ((byte[])(context.PopObject()));
                query = ((byte[])(context.PopObject()));
            }
            // Only a first entry builds and sends the query. A re-entry at position 1 goes
            // straight to reading the result.
            if (context.ExecutionPosition != 1)
            {
                // check if function returned normally
                if ((context.ExecutionPosition > 1))
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }
                // Log input parameters
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                // initialize local variables

                query = new Byte[5];
                // TransactionID
                query[0] = PrireLin.CommAdapter.Base.Environment.CaArguments.GetTransactionIDValue(this.ResponseData, this.Arguments, PrireLin.DataTypes.Enumerations.CaTransactionIdTag.Hart);
                // command to close port
                query[1] = PrireLin.CommAdapter.Base.Environment.CaArguments.GetCommand(this.ResponseData, this.BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeRequest");
                // Reserved no matter if Favourable Unfavourable transfer
                query[2] = 0;
                // BlockSize(low byte)
                query[3] = 0;
                // BlockSize(high byte)
                query[4] = 0;


                //send commmand and waiting for response
                this.ExecuteTransactionsRequest(context, query, "openCloseCommand");

                // wait for response
                context.Yield();
                // When WaitForResponse(1) is true, the locals are saved and the method returns, to
                // be resumed later at position 1. Otherwise BreakAfterYield is set and the reply
                // is handled further down in this same call.
                if (context.WaitForResponse(1))
                {
                    // push local variables
                    context.PushObject(query);
                    context.PushObject(data);
                    context.PushObject(validateResponse);
                    context.PushObject(DeviceStatus);
                    context.PushObject(parameters);
                    return;
                }
                context.BreakAfterYield = true;
            }
            // Log output parameters
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            // handle async function result if an exception occurred, it is re-thrown here
            validateResponse = ((CaDeviceStatusCode)(this.BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out data)));

            Logger.WriteInfo(this, "Sequence_ClosePort response status: " + validateResponse);

            // process command status

            DeviceStatus = validateResponse;
            switch (DeviceStatus)
            {
                // A 6-byte reply or a transaction ID that differs from query[0] is only logged,
                // and processing continues.
                case CaDeviceStatusCode.DeviceStatusOk:

                    // check response data
                    if (((data.Length == 6)
                                || (data[0] != query[0])))
                    {
                        Logger.WriteError(this, this.ResponseData, "Sequence_ClosePort response data are inconsistent");
                    }
                    // While byte 1 of the reply is 0, the close command is sent again as a new
                    // sequence. Any other value ends the run.
                    if (data[1] == 0)
                        Sequence_ClosePort(null);
                    else
                    {
                        State = SMCurveState.End;
                        // closingAfterError decides which result End sees. Fault makes Result
                        // Error and Ok makes it Ok, unless a cancel or stop status turns it into
                        // Canceled.
                        Execute(closingAfterError ? SMCurveStateResult.Fault : SMCurveStateResult.Ok);
                    }
                    break;

                case CaDeviceStatusCode.Busy:
                    // Busy sends the close command again as a fresh sequence, with no limit on
                    // attempts.
                    Sequence_ClosePort(null);
                    break;

                default:
                    // Any other status is logged, and the run then ends through End as after a
                    // good close, with the result chosen by closingAfterError.
                    Logger.WriteError(this, this.ResponseData, "DecoratorReadHistoRom ClosePort response status: {0}.", DeviceStatus);
                    this.Result = CaResult.Failed;
                    State = SMCurveState.End;
                    Execute(closingAfterError ? SMCurveStateResult.Fault : SMCurveStateResult.Ok);
                    break;
            }
            // set execution state to finished
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.ExecutionFinished;
        }

        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.None)]
        private void Sequence_ClosePort_Proxy_7ae95fff(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            this.Sequence_ClosePort_Impl_7ae95fff(context);
        }

        /// <summary>
        /// Callers pass null, so each close attempt, including resends after Busy or a 0 reply
        /// byte, runs in its own fresh context.
        /// </summary>
        protected void Sequence_ClosePort(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction implementation = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_ClosePort_Proxy_7ae95fff);
            // if there is no external context, create new
            if ((context == null))
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            }
            // check if the context is re-usable
            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // put implementation to the execution object
            context.ContextInformation.SequenceFunction = implementation;
            // set initial parameters
            object[] parameters = new object[0];
            // run the sequence
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }

        #endregion State machine

        #region methods done with BusTask

        /// <summary>
        /// Prepare the IS card for ParameterServices
        /// </summary>
        protected override void Prepare()
        {
            // With State at Start, as the constructor leaves it, this call begins the run. The
            // Start branch ignores the result value passed here.
            ProgressChange(10, "Prepare");
            Execute(SMCurveStateResult.End);
        }

        /// <summary>
        /// Prepare the IS card for ParameterServices
        /// </summary>
        protected void PrepareCall()
        {
            // Called from End1 after all checks pass, with State already Prepare. Builds a 24-byte
            // prepare request: version, the two converted bytes of the block size taken from
            // MaxTrendEntries_req, filter option and trend package size fill indexes 0 to 4, and
            // the remaining bytes stay zero.
            Logger.WriteInfo(this, "Prepare");
            
            // construct the message
            internalCommData.TransactionID = PrireLin.CommAdapter.Base.Environment.CaArguments.GetTransactionIDValue(this.ResponseData, this.Arguments, this.RequestData.TransactionIdTag);
            // Version and FilterOption_req are kept in internalCommData because
            // PrepareCallFinished_BusTask compares them with bytes 1 and 4 of the reply.
            internalCommData.Version = PrireLin.CommAdapter.Base.Environment.CaArguments.GetCommand(this.ResponseData, this.Arguments, "versionTrendDataCurve");
            internalCommData.BlockSize_req = internalCommData.MaxTrendEntries_req;
            byte blockSizeLowByte = BigBitConverter.GetBytes(internalCommData.BlockSize_req)[0],
                blockSizeHighByte = BigBitConverter.GetBytes(internalCommData.BlockSize_req)[1];
            internalCommData.FilterOption_req = PrireLin.CommAdapter.Base.Environment.CaArguments.GetCommand(this.ResponseData, this.Arguments, "hbFilterOption");
            internalCommData.TrendPackageSize_req = PrireLin.CommAdapter.Base.Environment.CaArguments.GetCommand(this.ResponseData, this.Arguments, "maxFrameSize");

            byte[] data = new byte[24];
            data[0] = internalCommData.Version;
            data[1] = blockSizeLowByte;
            data[2] = blockSizeHighByte;
            data[3] = internalCommData.FilterOption_req;
            data[4] = internalCommData.TrendPackageSize_req;

            // This request uses the transaction ID looked up with RequestData.TransactionIdTag,
            // which the status, open and read steps reuse from internalCommData. The close command
            // instead looks up its own ID with the Hart tag.
            this.BusTask.Prepare(internalCommData.TransactionID, data);

        }



        protected void ReadData(ushort readDataDeviceOffset)
        {
            // Starts one block read at the given device offset. The plain "ReadData" line is
            // logged only for the first call, at offset 0, while the next line logs
            // internalReadDataOffset against the raw stream length on every call.
            if (readDataDeviceOffset == 0)
                Logger.WriteInfo(this, "ReadData");
            Logger.WriteInfo(this, "DecoratorHistoRom ReadData {0} of {1} bytes completed", this.internalReadDataOffset, this.internalCommData.RawDataStream.Length);
            Sequence_ReadData(null, readDataDeviceOffset);
        }


        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // Handles the prepare reply. Every path ends in exactly one Execute call, which the
            // Prepare branch turns into the next step.
            if (commResult == CaResult.Error)
            {
                // An access-restricted message is replaced by a shorter one before the fault is
                // reported. The match is on the exact message text.
                if (this.ResponseData.Error.Message == "Prepare - response status: ACCESS_RESTRICTED")
                    ResponseData.Error = new CoDIAException("access isn't allowed or not available.");
                Logger.WriteError(this, this.ResponseData, string.Format("{0}.Prepare result: {1}", this.GetType(), commResult));
                Execute(SMCurveStateResult.Fault);
            }
            else
            {
                //result of prepare ok
                this.ProgressChange(17, "Prepare finished");
                if (responseData != null)
                {
                    // The reply layout used here: byte 1 echoes the version, bytes 2 and 3 hold
                    // the granted block size, byte 4 echoes the filter option and byte 5 holds the
                    // prepare status.
                    internalCommData.PrepareStatus_res = (CaDevicePrepareCmdStatus)responseData[5];
                    Logger.WriteInfo(this, "get status:         {0}", internalCommData.PrepareStatus_res);
                    switch (internalCommData.PrepareStatus_res)
                    {
                        case CaDevicePrepareCmdStatus.Success:
                        case CaDevicePrepareCmdStatus.SuccessWithDataLoss:
                            if ((internalCommData.Version != responseData[1])
                            || (internalCommData.FilterOption_req != responseData[4]))
                            {
                                CoDIA.Infrastructure.Logging.Log.Error(this, "prepare response values inconsistent related to request");
                                Execute(SMCurveStateResult.Fault);
                            }
                            else
                            {
                                // BlockSize_res is what the GetStatus branch later tests against
                                // zero to decide whether any block is read.
                                internalCommData.BlockSize_res = BigBitConverter.ToUInt16(responseData, 2);
                                // A return value of 0 from InitialRawDataStream(true) is treated
                                // as having no active channel, so the run faults instead of
                                // reading.
                                if (this.internalCommData.InitialRawDataStream(true) == 0)
                                {
                                    Logger.WriteError(this, this.ResponseData, "There are no active channels currently available.");
                                    Execute(SMCurveStateResult.Fault);
                                }
                                else
                                    Execute(SMCurveStateResult.Ok);
                            }
                            return;
                        case CaDevicePrepareCmdStatus.SessionOpened:
                            // A session that is already open makes the Prepare branch loop back
                            // through End1 and send Prepare again.
                            Execute(SMCurveStateResult.Repetition);
                            return;

                        default:
                            // An unexpected status falls out of the switch, as a null reply does,
                            // and both end in the Fault below.
                            Logger.WriteError(this, this.ResponseData, "HistoRomPrepare Response unexpected status: " + internalCommData.PrepareStatus_res);
                            break;
                    }
                }
                Logger.WriteError(this, this.ResponseData, "Prepare result: " + commResult);
                Execute(SMCurveStateResult.Fault);
            }
        }

        protected override void GetStatus()
        {
            // Sends a status request for the transaction ID stored by PrepareCall, with no extra
            // data.
            Logger.WriteInfo(this, "GetStatus");
            ProgressChange(20, "GetStatus");
            this.BusTask.GetStatus(internalCommData.TransactionID, null);
        }

        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // Maps byte 1 of the status reply to a result. 1 and 100 give Ok, 2 to 99 and 255 give
            // Repetition, and 0 or 101 to 254 give Fault. Example: 42 gives Repetition, so the
            // GetStatus branch loops back through Prepare and AfterPrepare and polls again.
            if (commResult == CaResult.Error)
            {
                Logger.WriteError(this, this.ResponseData, string.Format("{0}.GetStatus result: {1}", this.GetType(), commResult));
                Execute(SMCurveStateResult.Fault);
            }
            else
            {
                byte status = responseData[1];
                switch (status)
                {
                    case 1:
                        Logger.WriteInfo(this, "get status: Wait4FUT");
                        Logger.WriteInfo(this, "DecoratorReadSMCurve ping on Wait4FUT successful");
                        Execute(SMCurveStateResult.Ok);
                        break;

                    case 100:
                        Logger.WriteInfo(this, "get status: Ready");
                        ProgressChange(27, "get Status finished");
                        Execute(SMCurveStateResult.Ok);
                        break;

                    default:
                        if ((status >= 2)
                                    && (status < 100))
                        {
                            Logger.WriteInfo(this, "get status: ", status, DateTime.Now);
                            Execute(SMCurveStateResult.Repetition);
                        }
                        else
                        {
                            if (status == 255)
                            {
                                Logger.WriteInfo(this, "Busy");
                                Execute(SMCurveStateResult.Repetition);
                            }
                            else
                            {
                                Logger.WriteInfo(this, "errorcode " + status);
                                Logger.WriteInfo(this, "DecoratorHistoRom GSF2 , status {0} end", status);
                                Execute(SMCurveStateResult.Fault);
                            }
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// Call sequential action with BusTask 
        /// Implementation specific ConfigState
        /// </summary>
        protected override void Actions()
        {
            // Called from the GetStatus branch with State already ReadData, so the open reply is
            // handled there.
            Logger.WriteInfo(this, "OpenPort");
            Sequence_OpenPort(null);
        }

        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
        private void Sequence_ReadData_Impl_01f6d8cf(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, 
                    ushort readDataDeviceOffset)
        {
            // Sends one transfer request for the block at readDataDeviceOffset and processes the
            // reply. Entry and re-entry follow the same position scheme as the close sequence.
            byte[] query = default(byte[]);

            CaDeviceStatusCode validateResponse = default(CaDeviceStatusCode);

            byte[] data = default(byte[]);

            CaDeviceStatusCode DeviceStatus = default(CaDeviceStatusCode);

            byte noOfBytes = default(byte);

            byte[] byteArr = default(byte[]);

            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            object[] parameters = default(object[]);
            if ((context.ExecutionPosition < 0))
            {
                // check if the context already loaded with the continuation
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }
            // set execution state to running
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.ExecutionRunning;
            // restore local variables
            if ((context.ExecutionPosition != 0))
            {
                // restore objects
                status = ((CaDeviceStatusCode)(context.PopObject()));
                // Six locals are popped in reverse order of the six pushes below. validateResponse
                // is not saved because it is recomputed from the reply.
                byteArr = ((byte[])(context.PopObject()));
                noOfBytes = ((byte)(context.PopObject()));
                DeviceStatus = ((CaDeviceStatusCode)(context.PopObject()));
                data = ((byte[])(context.PopObject()));
                query = ((byte[])(context.PopObject()));
            }
            if (context.ExecutionPosition != 1)
            {
                // check if function returned normally
                if ((context.ExecutionPosition > 1))
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }
                // Log input parameters
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                // The offset and the raw stream length go to ProgressChange with 40 and 87 as
                // bounds. The fault paths below report 87 directly.
                ProgressChange(readDataDeviceOffset, internalCommData.RawDataStream.Length, 40, 87, "ReadData");



                // initialize local variables
                query = new byte[2 + 5];	// prepare query
                                            // internal use
                query[0] = internalCommData.TransactionID;
                // out values
                query[1] = 0;	// VendorCommand
                query[2] = 0;	// HARTCommand
                                // NumOfBytes
                query[3] = 0;
                // The 7-byte query is the transaction ID and four zero bytes, then the converted
                // offset copied in at index 5. A ushort offset fills indexes 5 and 6.
                query[4] = 0;

                //transfer selector to the array
                BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(query, 5);

                //send commmand and waiting for response
                this.ExecuteTransactionsRequest(context, query, "transferCommand");

                // wait for response
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // push local variables
                    context.PushObject(query);
                    context.PushObject(data);
                    context.PushObject(DeviceStatus);
                    context.PushObject(noOfBytes);
                    context.PushObject(byteArr);
                    context.PushObject(status);
                    // Before suspending, the offset is also written back into SequenceParameters,
                    // so the proxy can pass it again on re-entry.
                    parameters = context.SequenceParameters;
                    parameters[0] = readDataDeviceOffset;
                    return;
                }
                context.BreakAfterYield = true;
            }
            // Log output parameters
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            // handle async function result if an exception occurred, it is re-thrown here    
            validateResponse = ((CaDeviceStatusCode)(this.BusTask.GetValidateResponse(context.ExecutionResult, "transferCommand", out data)));
            Logger.WriteInfo(this, "DecoratorReadHR ReadData status: " + validateResponse);
            // process command status


            DeviceStatus = validateResponse;
            switch (DeviceStatus)
            {
                // The reply must have at least 7 bytes, echo bytes 0, 1, 3 and 4 of the query, and
                // byte 2, the payload length, must fit in what follows index 6. Example: a 27-byte
                // reply with byte 2 equal to 20 passes and yields the 20 bytes at indexes 7 to 26.
                case CaDeviceStatusCode.DeviceStatusOk:
                    // check response data
                    if ((((data.Length < 7)
                                || (query[0] != data[0])
                                || (query[1] != data[1])
                                || (query[3] != data[3])
                                || (query[4] != data[4])
                                || (data.Length - 7 < data[2]))))
                    {
                        CoDIA.Infrastructure.Logging.Log.Error(this, "readdata response values inconsistent related to request");
                        Execute(SMCurveStateResult.Fault);
                        ProgressChange(87, "ReadData");
                    }
                    else
                    {
                        noOfBytes = data[2];
                        byteArr = new byte[noOfBytes];
                        Array.Copy(data, 7, byteArr, 0, noOfBytes);
                        // The data log receives internalReadDataOffset before it is advanced
                        // below.
                        this.WriteDataLogFromReadData(byteArr, noOfBytes, this.internalReadDataOffset);
                        this.SetRawData(readDataDeviceOffset, byteArr);
                        // Example: offset 40 with 20 payload bytes stores the block at 40 and sets
                        // internalReadDataOffset to 60, which ReadData1 requests next. In the
                        // default unchecked context, the ushort cast wraps if the sum passes
                        // 65535.
                        this.internalReadDataOffset = (ushort)(readDataDeviceOffset+ byteArr.Length);
                        Execute(SMCurveStateResult.Ok);
                    }
                    break;
                // Busy becomes Repetition, and ReadData1 then requests the unchanged
                // internalReadDataOffset again.
                case CaDeviceStatusCode.Busy:
                    Execute(SMCurveStateResult.Repetition);
                    break;
                default:
                    ProgressChange(87, "ReadData");
                    Logger.WriteError(this, this.ResponseData, "DecoratorHistoRom ReadData status: " + DeviceStatus);
                    Execute(SMCurveStateResult.Fault);
                    break;
            }
            // set execution state to finished
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.ExecutionFinished;
        }
        
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.None)]
        private void Sequence_ReadData_Proxy_01f6d8cf(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // The first packed parameter must stay a boxed ushort, as both the wrapper and the
            // save before suspending store it, because unboxing needs the exact type.
            this.Sequence_ReadData_Impl_01f6d8cf(context, ((ushort)(parameters[0])));
        }
        
        /// <summary>
        /// Packs the offset as the only sequence parameter. Callers pass null, so each block read
        /// runs as a new coroutine sequence.
        /// </summary>
        protected void Sequence_ReadData(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ushort readDataDeviceOffset)
        {
            CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction implementation = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(this.Sequence_ReadData_Proxy_01f6d8cf);
            // if there is no external context, create new
            if ((context == null))
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            }
            // check if the context is re-usable
            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // put implementation to the execution object
            context.ContextInformation.SequenceFunction = implementation;
            // set initial parameters
            object[] parameters = new object[] {
            readDataDeviceOffset};
            // run the sequence
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }

        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
        private void Sequence_OpenPort_Impl_47d167d6(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            // Sends the open command and checks its reply. The State already set by the caller,
            // ReadData, decides where the result goes, and that branch resends on Busy.
            byte[] query = default(byte[]);

            CaDeviceStatusCode validateResponse = default(CaDeviceStatusCode);

            byte[] data = default(byte[]);

            CaDeviceStatusCode DeviceStatus = default(CaDeviceStatusCode);

            if ((context.ExecutionPosition < 0))
            {
                // check if the context already loaded with the continuation
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }
            // set execution state to running
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.ExecutionRunning;
            // restore local variables
            if ((context.ExecutionPosition != 0))
            {
                // restore objects
                DeviceStatus = ((CaDeviceStatusCode)(context.PopObject()));
                validateResponse = ((CaDeviceStatusCode)(context.PopObject()));
                data = ((byte[])(context.PopObject()));
                query = ((byte[])(context.PopObject()));
            }
            if (context.ExecutionPosition != 1)
            {
                // check if function returned normally
                if ((context.ExecutionPosition > 1))
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }
                // Log input parameters
                Logger.MethodEnterSeqRequest(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
                this.ProgressChange(30, "OpenPort");

                // initialize local variables
                query = new byte[5];	// prepare query

                // internal use
                query[0] = internalCommData.TransactionID;
                // out values
                query[1] = PrireLin.CommAdapter.Base.Environment.CaArguments.GetCommand(this.ResponseData, this.BinaryTransferRequestDataRead.Arguments, "openFunctionCodeRequest");
                // Byte 2 carries the trend package size requested in PrepareCall from the
                // maxFrameSize argument.
                query[2] = internalCommData.TrendPackageSize_req;
                query[3] = 0;
                query[4] = 0;
                this.ExecuteTransactionsRequest(context, query, "openCloseCommand");

                // wait for response

                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // push local variables
                    context.PushObject(query);
                    context.PushObject(data);
                    context.PushObject(validateResponse);
                    context.PushObject(DeviceStatus);
                    return;
                }
                context.BreakAfterYield = true;
            }
            // Log output parameters
            Logger.MethodEnterSeqResponse(this, System.Reflection.MethodBase.GetCurrentMethod().Name);

            // handle async function result if an exception occurred, it is re-thrown here    
            validateResponse = ((CaDeviceStatusCode)(this.BusTask.GetValidateResponse(context.ExecutionResult, "openCloseCommand", out data)));

            Logger.WriteInfo(this, "OpenPort status: " + validateResponse );
            // process command status
            Logger.WriteInfo(this, "get status:        " + validateResponse);

            DeviceStatus = validateResponse;
            switch (DeviceStatus)
            {
                case CaDeviceStatusCode.DeviceStatusOk:
                // BadResponseCode is accepted just like DeviceStatusOk, as long as the reply is
                // exactly 7 bytes, echoes bytes 0, 1, 3 and 4, and has zero in bytes 5 and 6.
                case CaDeviceStatusCode.BadResponseCode:
                    // check response data
                    if ((((data.Length != 7)
                                || (data[0] != query[0])
                                || (data[1] != query[1])
                                || (data[3] != query[3])
                                || (data[4] != query[4])
                                || (data[5] != 0)
                                || (data[6] != 0))))
                    {
                        Logger.WriteError(this, this.ResponseData, "Sequence_OpenPort response data are inconsistent");
                        Logger.WriteError(this, this.ResponseData, "OpenPort response status: " + DeviceStatus);
                        Execute(SMCurveStateResult.Fault);
                    }
                    else
                    {
                        // TrendPackageSize_res takes the value sent in query[2]. Byte 2 of the
                        // reply is not checked.
                        internalCommData.TrendPackageSize_res = query[2];
                        this.ProgressChange(37, "OpenPort finished");
                        Execute(SMCurveStateResult.Ok);
                    }
                    break;
                case CaDeviceStatusCode.Busy:
                    // Busy becomes Repetition, and the ReadData branch then sends the open command
                    // again.
                    Execute(SMCurveStateResult.Repetition);
                    break;
                default:
                    Logger.WriteError(this, this.ResponseData, "OpenPort response status: " + DeviceStatus);
                    Execute(SMCurveStateResult.Fault);
                    break;
            }
            // set execution state to finished
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.ExecutionFinished;
        }

        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.None)]
        private void Sequence_OpenPort_Proxy_47d167d6(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            this.Sequence_OpenPort_Impl_47d167d6(context);
        }

        /// <summary>
        /// Starts the open command as a new sequence with an empty parameter list. Actions and the
        /// ReadData branch's Busy retry both call it with null.
        /// </summary>
        protected void Sequence_OpenPort(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction implementation = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(this.Sequence_OpenPort_Proxy_47d167d6);
            // if there is no external context, create new
            if ((context == null))
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            }
            // check if the context is re-usable
            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // put implementation to the execution object
            context.ContextInformation.SequenceFunction = implementation;
            // set initial parameters
            object[] parameters = new object[] {
            };
            // run the sequence
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }

        #endregion methods done with BusTask

    }

}
