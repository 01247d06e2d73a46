/*
 * Reads a tank-trace curve from a device by running a recursive state machine. Prepare starts
 * Execute, and each bus callback and sequence answer calls Execute again with a result, so State
 * decides the next request. The flow reads two device parameters and the task arguments, then
 * sends Prepare with the requested X range. It polls GetStatus until the data length is known,
 * opens a port, reads the raw data in chunks by offset, closes the port and sends an
 * end-of-transfer prepare. Finally the Error state fixes Result and sets Status to Terminated,
 * while internalCommData and internalReadDataOffset carry values from step to step.
 */
namespace PrireLin.CommAdapter.Base.Decorators
{
    #region Using Directives

    using CoDIA.Infrastructure.Logging;

    using PrireLin.CommAdapter.Base.Enumerations;
    using PrireLin.CommAdapter.Base.Environment;
    using PrireLin.CommAdapter.Base.Helper;
    using PrireLin.DataTypes.Implementations;
    using PrireLin.DataTypes.Enumerations;
    using System;
    #endregion

    /// <summary>
    /// Decorator for DecoratorTanktraceHART task
    /// </summary>
    public class DecoratorTanktraceHART : DecoratorTanktrace
    {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DecoratorTanktraceHART"/> class
		/// </summary>
		/// <param name="task">Task to decorate</param>
		public DecoratorTanktraceHART(ICaTaskBus task)
			: base(task)
		{
			// the state machine starts here
			State = SMCurveState.SendPrepareCallRead;
		}

		#endregion Constructors

		/// <summary>
		/// Validate with a formatted message, e.g. "{0}.Prepare TransactionID were wrong." and the
		/// decorator type.
		/// </summary>
		protected bool Validate(byte value, byte requiredValue, ref string onInvalidationMsg, string errMessageFormat, params object[] args)
		{
			// The message is formatted before the comparison, so for "{0}.Prepare TransactionID
			// were wrong." with GetType() the base receives the decorator's type name in place of
			// {0}; callers treat a false return as a mismatch and log the text left in
			// onInvalidationMsg.
			return base.Validate(value, requiredValue, ref onInvalidationMsg, string.Format(errMessageFormat, args));
		}

		/// <summary>
		/// Executes the communication state machine.
		/// </summary>
		/// <param name="smResult">Result.</param>
		protected override void Execute(
			SMCurveStateResult smResult)
		{
			// Every entry is logged with the state it runs in and the result that triggered it,
			// which is the main trace for following the nested Execute calls below.
			Logger.WriteInfo(
				this,
				"SMCurve.Execute smstate: {0},  smResult: {1}",
				State,
				smResult);

			// implicate status cancelling
			if (Status == CaStatus.IsCanceling)
			{
				// A cancel request overrides whatever state is current: the switch then runs the
				// Error case, which sets Result to Abort and Status to Terminated without sending
				// ClosePort or EndOfTransfer.
				State = SMCurveState.Error;
			}

			// Each case sets State before calling Execute or starting a request, so the next entry
			// into the switch already sees the next state; e.g. WaitStatus with Busy sets
			// WaitPrepareCallRead and calls Execute(Repeat), which falls to that case's last
			// branch and sends GetStatus again.
			switch (State)
			{
				case SMCurveState.SendPrepareCallRead:
					{
						try
						{
							// TransactionID, Version and the not-active status value come from the
							// task arguments; any failure to look them up ends in the catch below.
							internalCommData.TransactionID = CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag);
							internalCommData.Version = CaArguments.GetCommand(ResponseData, Arguments, "versionTanktrace");
							internalCommData.ParameterTTStatusNotActiveEnumValue = CaArguments.GetStringValue(ResponseData, Arguments, "paramTTStatusNotActiveEnumValue");
						}
						catch(Exception ex)
						{
							Logger.WriteError(this, ResponseData, "Argument of ecDescription doesn't exist: " + ex.Message);
							// Setting Error before the recursive call makes the Error case map the
							// Error result to ErrCommTransferCmd and terminate, with no bus
							// request sent yet, unless Status is already Finished or cancelling,
							// which gives Abort.
							State = SMCurveState.Error;
							Execute(SMCurveStateResult.Error);
							break;
						}

						// The next case reads the two values back from
						// respondedInternalReqParameters by these same names, so the names here
						// and there must stay in step.
						State = SMCurveState.SendPrepareCallReadWaitForFinished;
						Sequence_ReadParameter(null, new string[] { "paramDynAlgoMultiEchoPos", "paramDynAlgoReliableCount" }, respondedInternalReqParameters);
					}

					break;
				case SMCurveState.SendPrepareCallReadWaitForFinished:
					// Status Finished in a waiting state means the task is already over: here it
					// leads to the Error case with Repeat, which yields Abort.
					if (Status != CaStatus.Finished)
					{
						if (smResult == SMCurveStateResult.Error)
						{
							State = SMCurveState.ErrorOccurred;
							Execute(SMCurveStateResult.Error);
						}
						else
						{
							State = SMCurveState.WaitPrepareCallRead;
							// Both parameters are expected as strings in
							// respondedInternalReqParameters; float.Parse and Byte.Parse use the
							// current culture and throw on text that isn't a number, and
							// Byte.Parse also on values outside 0..255.
							internalCommData.ParamDynAlgoMultiEchoPosMmValueMm = (float.Parse((string)respondedInternalReqParameters["paramDynAlgoMultiEchoPos"]));
							internalCommData.ParamDynAlgoReliableCount = Byte.Parse((string)respondedInternalReqParameters["paramDynAlgoReliableCount"]);
							// PrepareCallFinished_BusTask reports Success, Busy or Error through
							// Execute, and those results are handled by WaitPrepareCallRead, set
							// just above.
							PrepareCall();
						}
					}
					else
					{
						State = SMCurveState.Error;
						Execute(SMCurveStateResult.Repeat);
					}
					break;
				case SMCurveState.WaitPrepareCallRead:
					if (Status != CaStatus.Finished)
					{
						if (smResult == SMCurveStateResult.Error)
						{
							State = SMCurveState.ErrorOccurred;
							// An error here takes the close path: ErrorOccurred sends ClosePort
							// whatever result it gets, so the Busy passed is not looked at.
							Execute(SMCurveStateResult.Busy);
						}
						else if (smResult == SMCurveStateResult.Busy)
						{
							// A busy device answer re-enters the previous case with Busy, which is
							// not Error, so it parses the two parameters again and resends
							// Prepare.
							State = SMCurveState.SendPrepareCallReadWaitForFinished;
							Execute(smResult);
						}
						else
						{
							// Success and Repeat both move on to polling GetStatus, whose answer
							// handler reports Success, Busy or Error.
							State = SMCurveState.WaitStatus;
							GetStatus();
						}

					}
					else
					{
						// If Status is already Finished, the port is left alone and only
						// EndOfTransfer is sent before the Error case.
						State = SMCurveState.FinishEndOfTransferRead;
						Execute(SMCurveStateResult.Repeat);
					}
					break;
				case SMCurveState.WaitStatus:
					if (Status != CaStatus.Finished)
					{
						if (smResult == SMCurveStateResult.Error)
						{
							State = SMCurveState.ErrorOccurred;
							Execute(SMCurveStateResult.Error);
						}
						else if (smResult == SMCurveStateResult.Repeat)
						{
							// Repeat restarts the whole exchange from SendPrepareCallRead, reading
							// the arguments and parameters and sending Prepare again.
							State = SMCurveState.SendPrepareCallRead;
							Execute(smResult);
						}
						else if (smResult == SMCurveStateResult.Busy)
						{
							// Busy polls again: WaitPrepareCallRead with Repeat falls to its last
							// branch, which returns to WaitStatus and sends GetStatus.
							State = SMCurveState.WaitPrepareCallRead;
							Execute(SMCurveStateResult.Repeat);
						}
						else
						{
							// Success means the GetStatus answer gave the data length and
							// RawDataStream was allocated, so the read phase starts with Actions,
							// which opens the port.
							State = SMCurveState.ReadData;
							Actions();
						}
					}
					else
					{
						// Finished while polling still closes the port, by way of ErrorOccurred.
						State = SMCurveState.ErrorOccurred;
						Execute(SMCurveStateResult.Repeat);
					}
					break;
				// This state is entered with OpenPort's answer; the answers to the data reads
				// themselves are handled by WaitReadData.
				case SMCurveState.ReadData:
					if (Status != CaStatus.Finished)
					{
						if (smResult == SMCurveStateResult.Error)
						{
							State = SMCurveState.ErrorOccurred;
							Execute(SMCurveStateResult.Busy);
						}
						else if (smResult == SMCurveStateResult.Busy)
						{
							// A busy OpenPort answer keeps this state and sends OpenPort again.
							State = SMCurveState.ReadData;
							Sequence_OpenPort(null);
						}
						else
						{
							State = SMCurveState.WaitReadData;
							// The first chunk is requested at offset 0; later chunks use
							// internalReadDataOffset, which the read sequence advances after each
							// stored chunk.
							ReadData(0);
						}
					}
					else
					{
						State = SMCurveState.FinishTask;
						Execute(SMCurveStateResult.Busy);
					}
					break;
				case SMCurveState.WaitReadData:
					if (Status != CaStatus.Finished)
					{
						if (smResult == SMCurveStateResult.Error)
						{
							State = SMCurveState.ErrorOccurred;
							Execute(SMCurveStateResult.Error);
						}
						else if (smResult == SMCurveStateResult.Repeat)
						{
							// Repeat is treated the same as Error while reading and ends in
							// ClosePort.
							State = SMCurveState.ErrorOccurred;
							Execute(SMCurveStateResult.Error);
						}
						else if (!IsDataReadComplete())
						{
							// Success and Busy both land here: after Success
							// internalReadDataOffset has moved past the chunk just stored, after
							// Busy it is unchanged, so the same chunk is asked for again; reading
							// stops once IsDataReadComplete is true.
							State = SMCurveState.WaitReadData;
							ReadData(internalReadDataOffset);
						}
						else
						{
							// Completion still closes the port and sends EndOfTransfer before the
							// Error case turns the Success into the final Result.
							State = SMCurveState.FinishTask;
							Execute(SMCurveStateResult.Success);
						}
					}
					else
					{
						State = SMCurveState.FinishTask;
						Execute(SMCurveStateResult.Busy);
					}
					break;
				case SMCurveState.FinishTask:
					// An Error from ClosePort's own answer checks re-enters this case and sends
					// ClosePort again.
					Sequence_ClosePort(null);
					break;
				// Like FinishTask, this path ends in EndOfTransfer; the Error case then sets
				// Result from the result EndOfTransfer passes in and from any CaResult.Error
				// already stored.
				case SMCurveState.ErrorOccurred:
					Sequence_ClosePort(null);
					break;
				case SMCurveState.FinishEndOfTransferRead:
					// Sends the end-of-transfer prepare; an Error from its own length check
					// re-enters here and sends it again.
					Sequence_EndOfTransfer(null);
					break;
                case SMCurveState.Error:
					// Result is settled in a fixed order: cancel or Finished gives Abort even
					// after a full read, an Error result gives ErrCommTransferCmd, and Success
					// gives Ok unless ClosePort or EndOfTransfer stored CaResult.Error; Busy or
					// Repeat keep the stored Result.
					if (Status == CaStatus.IsCanceling || (Status == CaStatus.Finished))
					{
						Result = CaResult.Abort;
					}
					else if (smResult == SMCurveStateResult.Error)
					{
						Result = CaResult.ErrCommTransferCmd;
					}
					else if (smResult == SMCurveStateResult.Success && Result != CaResult.Error)
					{
						Result = CaResult.Ok;

						// With no error, or a successful one, in ResponseData, ConcentrateData
						// builds the final Result from internalCommData; otherwise Ok stands.
						if (ResponseData.Error == null || ResponseData.Error.IsSuccess())
						{
							Result = ConcentrateData(internalCommData, ResponseData);
						}
					}

					Logger.WriteInfo(this, "\nEnd result {0}\n", this.Result);

					// inform that task has terminated
					Status = CaStatus.Terminated;
					break;
				default:
					// A State without a case here throws, ending the chain of Execute calls with
					// an exception.
					throw new Exception("Task execution error");
			}
        }

        /// <summary>
        /// Executes the prepare call, if the device is available.
        /// </summary>
        protected override void Prepare()

		{
			// Progress values rise through the steps, from 2 here up to 97 at EndOfTransfer's
			// answer; Repeat with the starting State SendPrepareCallRead runs the first case.
			ProgressChange(2, "Prepare");
			Execute(SMCurveStateResult.Repeat);
		}
        /// <summary>
        /// Builds the 19-byte Prepare payload from RequestData and fixed settings, keeps each value
        /// in internalCommData so the answers can be checked and EndOfTransfer can resend them, and
        /// hands the payload to BusTask.Prepare with the TransactionID.
        /// </summary>
        protected void PrepareCall()
        {
            Logger.WriteInfo(this, "Prepare");
            // ComprTypeValue and BitResolution are fixed here; the GetStatus answer is compared
            // against BitResolution, and EndOfTransfer sends both values again.
            internalCommData.ComprTypeValue = 0x00;
			internalCommData.XUnit = RequestData.XUnit;
            internalCommData.XMin = RequestData.XMin;
			internalCommData.XMax = RequestData.XMax;
            internalCommData.XDec = RequestData.XMaxDecimation;
            internalCommData.BitResolution = 0x0C;
			// BlockInstance is kept for the GetStatus request and for the echo checks in the
			// Prepare and GetStatus answers; the payload byte below reads it again from the parent
			// job.
			internalCommData.BlockInstance = (byte)(ParentCaJob.RequestData.RequestData.BlockInstance);
			byte[] tempBin = new byte[19];
            tempBin[0] = (byte)(ParentCaJob.RequestData.RequestData.BlockInstance);
            // ItemId is sent as it stands in internalCommData; this method does not assign it.
            tempBin[1] = internalCommData.ItemId;
            tempBin[2] = internalCommData.Version;
            tempBin[3] = internalCommData.BitResolution;
            // The copy lengths fix the field widths: XUnit takes two bytes at 4..5; XMin, XMax and
            // XDec take four bytes each at 6, 10 and 14; byte 18 holds the compression value;
            // Array.Copy throws if BigBitConverter returns fewer bytes than are copied.
            Array.Copy(BigBitConverter.GetBytes(internalCommData.XUnit), 0, tempBin, 4, 2);                         // 4,5   wXUnit
            Array.Copy(BigBitConverter.GetBytes(internalCommData.XMin), 0, tempBin, 6, 4);                          // 6..9   XMin
            Array.Copy(BigBitConverter.GetBytes(internalCommData.XMax), 0, tempBin, 10, 4);
            Array.Copy(BigBitConverter.GetBytes(internalCommData.XDec), 0, tempBin, 14, 4);
            tempBin[18] = internalCommData.ComprTypeValue;
            BusTask.Prepare(internalCommData.TransactionID, tempBin);
        }

        /// <summary>
        /// The part of the decorator, after receiving the answer of the HART device.
        /// </summary>
        /// <param name="responseData">response data</param>
        /// <param name="commResult">result from prepare</param>
        protected override void PrepareCallFinished_BusTask(byte[] responseData, CommAdapter.Base.Enumerations.CaResult commResult)
		{
			ProgressChange(7, "Prepare received");
			
			// A transfer failure is reported as Error before responseData is looked at.
			if (CaResult.ErrCommTransferCmd == commResult)
			{
				Logger.WriteError(this, ResponseData, "{0}.Prepare result: {1}", this.GetType(), commResult);
				Execute(SMCurveStateResult.Error);

				return;
			}

			if (null != responseData)
			{
				// Byte 3 of the answer carries the prepare status; bytes 0..2 echo the
				// TransactionID, BlockInstance and ItemId that were sent.
				internalCommData.PrepareStatus_res
					= (CaDevicePrepareCmdStatus)(responseData[3]);

				string commErrorDescription = "";

				switch (internalCommData.PrepareStatus_res)
				{
					case CaDevicePrepareCmdStatus.Prepared:

						// The checks short-circuit, so commErrorDescription holds the message for
						// the first mismatching field only.
						if (!Validate(responseData[0], internalCommData.TransactionID,
						   ref commErrorDescription, "{0}.Prepare TransactionID were wrong.", GetType())
						   ||
						   !Validate(responseData[1], internalCommData.BlockInstance,
						   ref commErrorDescription, "{0}.Prepare BlockInstance were wrong.", GetType())
						   ||
						   !Validate(responseData[2], internalCommData.ItemId,
						   ref commErrorDescription, "{0}.Prepare ItemId were wrong.", GetType())
						   )
						{
							// While the state is FinishEndOfTransferRead, a mismatching answer is
							// dropped without logging or calling Execute.
							if (State != SMCurveState.FinishEndOfTransferRead)
							{
								Logger.WriteError(this, ResponseData, commErrorDescription);
								Execute(SMCurveStateResult.Error);
							}

							return;
						}

						// The device's XUnit replaces the requested one, so EndOfTransfer later
						// sends the value the device reported; YUnit comes from bytes 6..7 and the
						// sample data type from byte 8.
						internalCommData.XUnit = (BigBitConverter.ToUInt16(responseData, 4));
						internalCommData.YUnit = (BigBitConverter.ToUInt16(responseData, 6));

						internalCommData.SampleDataType
							= (responseData[8]);
						Execute(SMCurveStateResult.Success);
						return;

					case CaDevicePrepareCmdStatus.ErrHelperBusy:
						// A busy helper makes WaitPrepareCallRead resend Prepare.
						Execute(SMCurveStateResult.Busy);
						return;

					default:
                        // set error reason
                        commErrorDescription = "Prepare unexpected response status: " + internalCommData.PrepareStatus_res;
						// Unknown statuses are only logged here; the break falls through to the
						// common error report below, which ends in Execute(Error).
						Logger.WriteError(this, ResponseData, string.Concat(commErrorDescription));
						break;
				}
			}

			// Reached for a null answer and for unexpected statuses; both end as Error, which
			// WaitPrepareCallRead turns into ClosePort.
			Logger.WriteError(this, null
				, "{0}.Prepare result: {1}", this.GetType(), commResult);

			Execute(SMCurveStateResult.Error);
        }
        /// <summary>
        /// Requests the status from the HART device.
        /// </summary>
        protected override void GetStatus()
        {
            Logger.WriteInfo(this, "GetStatus");
			ProgressChange(12, "GetStatus");
			// The request identifies the transfer by the same TransactionID, BlockInstance and
			// ItemId used in Prepare, and GetStatusFinished_BusTask checks the echo of all three.
			BusTask.GetStatus(internalCommData.TransactionID, internalCommData.BlockInstance, internalCommData.ItemId);
        }
        /// <summary>
        /// The part of the decorator, after receiving the answer of the HART device.
        /// </summary>
        /// <param name="responseData">response data</param>
        /// <param name="commResult">comm result</param>
        protected override void GetStatusFinished_BusTask(byte[] responseData, CommAdapter.Base.Enumerations.CaResult commResult)
        {
			// A null answer is handled like a transfer failure, before any byte is indexed.
			if (CaResult.ErrCommTransferCmd == commResult || responseData == null)
			{
				Logger.WriteError(this, ResponseData, "{0}.GetStatus result: {1}", this.GetType(), commResult);
				Execute(SMCurveStateResult.Error);
				
				return;
			}

            string tmp = string.Empty;

            // Byte 3 decides the outcome: the Ready code ends polling, the busy code and codes
            // 0x02 to 0x63 poll again, and every other code is an error.
            byte getStatusErrorCode = responseData[3];

            switch (getStatusErrorCode)
            {
                case 0x64: // Ready 
                    Logger.WriteInfo(this, "get status: Ready");
					ProgressChange(17, "GetStatus finished");

					// Only the Ready branch checks the echo bytes; a mismatch ends in Error even
					// though the device reported Ready.
					if (
						!Validate(responseData[0], internalCommData.TransactionID,
							ref tmp, "GetStatus TransactionID were wrong.")
							||
						!Validate(responseData[1], internalCommData.BlockInstance,
							ref tmp, "GetStatus BlockInstance were wrong.")
							||
						!Validate(responseData[2], internalCommData.ItemId,
							ref tmp, "GetStatus ItemId were wrong.")
						)
					{
						Logger.WriteError(this, ResponseData, tmp);
						Execute(SMCurveStateResult.Error);
						return;
					}

                    // The data length in bytes 4..5 sizes RawDataStream, whose Length the read
                    // logging and progress use as the total; a length of 0 gives an empty buffer.
                    internalCommData.DataLength = (BigBitConverter.ToUInt16(responseData, 4));
 
                    internalCommData.RawDataStream = new byte[internalCommData.DataLength];
                    internalCommData.RawDataStream.Initialize();

                    // The device's XMin, XMax and XDec at bytes 10, 14 and 18 and its bit
                    // resolution at byte 22 are compared with the request, but a mismatch only
                    // warns and reading goes on with Success; the answer must hold at least 23
                    // bytes.
                    if (
                        !Validate(BigBitConverter.ToSingle(responseData, 10), internalCommData.XMin,
                                ref tmp, "GetStatus XMinReq != XminRes")            ||
                        !Validate(BigBitConverter.ToSingle(responseData, 14), internalCommData.XMax,
                                ref tmp, "GetStatus XMaxReq != XMaxRes")            ||
                        !Validate(BigBitConverter.ToSingle(responseData, 18), internalCommData.XDec,
                                ref tmp, "GetStatus XDecReq != XDecRes")            ||
                        !Validate(responseData[22],                          internalCommData.BitResolution,
                                ref tmp, "GetStatus BitResolution != BitResolution"))
                    {
						Log.Warn(this, tmp);
					}
                    Execute(SMCurveStateResult.Success);
					return;
				case 0xFF: // busy
					Logger.WriteInfo(this, "Busy");
					// Busy makes WaitStatus send GetStatus again.
					Execute(SMCurveStateResult.Busy);
					return;
                default:
                    // Codes from 0x02 up to 0x63 are logged with the current time and treated as
                    // busy, so polling continues; e.g. 0x10 polls again, while 0x00, 0x01 and
                    // 0x65..0xFE end in Error.
                    if (getStatusErrorCode >= 0x02 && getStatusErrorCode < 0x64)
                    {
                        Logger.WriteInfo(this, "get status: ", getStatusErrorCode, DateTime.Now);
                        Execute(SMCurveStateResult.Busy);
                        return;
                    }

					Logger.WriteError(this, ResponseData, "unexpected getstatus errorcode: " + getStatusErrorCode);
					Execute(SMCurveStateResult.Error);
                    return;
            }
        }

        /// <summary>
        /// Gets the actions.
        /// </summary>
        protected override void Actions()
        {
            Logger.WriteInfo(this, "OpenPort");
			// Opening the port starts the read phase; OpenPort's Success, Busy or Error arrives in
			// the ReadData state.
			Sequence_OpenPort(null);
        }
        /// <summary>
        /// Opens the port.
        /// </summary>
        protected void Sequence_OpenPort(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            // A null context gets a fresh one, a disposed one is refused, and the proxy is
            // registered so the coroutine runner can call it on the first run and again when the
            // answer is resumed.
            var sequenceProxy = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_OpenPort_Proxy_bcf9d0e3);
            if (context == null)
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            } // if

            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            } // if

            context.ContextInformation.SequenceFunction = sequenceProxy;
            object[] sequenceArguments = { };
            // No arguments are passed; everything OpenPort needs comes from internalCommData and
            // the transfer arguments.
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, sequenceArguments);
        } // Sequence_OpenPort

        /// <summary>
        /// Opens the port.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        private void Sequence_OpenPort_Impl_bcf9d0e3(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            // ExecutionPosition 0 is the first run, which sends the request, and 1 is the resumed
            // run, which handles the answer; negative and higher positions throw.
            if (context.ExecutionPosition < 0)
            {
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            } // if

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Running;
            
            byte[] request;

            byte[] bytes = null;

            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            string errorMessage = null;

            CaDeviceStatusCode deviceStatusCode = default(CaDeviceStatusCode);

            // On the resumed run the locals are popped in the reverse of the push order below;
            // adding a local means changing both lists in step.
            if (context.ExecutionPosition != 0)
            {
                deviceStatusCode = (CaDeviceStatusCode) context.PopObject();
                errorMessage = (String) context.PopObject(); // errorMessage
                status = (CaDeviceStatusCode) context.PopObject(); // status
                bytes = (byte[]) context.PopObject(); // bytes
                request = (byte[]) context.PopObject(); // request
            } // if

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                } // if

                Helper.Logger.MethodEnterSeqRequest(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
                this.ProgressChange(22, "OpenPort");
                // The 5-byte open request is the TransactionID, the open function code and frame
                // size read from the transfer arguments, and two zero bytes; the answer must echo
                // these and add two more zero bytes.
                request = new byte[5];

                internalCommData.OpenFunctionCodeRequest
                        = CaArguments.GetCommand(ResponseData,
                                BinaryTransferRequestDataRead.Arguments, "openFunctionCodeRequest");
                // FrameSizeTanktrace is assigned only here in this class, and ClosePort reuses it
                // in its request and in its answer check.
                internalCommData.FrameSizeTanktrace
                        = CaArguments.GetCommand(ResponseData,
                                BinaryTransferRequestDataRead.Arguments, "frameSizeTanktrace");

                request[0] = internalCommData.TransactionID;
                request[1] = internalCommData.OpenFunctionCodeRequest;
                request[2] = internalCommData.FrameSizeTanktrace;
                request[3] = 0x00;
                request[4] = 0x00;

                ExecuteTransactionsRequest(context, request, "openCloseCommand");
                context.Yield();
                // If WaitForResponse(1) is true, the locals are saved on the context and the
                // method returns, to be called again at position 1; otherwise BreakAfterYield is
                // set and the answer is handled in this same call.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(request);
                    context.PushObject(bytes);
                    context.PushObject(status);
                    context.PushObject(errorMessage);
                    context.PushObject(deviceStatusCode);
                    return;
                } // if

                context.BreakAfterYield = true;
            } // if

            Helper.Logger.MethodEnterSeqResponse(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
            this.ProgressChange(27, "OpenPort received");
            // The status from GetValidateResponse is cast to CaDeviceStatusCode, and the answer
            // payload comes out through bytes.
            status
                = (CaDeviceStatusCode)
                        BusTask.GetValidateResponse(context.ExecutionResult,
                                "openCloseCommand", out bytes);
            Logger.WriteInfo(this, "OpenPort status: " + status);

            deviceStatusCode = status;

            switch (deviceStatusCode)
            {
                case CaDeviceStatusCode.Ok:
                // PrimaryMasterOut is accepted like Ok; both need at least seven answer bytes for
                // the checks below.
                case CaDeviceStatusCode.PrimaryMasterOut:
                    errorMessage = string.Empty;
                    if (
                            !Validate(bytes[0],
                                    internalCommData.TransactionID, ref errorMessage,
                                    "OpenPort TransactionID were wrong.")
                                    ||
                            !Validate(bytes[1],
                                    internalCommData.OpenFunctionCodeRequest,
                                    ref errorMessage,
                                    "OpenPort OpenFunctionCodeRequest were wrong."
                            )
                                    ||
                            !Validate(bytes[2],
                                    internalCommData.FrameSizeTanktrace,
                                    ref errorMessage,
                                    "OpenPort FrameSizeTanktrace were wrong.")
                                    ||
                            !Validate(bytes[3], 0x00, ref errorMessage,
                                    "OpenPort MasterOffset1/2 were wrong.")
                                    ||
                            !Validate(bytes[4], 0x00, ref errorMessage,
                                    "OpenPort MasterOffset2/2 were wrong.")
                                    ||
                            !Validate(bytes[5], 0x00, ref errorMessage,
                                    "OpenPort DeviceOffset1/2 were wrong.")
                                    ||
                            !Validate(bytes[6], 0x00, ref errorMessage,
                                    "OpenPort DeviceOffset2/2 were wrong.")
                    )
                    {
                        Helper.Logger.WriteError(this, ResponseData, errorMessage);
                        Execute(SMCurveStateResult.Error);
                        break;
                    }

                    // Open succeeded
                    Execute(SMCurveStateResult.Success);
                    break;

                case CaDeviceStatusCode.ErrHelperBusy:
                    // Busy keeps the ReadData state, which resends OpenPort.
                    Execute(SMCurveStateResult.Busy);
                    break;
                
                default:
                    Helper.Logger.WriteError(this, ResponseData,
                                    "OpenPort response status: " + status);
                    // Other statuses end as Error, leading to ClosePort.
                    Execute(SMCurveStateResult.Error);
                    break;
            } // switch

            // Finished is set only after Execute returns, so the next step has already been
            // started from inside this sequence.
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Finished;
        } // Sequence_OpenPort

        /// <summary>
        /// Opens the port.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.CommandSynchronized)]
        private void Sequence_OpenPort_Proxy_bcf9d0e3(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            // The proxy takes nothing from the context's parameters and just runs the
            // implementation.
            var sequenceParameters = context.SequenceParameters;
            Sequence_OpenPort_Impl_bcf9d0e3(context);
        } // Sequence_OpenPort_Proxy_bcf9d0e3

        /// <summary>
        /// Logs the progress so far from internalReadDataOffset against RawDataStream's length and
        /// starts a fresh read sequence at the given offset.
        /// </summary>
        protected void ReadData(ushort readDataDeviceOffset)
        {
            if (readDataDeviceOffset == 0)
            {
                Logger.WriteInfo(this, "ReadData");
            }

			Logger.WriteInfo(this, "ReadData {0} of {1} bytes completed", internalReadDataOffset, internalCommData.RawDataStream.Length);
			Sequence_ReadData(null, readDataDeviceOffset);
        }
        /// <summary>
        /// Reads the data.
        /// </summary>
        /// <param name="context">The sequence context.</param>
        /// <param name="readDataDeviceOffset">The read data device offset.</param>
        protected void Sequence_ReadData(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ushort readDataDeviceOffset)
        {
            var sequenceProxy = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_ReadData_Proxy_a79f489c);
            if (context == null)
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            } // if

            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            } // if

            context.ContextInformation.SequenceFunction = sequenceProxy;
            // The offset travels as the only sequence argument; the proxy unboxes it as ushort, so
            // it must stay a ushort here.
            object[] sequenceArguments = { readDataDeviceOffset };
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, sequenceArguments);
        } // Sequence_ReadData

        /// <summary>
        /// Reads the data.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadData_Impl_a79f489c(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ushort readDataDeviceOffset)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            } // if

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Running;
            
            byte[] request;

            byte[] bytes = null;

            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            string errorMessage = null;

            byte count = 0;

            byte[] stream = null;

            CaDeviceStatusCode deviceStatusCode = default(CaDeviceStatusCode);

            // Seven locals are popped in reverse push order; readDataDeviceOffset is not among
            // them and comes back through SequenceParameters[0].
            if (context.ExecutionPosition != 0)
            {
                deviceStatusCode = (CaDeviceStatusCode) context.PopObject();
                stream = (Byte[]) context.PopObject(); // stream
                count = (Byte) context.PopObject(); // count
                errorMessage = (String) context.PopObject(); // errorMessage
                status = (CaDeviceStatusCode) context.PopObject(); // status
                bytes = (byte[]) context.PopObject(); // bytes
                request = (byte[]) context.PopObject(); // request
            } // if

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                } // if

                Helper.Logger.MethodEnterSeqRequest(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Progress for this offset against the total length is reported within the bounds
                // 30 and 79, between OpenPort's 27 and ClosePort's 82.
                this.ProgressChange(readDataDeviceOffset, internalCommData.RawDataStream.Length, 30, 79, "ReadData");
                // The 7-byte request is the TransactionID, four zero bytes and the device offset
                // in bytes 5..6; e.g. after a first chunk of 40 bytes the next request carries 40
                // there.
                request = new byte[7];

                request[0] = internalCommData.TransactionID;
                request[1] = 0x00;                    
                request[2] = 0x00;
                request[3] = 0x00;
                request[4] = 0x00;

                // CopyTo throws if BigBitConverter's encoding of the ushort is longer than the two
                // bytes left.
                BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(request, 5);

                ExecuteTransactionsRequest(context, request, "transferCommand");
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject((Object) request);
                    context.PushObject((Object) bytes);
                    context.PushObject((Object) status);
                    context.PushObject((Object) errorMessage);
                    context.PushObject((Object) count);
                    context.PushObject((Object) stream);
                    context.PushObject((Object) deviceStatusCode);
                    // Storing the offset in SequenceParameters[0] lets the proxy pass the same
                    // offset back on the resumed run, where the answer's device offset is checked
                    // against it.
                    context.SequenceParameters[0] = (Object) readDataDeviceOffset;
                    return;
                } // if

                context.BreakAfterYield = true;
            } // if

            Helper.Logger.MethodEnterSeqResponse(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
            status
                    = (CaDeviceStatusCode)BusTask.GetValidateResponse(
                            context.ExecutionResult,
                            "transferCommand", out bytes);
            errorMessage = string.Empty;
            Logger.WriteInfo(this, "ReadData status: " + status);

            deviceStatusCode = status;

            switch (deviceStatusCode)
            {
                case CaDeviceStatusCode.Ok:
                    // The answer needs seven header bytes: TransactionID, function code 0, the
                    // chunk length, two zero master offset bytes and a device offset that must
                    // equal the offset asked for.
                    if (3 + 2 + 2 > bytes.Length
                            || !Validate(bytes[0], internalCommData.TransactionID,
                                    ref errorMessage, "ReadData TransactionID were wrong.")
                            ||
                            !Validate(bytes[1], 0x00, ref errorMessage,
                                    "FunctionCode were wrong.")
                            ||
                            !Validate(bytes[3], 0x00, ref errorMessage,
                                    "ReadData MasterOffset1/2 were wrong.")
                            ||
                            !Validate(bytes[4], 0x00, ref errorMessage,
                                    "ReadData MasterOffset2/2 were wrong.")
                            ||
                            !Validate(
                                    BigBitConverter.ToUInt16(bytes, 5),
                                    readDataDeviceOffset,
                                    ref errorMessage,
                                    "ReadData DeviceOffset were wrong."))
                    {
                        Helper.Logger.WriteError(this, ResponseData, errorMessage);
                        Execute(SMCurveStateResult.Error);
                        break;
                    }

                    // Byte 2 gives the number of data bytes after the header; e.g. count 40 needs
                    // at least 47 answer bytes, or the read ends in Error.
                    count = bytes[2];
                    if (7 + count > bytes.Length)
                    {
                        Helper.Logger.WriteError(this, ResponseData, "ReadData response data to short");
                        Execute(SMCurveStateResult.Error);
                        break;
                    }

                    stream = new byte[count];
                    System.Array.Copy(
                            bytes, 7, stream, 0,
                            count);
                    
                    // The log call runs before internalReadDataOffset is advanced, so it gets the
                    // offset as last stored.
                    WriteDataLogFromReadData(stream, count, internalReadDataOffset);

                    // SetRawData places the chunk at the requested offset, and the next offset is
                    // that offset plus count; e.g. offset 40 and count 40 give 80, and the ushort
                    // cast wraps past 65535.
                    SetRawData(readDataDeviceOffset, stream);
                    internalReadDataOffset = ((ushort)(readDataDeviceOffset + count));

                    // Success sends WaitReadData to IsDataReadComplete, which decides between the
                    // next chunk and closing the port.
                    Execute(SMCurveStateResult.Success);
                    break;

                case CaDeviceStatusCode.ErrHelperBusy:
                    // Busy leaves internalReadDataOffset unchanged, so the same chunk is requested
                    // again.
                    Execute(SMCurveStateResult.Busy);
                    break;

                default:
                    Helper.Logger.WriteError(this, ResponseData, "ReadData status: " + status);
                    Execute(SMCurveStateResult.Error);
                    break;
            } // switch

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Finished;
        } // Sequence_ReadData

        /// <summary>
        /// Reads the data.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.CommandSynchronized)]
        private void Sequence_ReadData_Proxy_a79f489c(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            var sequenceParameters = context.SequenceParameters;
            // The offset comes from SequenceParameters[0] on both runs and must unbox as ushort.
            Sequence_ReadData_Impl_a79f489c(context, (ushort)sequenceParameters[0]);
        } // Sequence_ReadData_Proxy_a79f489c
        /// <summary>
        /// Closes the port.
        /// </summary>
        protected void Sequence_ClosePort(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            var sequenceProxy = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_ClosePort_Proxy_ebb6934f);
            if (context == null)
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            } // if

            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            } // if

            context.ContextInformation.SequenceFunction = sequenceProxy;
            object[] sequenceArguments = { };
            // Each call starts a new sequence with a new context, which is how the busy and
            // not-ready answers below retry the close.
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, sequenceArguments);
        } // Sequence_ClosePort

        /// <summary>
        /// Closes the port.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        private void Sequence_ClosePort_Impl_ebb6934f(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            } // if

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Running;
            
            byte[] request;

            byte[] bytes = null;

            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            string errorMessage = null;

            CaDeviceStatusCode deviceStatusCode = default(CaDeviceStatusCode);

            object[] sequenceParameters = null;

            if (context.ExecutionPosition != 0)
            {
                // sequenceParameters was pushed last, so it is popped first.
                sequenceParameters = (object[]) context.PopObject();
                deviceStatusCode = (CaDeviceStatusCode) context.PopObject();
                errorMessage = (String) context.PopObject(); // errorMessage
                status = (CaDeviceStatusCode) context.PopObject(); // status
                bytes = (byte[]) context.PopObject(); // bytes
                request = (byte[]) context.PopObject(); // request
            } // if

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                } // if

                Helper.Logger.MethodEnterSeqRequest(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
                this.ProgressChange(82, "ClosePort");
                request = new byte[5];

                // Both close codes are read from the transfer arguments; the response code is what
                // bytes[1] of the answer must hold before the close counts as done.
                internalCommData.CloseFunctionCodeRequest
                        = CaArguments.GetCommand(ResponseData,
                                BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeRequest");
                internalCommData.CloseFunctionCodeResponse
                        = CaArguments.GetCommand(ResponseData,
                                BinaryTransferRequestDataRead.Arguments, "closeFunctionCodeResponse");
                
                request[0] = internalCommData.TransactionID;
                request[1] = internalCommData.CloseFunctionCodeRequest;
                // FrameSizeTanktrace is the value OpenPort read; this method does not read it from
                // the arguments.
                request[2] = internalCommData.FrameSizeTanktrace;
                request[3] = 0x00;            
                request[4] = 0x00;

                ExecuteTransactionsRequest(context, request, "openCloseCommand");
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(request);
                    context.PushObject(bytes);
                    context.PushObject(status);
                    context.PushObject(errorMessage);
                    context.PushObject(deviceStatusCode);
                    context.PushObject(sequenceParameters);
                    return;
                } // if

                context.BreakAfterYield = true;
            } // if

            Helper.Logger.MethodEnterSeqResponse(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
            this.ProgressChange(87, "ClosePort received");
            status
                    = (CaDeviceStatusCode)
                            BusTask.GetValidateResponse(context.ExecutionResult,
                                    "openCloseCommand", out bytes);
            Logger.WriteInfo(this, "Sequence_ClosePort response status: " + status);
            
            deviceStatusCode = status;

            switch (deviceStatusCode)
            {
                case CaDeviceStatusCode.Ok:
                    errorMessage = string.Empty;
                    // Besides bytes[1], the answer must echo the TransactionID and frame size and
                    // carry zeros in bytes 3..6; a mismatch re-enters Execute with Error, and
                    // FinishTask or ErrorOccurred then sends ClosePort again.
                    if (!Validate(bytes[0],
                            internalCommData.TransactionID, ref errorMessage,
                            "ClosePort TransactionID were wrong.")
                            ||
                            !Validate(bytes[2],
                                    internalCommData.FrameSizeTanktrace,
                                    ref errorMessage,
                                    "ClosePort FrameSizeTanktrace were wrong.")
                            ||
                            !Validate(bytes[3], 0x00, ref errorMessage,
                                    "ClosePort MasterOffset1/2 were wrong.")
                            ||
                            !Validate(bytes[4], 0x00, ref errorMessage,
                                    "ClosePort MasterOffset2/2 were wrong.")
                            ||
                            !Validate(bytes[5], 0x00, ref errorMessage,
                                    "ClosePort DeviceOffset1/2 were wrong.")
                            ||
                            !Validate(bytes[6], 0x00, ref errorMessage,
                                    "ClosePort DeviceOffset2/2 were wrong."))
                    {
                        Helper.Logger.WriteError(this, ResponseData, errorMessage);
                        Execute(SMCurveStateResult.Error);
                        break;
                    }

                    // A bytes[1] that differs from the close response code only warns and sends
                    // ClosePort again directly, without going through Execute.
                    if (!Validate(bytes[1], internalCommData.CloseFunctionCodeResponse,
                            ref errorMessage,
                            "ClosePort response isn't ready."))
                    {
                        Log.Warn(this, errorMessage);
                        Sequence_ClosePort(null);
                        break;
                    }

                    // A confirmed close moves on to EndOfTransfer.
                    State = SMCurveState.FinishEndOfTransferRead;
                    Execute(SMCurveStateResult.Success);
                    
                    break;

                case CaDeviceStatusCode.ErrHelperBusy:
                    // A busy helper also resends the close.
                    Sequence_ClosePort(null);
                    break;

                default:
                    Logger.WriteError(this, ResponseData, "ClosePort response status: {0}.", status);
                    // Any other status stores CaResult.Error, which the Error case keeps over a
                    // later Success, and still goes on to EndOfTransfer.
                    base.Result = CaResult.Error;
                    State = SMCurveState.FinishEndOfTransferRead;
                    Execute(SMCurveStateResult.Success);
                    break;
            } // switch

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Finished;
        } // Sequence_ClosePort

        /// <summary>
        /// Closes the port.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.CommandSynchronized)]
        private void Sequence_ClosePort_Proxy_ebb6934f(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            var sequenceParameters = context.SequenceParameters;
            Sequence_ClosePort_Impl_ebb6934f(context);
        } // Sequence_ClosePort_Proxy_ebb6934f
        /// <summary>
        /// Sequences the end of read.
        /// </summary>
        protected void Sequence_EndOfTransfer(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            var sequenceProxy = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_EndOfTransfer_Proxy_cefa9113);
            if (context == null)
            {
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
            } // if

            if (context.IsDisposed())
            {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            } // if

            context.ContextInformation.SequenceFunction = sequenceProxy;
            object[] sequenceArguments = { };
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, sequenceArguments);
        } // Sequence_EndOfTransfer

        /// <summary>
        /// Sequences the end of read.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        private void Sequence_EndOfTransfer_Impl_cefa9113(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            } // if

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Running;
            
            byte[] request;

            byte[] bytes = null;

            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            CaDevicePrepareCmdStatus prepareStatus = default(CaDevicePrepareCmdStatus);

            object[] sequenceParameters = null;

            if (context.ExecutionPosition != 0)
            {
                // Five locals are popped in reverse push order, with sequenceParameters first.
                sequenceParameters = (object[]) context.PopObject();
                prepareStatus = (CaDevicePrepareCmdStatus) context.PopObject();
                status = (CaDeviceStatusCode) context.PopObject(); // status
                bytes = (byte[]) context.PopObject(); // bytes
                request = (byte[]) context.PopObject(); // request
            } // if

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                } // if

                Helper.Logger.MethodEnterSeqRequest(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
                this.ProgressChange(92, "EndOfTransfer");
                // The 20-byte request repeats PrepareCall's payload one byte further on, with the
                // TransactionID in front and the ServerTransactionId argument at byte 2 where
                // PrepareCall puts ItemId; XUnit is the value the Prepare answer reported.
                request = new byte[20];
                request[0] = internalCommData.TransactionID;
                request[1] = (byte)ParentCaJob.RequestData.RequestData.BlockInstance;
                request[2] = CaArguments.GetTransactionIDValue(ResponseData, Arguments, CaTransactionIdTag.ServerTransactionId);
                request[3] = internalCommData.Version;
                request[4] = internalCommData.BitResolution;
                Array.Copy(BigBitConverter.GetBytes(internalCommData.XUnit), 0, request, 5, 2);                         // 5,6   wXUnit
                Array.Copy(BigBitConverter.GetBytes(internalCommData.XMin), 0, request, 7, 4);                          // 7..10   XMin
                Array.Copy(BigBitConverter.GetBytes(internalCommData.XMax), 0, request, 11, 4);
                Array.Copy(BigBitConverter.GetBytes(internalCommData.XDec), 0, request, 15, 4);
                request[19] = (internalCommData.ComprTypeValue);

                // It goes out as a prepareCommand, and its answer is read like a Prepare answer,
                // with the status at byte 3.
                ExecuteTransactionsRequest(context, request, "prepareCommand");
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(request);
                    context.PushObject(bytes);
                    context.PushObject(status);
                    context.PushObject(prepareStatus);
                    context.PushObject(sequenceParameters);
                    return;
                } // if

                context.BreakAfterYield = true;
            } // if

            Helper.Logger.MethodEnterSeqResponse(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
            ProgressChange(97, "EndOfTransfer received");
            status
                    = (CaDeviceStatusCode)
                            BusTask.GetValidateResponse(context.ExecutionResult,
                                    "prepareCommand", out bytes);
            Logger.WriteInfo(this, "EOT response status: " + status);
            // At least four bytes are needed for the status; a shorter or missing answer re-enters
            // Execute with Error, and FinishEndOfTransferRead sends EndOfTransfer again.
            if (bytes == null || bytes.Length <= 3)
            {
                Logger.WriteError(this, ResponseData, "response data to short");
                Execute(SMCurveStateResult.Error);
            }
            else
            {
                prepareStatus = (CaDevicePrepareCmdStatus)bytes[3];

                switch (prepareStatus)
                {
                    case CaDevicePrepareCmdStatus.Prepared:
                        // Prepared hands over to the Error case with Success, which becomes Ok or
                        // ConcentrateData's result unless CaResult.Error was stored earlier.
                        State = SMCurveState.Error;
                        Execute(SMCurveStateResult.Success);
                        break;

                    case CaDevicePrepareCmdStatus.ErrHelperBusy:
                        // Busy resends the end-of-transfer request in a new sequence.
                        Sequence_EndOfTransfer(null);
                        break;

                    default:
                        Logger.WriteError(this, ResponseData, "EndOfTransfer response status: {0}.",
                                        status);
                        // Other statuses store CaResult.Error; the Error case keeps it because
                        // Success only overrides a Result that isn't Error.
                        Result = CaResult.Error;
                        State = SMCurveState.Error;
                        Execute(SMCurveStateResult.Success);
                        break;
                } // switch
            }

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Finished;
        } // Sequence_EndOfTransfer

        /// <summary>
        /// Sequences the end of read.
        /// </summary>
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.CommandSynchronized)]
        private void Sequence_EndOfTransfer_Proxy_cefa9113(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            var sequenceParameters = context.SequenceParameters;
            Sequence_EndOfTransfer_Impl_cefa9113(context);
        } // Sequence_EndOfTransfer_Proxy_cefa9113
    }
}
