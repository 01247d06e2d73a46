/*
 * Reads a curve from a device through a state machine and then, for item 1, reads the requested
 * device parameters: their types, attributes, values and enumeration lists. Execute is the single
 * entry point: each asynchronous step re-enters it with an SMCurveStateResult, and the State field
 * decides the next action. Subclasses supply the port, prepare and read-data steps. Parameter
 * reads run as resumable sequences that send ReadDataObjectsRequest to the data access server and
 * call Execute when the answer arrives. The PingSave fields carry the parameter array, the next
 * index, the result table and the last ping time from one step to the next. Dispose detaches the
 * event handlers that the constructor attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Helper;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.CommAdapter.Base.DataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.BasicDataTypes;
using static CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData;
using CoDIA.Services.Application.DataAccess;
using PrireLin.Services.Implementations.Clients;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public partial class DecoratorReadSMCurve : TransactionDecorator, IDisposable
    {
        /// <summary>
        /// Wait between retries of a failed parameter read. It is read from the
        /// "parameterReadOnBusyRetryDelayMS" argument and turned into a TimeSpan for each
        /// DelayRequest.
        /// </summary>
        private uint _parameterReadOnBusyRetryDelayMS = 0;
        /// <summary>
        /// Number of extra attempts for each failed parameter value read. Each new parameter starts
        /// with the full count, and the retry chain passes down a copy that drops by one per retry.
        /// </summary>
        private uint _parameterReadOnBusyRetries = 0;

        /// <summary>
        /// Readonly, but it may still be overwritten in the constructor, and it is, from
        /// "pingAtFollowUpTransferSec". IsPingForSequentialNeeded compares against it.
        /// </summary>
        protected readonly int _pingSaveTimeInSec = 5;

        /// <summary>
        /// Set by Ping and after a successful attribute read. IsPingForSequentialNeeded measures
        /// the elapsed time from this value.
        /// </summary>
        protected DateTime PingSaveLastPingTime;
        /// <summary>
        /// Stays null until the type sequence succeeds, so null means the types have not been read
        /// yet. The same CaParameter objects then receive their attributes and values.
        /// </summary>
        protected CaParameter[] PingSaveReqParameters;
        /// <summary>
        /// Index of the next parameter whose value is to be read. Reading is complete when it
        /// equals PingSaveReqParameters.Length.
        /// </summary>
        protected int PingSaveIndex;
        /// <summary>
        /// Points at the same Hashtable as ResponseReqParameters, so values added through it land
        /// in the table that READENUM publishes.
        /// </summary>
        protected Hashtable PingSaveResParameters;

        /// <summary>
        /// Cast once in the constructor from the parent job's request. It supplies the Arguments,
        /// the Parameters names and the SnappedParameters map.
        /// </summary>
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;

        /// <summary>
        /// Hides the base property with a typed view. The cast throws InvalidCastException if the
        /// base holds a different request type.
        /// </summary>
        public new CaBinaryTransferPropertySetReadSMData RequestData
        {
            get { return (CaBinaryTransferPropertySetReadSMData)base.RequestData; }
        }

        /// <summary>
        /// Typed view of the base response. The constructor stores a
        /// CaBinaryTransferResultDataReadSMData here, so the getter's cast holds after
        /// construction.
        /// </summary>
        public new CaBinaryTransferResultDataReadSMData ResponseData
        {
            get { return (CaBinaryTransferResultDataReadSMData)base.ResponseData; }
            set { base.ResponseData = value; }
        }

        /// <summary>
        /// Parameter values keyed by parameter name. READENUM assigns this table to the parent
        /// job's response.
        /// </summary>
        protected Hashtable ResponseReqParameters = new Hashtable();
        protected Hashtable ResponseNeededParameters = new Hashtable();


        /// <summary>
        /// Cleared when the machine starts in NONE and set by Ping. In GETSTATUS, a result other
        /// than ERROR, NONE or NOTREADY throws while this flag is set.
        /// </summary>
        protected bool GetStatusAsTimeOutDelayBool;

        /// <summary>
        /// True when the "parameterBlockDataTransfer" argument exists. It switches READPARAMVALUES
        /// from one-by-one reads to the block transfer path.
        /// </summary>
        protected bool _ParameterOrientedBinaryBlocDataTransferIsActivated = false;

        /// <summary>
        /// Offset of the next curve read. The first ReadData gets 0 and later reads get this field,
        /// so READDATA keeps reading until the field reaches RawData.Length.
        /// </summary>
        protected ushort _readDataDeviceOffset;

        /// <summary>
        /// The order matters. The request must be cast first because all arguments come from it,
        /// and ResponseData must exist before the arguments are parsed because each CaArguments
        /// call receives it.
        /// </summary>
        public DecoratorReadSMCurve(ICaTaskBus task) : base(task)
        {
            BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;

            AttachOnPrepareAndGetStatusFinishedEvent();
            Status = CaStatus.Initialized;

            ResponseData = new CaBinaryTransferResultDataReadSMData(RequestData.ItemId, new CaCurve());

            _pingSaveTimeInSec = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "pingAtFollowUpTransferSec");
            
            _parameterReadOnBusyRetryDelayMS = CaArguments.GetUInt32Value(ResponseData, BinaryTransferRequestDataRead.Arguments, "parameterReadOnBusyRetryDelayMS");
            _parameterReadOnBusyRetries = CaArguments.GetUInt32Value(ResponseData, BinaryTransferRequestDataRead.Arguments, "parameterReadOnBusyRetries");
            
            _ParameterOrientedBinaryBlocDataTransferIsActivated = CaArguments.ExistArgument(ResponseData, BinaryTransferRequestDataRead.Arguments, "parameterBlockDataTransfer");

            // The block transfer events are subscribed only when the client exists. Dispose tests
            // the same chain before it unsubscribes.
            if (ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient != null)
            {
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataProgressNotificationEvent += DecoratorReadSMCurve_BlockDataProgressNotificationEvent;
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataAbortNotificationEvent += DecoratorReadSMCurve_BlockDataAbortNotificationEvent;
            }

            // A missing decoder is only logged, and construction goes on.
            if (CaCurveInvoke.ExistsEHStreamDecoderFacade == false)
            {
                string msg = String.Format("{0} or {1} doesn't exist, uncompressed curvedata transfer is possible.", "EHStreamDecoderFacade.dll", "EH_StreamDecoder.dll");
                Logger.WriteError(this, null, msg);
            }
        }


        /// <summary>
        /// Started by ReadPBDT when block transfer is active. The base version only logs an error,
        /// so subclasses must override it.
        /// </summary>
        protected virtual void PBDTOpenPort()
        {
            Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>
        /// Called when the machine leaves NONE. Its answer must re-enter Execute while State is
        /// PREPARE.
        /// </summary>
        protected virtual void PrepareCall()
        {
            Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }
    
        /// <summary>
        /// Called with 0 for the first read and with _readDataDeviceOffset for each follow-up read.
        /// </summary>
        protected virtual void ReadData(ushort readDataDeviceOffset)
        {
            Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>
        /// Called in CLOSEPORT when the result is NOTREADY. The next re-entry with any other result
        /// leaves the port stage.
        /// </summary>
        protected virtual void ClosePort()
        {
            Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>
        /// Sends a status request whose answer re-enters Execute in the current state. The
        /// timestamp restarts the ping interval used by IsPingForSequentialNeeded.
        /// </summary>
        protected virtual void Ping()
        {
            PingSaveLastPingTime = DateTime.Now;
            // NONE clears this flag again.
            GetStatusAsTimeOutDelayBool = true;
            Logger.WriteInfo(this, "Ping");
            BusTask.GetStatus();
        }



        /// <summary>
        /// Re-entered with the result of the previous asynchronous step. Many transitions call
        /// Execute recursively to move on at once: for example, an ERROR in OPENPORT sets CLOSEPORT
        /// and recurses with NOTREADY, which runs ClosePort. Cancelling is checked before the
        /// result in most states.
        /// </summary>
        protected override void Execute(SMCurveStateResult smResult)
        {
            Logger.WriteInfo(this, "SMCurve.Execute smstate: {0}, smResult: {1}", State, smResult);

            // Aborting only redirects to END, and the ResponseData error check below still runs
            // before the switch.
            if (Status == CaStatus.Aborting) State = SMCurveState.END;
            // An error recorded in ResponseData ends the task at once with Error, without closing
            // the port. The END branch is skipped, so an aborting task that also has an error
            // finishes with Error, not Canceled.
            if (ResponseData != null && ResponseData.Error != null && !ResponseData.Error.IsSuccess())
            {
                Result = CaResult.Error; // overwrite
                Logger.WriteInfo(this, "Execute first chance end result: " + Result);
                Status = CaStatus.Finished;
                return; // immediate back to disp
            }

            switch (State)
            {
                case SMCurveState.NONE:
                    GetStatusAsTimeOutDelayBool = false;
                    State = SMCurveState.PREPARE;
                    PrepareCall();
                    break;

                // NOTREADY goes back to NONE and runs PrepareCall again at once.
                case SMCurveState.PREPARE:
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        State = SMCurveState.NONE;
                        Execute(smResult);
                        break;
                    }

                    State = SMCurveState.GETSTATUS;
                    GetStatus();
                    break;

                // NONE restarts from the beginning, and NOTREADY asks for status again.
                case SMCurveState.GETSTATUS:
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NONE)
                    {
                        State = SMCurveState.NONE;
                        Execute(smResult);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        State = SMCurveState.GETSTATUS;
                        GetStatus(); // timeoutcount
                        break;
                    }
                    if (GetStatusAsTimeOutDelayBool)
                    {
                        State = SMCurveState.END;
                        throw new Exception("no correct state");
                    }

                    State = SMCurveState.OPENPORT;
                    // Actions does nothing in this class.
                    Actions();
                    break;

                // Both cancel and error still close the port: State becomes CLOSEPORT and the
                // recursion with NOTREADY runs ClosePort. Result is set to Error first.
                case SMCurveState.OPENPORT:
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        State = SMCurveState.OPENPORT;
                        Actions();
                        break;
                    }

                    State = SMCurveState.READDATA;
                    ReadData(0);
                    break;

                // Here cancel closes the port without setting Error, and END later gives Canceled
                // because Status is still Cancelling. A NONE result counts as an error.
                case SMCurveState.READDATA:
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Execute(SMCurveStateResult.NOTREADY);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NONE)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                        break;
                    }

                    // For example, with 4096 raw bytes and an offset of 2048, ReadData(2048) runs
                    // next. Once the offset reaches 4096, the data is decoded and the port is
                    // closed.
                    if (IsDataReadComplete() == false)
                    {
                        State = SMCurveState.READDATA;
                        ReadData(_readDataDeviceOffset);		// follow-up read calls
                    }
                    else
                    {
                        State = SMCurveState.CLOSEPORT;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    break;

                // NOTREADY is the signal to run ClosePort. The close step's own answer, which is
                // any other non-ERROR result, continues below.
                case SMCurveState.CLOSEPORT:
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        State = SMCurveState.CLOSEPORT;
                        ClosePort();
                        break;
                    }

                    // parameters are only read for item 1 -> otherwise end
                    if (RequestData.ItemId != 1)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    // count of requested parameters
                    if (GetCountOfRequiredParameters() == false)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    // Reached only for item 1 with at least one requested parameter. A curve-stage
                    // Error becomes Warning here, and reading the parameters goes on.
                    if (Result == CaResult.Error)
                    {
                        Result = CaResult.Warning; // parts of the parameters are not read !
                    }

                    // The status answer re-enters Execute in READPARAMTYPES.
                    State = SMCurveState.READPARAMTYPES;
                    Ping();
                    break;

                // optional new services
                case SMCurveState.READPARAMTYPES:

                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }

                    if (ReadRequiredParamTypesIfNotExists())
                    {
                        break;
                    }

                    State = SMCurveState.READPARAMATTRIBUTES;
                    Execute(SMCurveStateResult.SUCCESS);

                    break;

                // Also entered twice. Parameter 0 still reports NotRead on the first entry, and
                // the attribute response changes its Quality before the second entry.
                case SMCurveState.READPARAMATTRIBUTES:

                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }

                    if (ReadRequiredParamAttributesIfNotExists())
                    {
                        break;
                    }

                    State = SMCurveState.READPARAMVALUES;
                    Logger.WriteInfo(this, "ReadParameter");
                    Ping();

                    break;

                // Each successful read re-enters here with PingSaveIndex one higher, until all
                // values are read. A NONE result ends with ERROR.
                case SMCurveState.READPARAMVALUES:

                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    if (smResult == SMCurveStateResult.NONE)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }

                    if (AreRequiredParameterCompleteRead())
                    {
                        State = SMCurveState.READENUM;
                        ReadParameterEnumerationList();
                        break;
                    }

                    if (_ParameterOrientedBinaryBlocDataTransferIsActivated == false)
                    {
                        // Only after more than _pingSaveTimeInSec seconds have passed. The ping's
                        // answer re-enters this state with a fresh timestamp, so the next
                        // parameter is read straight away.
                        if (IsPingForSequentialNeeded())
                        {
                            State = SMCurveState.READPARAMVALUES;
                            Ping();
                            break;
                        }

                        State = SMCurveState.READPARAMVALUES;
                        ReadSequentialNextParameters();
                        break;
                    }
                    else
                    {
                        // The block transfer path goes through PBDTOpenPort, which a subclass
                        // implements.
                        State = SMCurveState.READPARAMVALUES;
                        ReadPBDT();
                    }

                    break;

                // Reached when Execute is re-entered in READENUM. The collected values are
                // published on the parent job's response, which must be a
                // CaBinaryTransferResponseDataRead.
                case SMCurveState.READENUM:
                    ((CaBinaryTransferResponseDataRead)ParentCaJob.ResponseData).Parameters = ResponseReqParameters;

                    Logger.WriteInfo(this, "DecoratorReadSMCurve ReadParameter RP3 all param complete - end");

                    State = SMCurveState.END;
                    Execute(SMCurveStateResult.SUCCESS);

                    break;

                // Cancel or abort overrides everything with Canceled, and an ERROR result gives
                // Error. Otherwise the Result set earlier (Success, Warning or Error) is kept.
                case SMCurveState.END:
                    if (Status == CaStatus.Aborting || Status == CaStatus.Cancelling)
                    {
                        Result = CaResult.Canceled;
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        Result = CaResult.Error;
                    }

                    Logger.WriteInfo(this, "End result: ", Result);

                    Status = CaStatus.Finished;
                    break;

                default:
                    throw new Exception("Task execution error");
            }
        }

        private void ReadPBDT()
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            PBDTOpenPort();
        }

        /// <summary>
        /// Null, empty, or the index at the end all count as complete. For example, with 3
        /// parameters and PingSaveIndex 3 it returns true.
        /// </summary>
        private bool AreRequiredParameterCompleteRead()
        {
            return PingSaveReqParameters == null || PingSaveReqParameters.Length == 0 ||
                   PingSaveReqParameters.Length == PingSaveIndex;
        }

        /// <summary>
        /// Needs a non-empty PingSaveReqParameters. That holds here because the types were built
        /// from a non-empty Parameters list. Only parameter 0 is checked as the marker.
        /// </summary>
        private bool ReadRequiredParamAttributesIfNotExists()
        {
            // attributes not read yet -> read them
            if (PingSaveReqParameters[0].Quality == CaParameterQuality.NotRead)
            {
                State = SMCurveState.READPARAMATTRIBUTES;
                Logger.WriteInfo(this, "ReadParameterAttributes");
                Sequence_ReadParameterAttributes(null);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the parameter at PingSaveIndex and passes it the full retry budget from the
        /// arguments.
        /// </summary>
        private void ReadSequentialNextParameters()
        {
            Sequence_ReadParameter(null, PingSaveReqParameters, PingSaveIndex, PingSaveResParameters, _parameterReadOnBusyRetries);
        }

        /// <summary>
        /// For example, with 5 seconds and a last ping 6 seconds ago, this returns true.
        /// </summary>
        private bool IsPingForSequentialNeeded()
        {
            return PingSaveLastPingTime.AddSeconds(_pingSaveTimeInSec) < DateTime.Now;
        }

        private void ReadParameterEnumerationList()
        {
            Sequence_ReadParameterEnumerationList(null, ResponseReqParameters);
        }

        /// <summary>
        /// A null Parameters list counts as empty, so the parameter stage is skipped.
        /// </summary>
        private bool GetCountOfRequiredParameters()
        {
            var parameter = BinaryTransferRequestDataRead.Parameters ?? new string[0];
            return parameter.Length > 0;
        }

        /// <summary>
        /// A non-null array means the type sequence has already finished.
        /// </summary>
        private bool ReadRequiredParamTypesIfNotExists()
        {
            if (PingSaveReqParameters == null)
            {
                Logger.WriteInfo(this, "ReadParameterTypes");
                Sequence_ReadParameterTypes(null, BinaryTransferRequestDataRead.Parameters);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true once the offset has reached the raw data length, whether or not decoding
        /// succeeded, so the machine closes the port in both cases. Below that length it returns
        /// false.
        /// </summary>
        private bool IsDataReadComplete()
        {
            if (_readDataDeviceOffset >= ResponseData.Curve.RawData.Length)
            {
                ResponseData.Curve.Quality = CaCurveQuality.Unknown;

                Logger.WriteInfo(this, "start decomp. infos: RawBytes: {0}, CountDataPoints: {1}, DataType {2}, IsCompressed: {3}", 
                    ResponseData.Curve.RawData.Length, 
                    ResponseData.Curve.Count,
                    ResponseData.Curve.DataType,
                    ((CaCurve)ResponseData.Curve).UnCompressed == false
                    );

                Logger.WriteInfo(this, "Decode");


                // analyze data
                try
                {
                    // The int status is cast to EN_StreamDecodeStatus only for logging. A non-zero
                    // status is logged as an error, but Result still becomes Success.
                    int ret = ((CaCurve)ResponseData.Curve).ChangeDataTypeToDefault();

                    Logger.WriteInfo(this, "decomp status: " + (EN_StreamDecodeStatus)ret);

                    if (ret != 0)
                    {
                        Logger.WriteError(this, ResponseData, "decomp fails: " + (EN_StreamDecodeStatus)ret);
                    }

                    // Logs the decoded points. Exceptions it raises are caught inside it.
                    CurveDataDecompressed();

                    Logger.WriteInfo(this, "get status:       " + (EN_StreamDecodeStatus)ret);

                    Logger.WriteInfo(this, "end decompr.");

                    Logger.WriteInfo(this, "DecoratorReadSMCurve ReadData success");
                    Result = CaResult.Success;

                }
                catch (Exception e)
                {
                    Logger.WriteError(this, ResponseData, "decompr. exception: " + e.Message);
                    Result = CaResult.Error;

                    Logger.WriteInfo(this, "DecoratorReadSMCurve ReadData error");

                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes every decoded point to the log on one line. The custom format "0 " prints each
        /// value with no decimals and a trailing space.
        /// </summary>
        protected void CurveDataDecompressed()
        {
            try
            {
                var stringBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < ((CaCurve)ResponseData.Curve).Data.Length; i++)
                {
                    stringBuilder.Append(((CaCurve)ResponseData.Curve).Data[i].ToString("0 "));
                }
                Logger.WriteInfo(this, stringBuilder.ToString());

            }
            catch (Exception e)
            {
                Logger.WriteInfo(this, "trouble while printing decomp stream");
                Logger.WriteError(this, null, e.Message);
            }

        }


        /// <summary>
        /// Starts the machine by calling Execute directly, without waiting for the device.
        /// </summary>
        protected override void Prepare()
        {
            ProgressChange(2, "Prepare");
            Execute(SMCurveStateResult.NONE); // don't wait for device read
        }

        /// <summary>
        /// Requests device status through the bus task, as Ping does. Its answer re-enters Execute
        /// in GETSTATUS.
        /// </summary>
        protected override void GetStatus()
        {
            ProgressChange(4, "GetStatus");
            BusTask.GetStatus();
        }

        /// <summary>
        /// Called when entering OPENPORT and again on NOTREADY there.
        /// </summary>
        protected override void Actions()
        {
            // don't needed
        }

        #region Sequence_ReadParameterAttributes

        /// <summary>
        /// Resumable sequence. At position 0 it builds the attribute requests, sends them and
        /// yields. If WaitForResponse returns true, it pushes its locals and returns, and when
        /// resumed at position 1 it pops them in reverse order. If WaitForResponse returns false,
        /// it falls through to the response handling in the same call. A new local needs a matching
        /// push and pop.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterAttributes_Impl(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // Local variables of the sequence
            CaParameter[] reqParameters = null;
            int index = 0;
            string paraPath = null;
            bool isSnapped = false;

            ArrayList references = null;
            ReadDataObjectsResponse readPropertyAttributesResponse = null;
            bool retValue = false;
            string errMsg = null;
            object[] paraObj = null;


            if (context.ExecutionPosition != 0)
            {
                paraObj = ((object[])context.PopObject());
                errMsg = ((string)context.PopObject());
                retValue = ((bool)context.PopObject());
                readPropertyAttributesResponse = ((ReadDataObjectsResponse)context.PopObject());
                references = ((ArrayList)context.PopObject());
                isSnapped = ((bool)context.PopObject());
                paraPath = ((string)context.PopObject());
                index = ((int)context.PopObject());
                reqParameters = ((CaParameter[])context.PopObject());
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this,PingSaveReqParameters);
                // An empty list reports SUCCESS and marks the task Finished without sending a
                // request.
                if (PingSaveReqParameters.Length == 0)
                {
                    Logger.WriteInfo(this, "DecoratorReadSMCurve Sequence_ReadParameterAttributes count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    Status = CaStatus.Finished;
                    goto SequenceExit;
                }

                // report progress 

                ProgressChange(0, PingSaveReqParameters.Length, 81, 85, "Sequence_ReadParameterAttributes");

                // The client reference counts up across all attributes. For example, a float
                // parameter followed by a string parameter gives references 0 to 3 (Validity,
                // Label, Unit, DisplayFormat) and 4 to 5 (Validity, Label).
                // GetResponseParameterAttributes walks the response in this same order.
                references = new ArrayList(PingSaveReqParameters.Length * 4);	// 4 attributes

                reqParameters = PingSaveReqParameters;
                index = 0;
                for (int i = 0; i < reqParameters.Length; i++)
                {
                    paraPath = PingSaveReqParameters[i].Name;
                    // validate       
                    isSnapped = ValidateSnapped(BinaryTransferRequestDataRead.SnappedParameters, paraPath);
                    // validate2
                    if (isSnapped)
                    {
                        paraPath = (string)BinaryTransferRequestDataRead.SnappedParameters[paraPath];
                    }

                    references.Add(new DataReference(
                        new DataObjectReferenceValue(String.Format("{0}.{1}", paraPath, "Validity")), index++));
                    references.Add(new DataReference(
                        new DataObjectReferenceValue(String.Format("{0}.{1}", paraPath, "Label")), index++));
                    if (PingSaveReqParameters[i].IsFloat || PingSaveReqParameters[i].IsInteger)
                    {
                        references.Add(new DataReference(
                            new DataObjectReferenceValue(String.Format("{0}.{1}", paraPath, "Unit")), index++));
                        references.Add(new DataReference(
                            new DataObjectReferenceValue(String.Format("{0}.{1}", paraPath, "DisplayFormat")), index++));
                    }
                    Logger.WriteInfo(this, "DecoratorReadSMCurve ReadParameterAttributes request Parameter {0}, name: {1}", i, paraPath);
                }

                var references2 = (DataReference[])references.ToArray(typeof(DataReference));

                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier,
                 references2);

                context.Yield();

                if (context.WaitForResponse(1))
                {
                    goto SequenceEntry;
                }
                context.BreakAfterYield = true;
            }
            // (context.ExecutionPosition == 1)
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            readPropertyAttributesResponse = context.ExecutionResult.Result as ReadDataObjectsResponse;

            // Fills the attributes into the same CaParameter objects in place.
            retValue = GetResponseParameterAttributes(this, readPropertyAttributesResponse, ref reqParameters);

            if (!retValue)
            {
                // Starts with the response text and uses the response code instead when one
                // exists.
                errMsg = context.ExecutionResult.Result.ToString();
                if (context.ExecutionResult.Result != null && context.ExecutionResult.Result.ResponseCode != null)
                {
                    errMsg = context.ExecutionResult.Result.ResponseCode.ToString();
                }
                Logger.WriteError(this, ResponseData, "Sequence_ReadParameterAttributes error: " + errMsg);
                Execute(SMCurveStateResult.ERROR);
            }
            else
            {
                // Restarts the value reads at parameter 0 and resets the ping interval.
                PingSaveReqParameters = reqParameters;
                PingSaveIndex = 0;
                PingSaveResParameters = ResponseReqParameters;
                PingSaveLastPingTime = DateTime.Now;
            
                Execute(SMCurveStateResult.SUCCESS);
            }


            // SequenceExit ends the sequence. SequenceEntry saves the locals so the sequence can
            // resume at position 1.
            SequenceExit: ;

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            return;

            SequenceEntry:
            context.PushObject((reqParameters));
            context.PushObject((index));
            context.PushObject((paraPath));
            context.PushObject((isSnapped));
            context.PushObject((references));
            context.PushObject((readPropertyAttributesResponse));
            context.PushObject((retValue));
            context.PushObject((errMsg));
            context.PushObject((paraObj));
        }

        /// <summary>
        /// Entry point that the sequence framework calls. There are no input parameters to unpack
        /// here.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.SingleThreaded)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterAttributes_Proxy(SequenceContext context)
        {
            var parameters = context.SequenceParameters;
            Sequence_ReadParameterAttributes_Impl(context);
        }
        /// <summary>
        /// A null context starts a new root sequence, and a disposed context is rejected. The proxy
        /// then runs through CoRoutine.ExecuteSequence.
        /// </summary>
        protected void Sequence_ReadParameterAttributes(SequenceContext context)
        {
            SequenceFunction function = Sequence_ReadParameterAttributes_Proxy;

            // Create root sequence context.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                    "SequenceContext",
                    "Sequence execution is already finished and SequenceContext object is disposed. " +
                        "Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set sequence function.
            context.ContextInformation.SequenceFunction = function;

            // Sequence input parameters.
            var sequenceParameters = new object[] { };

            // Start sequence execution.
            CoRoutine.ExecuteSequence(context, sequenceParameters);

        }

        /// <summary>
        /// True only when the path is a key of the map and its mapped value does not start with
        /// "BO.". For example, "A" mapped to "X.Y" gives true, "A" mapped to "BO.Z" gives false,
        /// and an absent key gives false. A null mapped value throws NullReferenceException.
        /// </summary>
        protected bool ValidateSnapped(IDictionary snappedParameters, string parameterPath)
        {
            // validate       
            var snappedPrefix = "BO.";
            var isSnapped = false;
            if (snappedParameters.Contains(parameterPath))
            {
                var value = (string)snappedParameters[parameterPath];
                if (value.StartsWith(snappedPrefix) == false) isSnapped = true;
            }
            return isSnapped;
        }

        /// <summary>
        /// Reads the attributes back by walking a running index in the request's order, two or four
        /// per parameter. A value that cannot be converted falls back to a default, and the walk
        /// goes on. It returns false only when the whole response failed.
        /// </summary>
        protected static bool GetResponseParameterAttributes(object sender, ReadDataObjectsResponse response, ref CaParameter[] parameter)
        {
            if (response.IsSuccessful() == false)
            {
                Log.Error(null, MethodBase.GetCurrentMethod().Name, response.ResponseCode);
                return false;
            }

            var referenceIndex = 0;

            for (var i = 0; i < parameter.Length; i++)
            {
                Logger.Assert(sender, response.DataObjects[referenceIndex].ClientReference == referenceIndex, "Response: parameterattribute index incorrect!");

                // 1. attribute
                try
                {
                    // referenceIndex++ is evaluated before the indexer runs, so the walk stays
                    // aligned even if this access throws.
                    var obj = response.DataObjects[referenceIndex++];
                    // Validity true maps to Normal, false to Invalid (as in DecoratorReadRefCurve).
                    // A non-bool value throws and gives Unknown.
                    parameter[i].Quality = ((bool)obj.Value.BoxedValue == true) ? CaParameterQuality.Normal : CaParameterQuality.Invalid;
                }
                catch (Exception e)
                {
                    Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    parameter[i].Quality = CaParameterQuality.Unknown;	// not available
                }

                // 2. attribute
                Logger.Assert(sender, response.DataObjects[referenceIndex].ClientReference == referenceIndex, "Response: parameterattribute index incorrect!");
                try
                {
                    var obj = response.DataObjects[referenceIndex++];
                    // The as cast gives null rather than an exception when the value has another
                    // type.
                    parameter[i].Label = obj.Value as LocalizedStringValue;
                }
                catch (Exception e)
                {
                    Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    parameter[i].Label = new LocalizedStringValue();	// not available
                }

                // 3 and 4 only for integer/float parameters
                if (parameter[i].IsFloat || parameter[i].IsInteger)
                {
                    // 3. attribute
                    Logger.Assert(sender, response.DataObjects[referenceIndex].ClientReference == referenceIndex, "Response: parameterattribute index incorrect!");
                    try
                    {
                        var obj = response.DataObjects[referenceIndex++];
                        parameter[i].Unit = obj.Value as LocalizedStringValue;
                    }
                    catch (Exception e)
                    {
                        Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                        parameter[i].Unit = new LocalizedStringValue();
                    }
                    // 4. attribute
                    Logger.Assert(sender, response.DataObjects[referenceIndex].ClientReference == referenceIndex, "Response: parameterattribute index incorrect!");
                    try
                    {
                        var obj = response.DataObjects[referenceIndex++];
                        parameter[i].DisplayFormat = obj.Value as StringValue;
                    }
                    catch (Exception e)
                    {
                        Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                        parameter[i].DisplayFormat = new StringValue("error");
                    }
                }
                try
                {
                    Logger.WriteInfo(sender, "DecoratorReadSMCurve ReadParameterAttributes response Parameter {0}, name: {1}, type: {2}, Quality/validity: {3}",
                        i, parameter[i].Name, parameter[i].Quality, parameter[i].Type);
                }
                catch (Exception e)
                {
                    Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    Logger.WriteError(sender, null, "DecoratorReadSMCurve ReadParameterAttributes parameterindex: {0} exception: {1}", i, e.Message);
                }
            }
            return response.IsSuccessful();
        }

        #endregion

        #region Sequence_ReadParameterType

        /// <summary>
        /// One "Type" reference is sent per requested name, and the answers are matched by
        /// position. On success, the new CaParameter array becomes PingSaveReqParameters. That
        /// non-null array is what tells READPARAMTYPES to move on. Locals are saved across the
        /// yield in mirrored push and pop order.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterTypes_Impl(SequenceContext context, string[] reqParameters)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // Local variables of the sequence
            CaParameter[] parameter = null;
            int pi = 0;
            string paraPath = null;

            ArrayList references = null;
            ReadDataObjectsResponse response = null;
            Exception e1 = null;
            int ti = 0;

            Exception e2 = null;
            if (context.ExecutionPosition != 0)
            {
                e2 = ((Exception)context.PopObject());
                ti = ((int)context.PopObject());
                e1 = ((Exception)context.PopObject());
                response = ((ReadDataObjectsResponse)context.PopObject());
                references = ((ArrayList)context.PopObject());
                paraPath = ((string)context.PopObject());
                pi = ((int)context.PopObject());
                parameter = ((CaParameter[])context.PopObject());
                references = ((ArrayList)context.PopObject());
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this,reqParameters);
                // As in the attribute sequence, an empty list reports SUCCESS and marks the task
                // Finished.
                if (reqParameters.Length == 0)
                {
                    Logger.WriteInfo(this, "DecoratorReadSMCurve Sequence_ReadParameterAttributes count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    Status = CaStatus.Finished;
                    goto SequenceExit;
                }

                // report progress 
                ProgressChange(0, reqParameters.Length, 80, 81, "Sequence_ReadParameterTypes");

                references = new ArrayList(reqParameters.Length * 3);

                parameter = new CaParameter[reqParameters.Length];
                pi = 0;
                for (ti = 0; ti < reqParameters.Length; ti++)
                {
                    paraPath = reqParameters[ti];

                    parameter[ti] = new CaParameter(paraPath);

                    references.Add(new DataReference(
                        new DataObjectReferenceValue(String.Format("{0}.{1}", paraPath, "Type")), pi++));
                }
                var references2 = (DataReference[])references.ToArray(typeof(DataReference));

                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier,
                 references2);

                context.Yield();

                if (context.WaitForResponse(1))
                {
                    goto SequenceEntry;
                }
                context.BreakAfterYield = true;
            }
            // (context.ExecutionPosition == 1)
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            response = context.ExecutionResult.Result as ReadDataObjectsResponse;

            if (context.ExecutionResult.Result.IsSuccessful() == false)
            {
                try
                {
                    // ResponseCode can be null. The resulting exception is caught and a generic
                    // error is logged.
                    Logger.WriteError(this, ResponseData, "Sequence_ReadParameterTypes error: " + context.ExecutionResult.Result.ResponseCode.Message);
                }
                catch (Exception e)
                {
                    e2 = e;
                    Log.Error(this, MethodBase.GetCurrentMethod().Name, e2);
                    Logger.WriteError(this, ResponseData, "Sequence_ReadParameterTypes fatal error.");
                }
                Execute(SMCurveStateResult.ERROR);
            }
            else
            {
                for (ti = 0; ti < parameter.Length; ti++)
                {
                    // A failed type read is logged and reported as ERROR, and the sequence then
                    // ends without running the success path below.
                    try
                    {
                        parameter[ti].Type = response.DataObjects[ti].Value;
                    }
                    catch (Exception e)
                    {
                        e1 = e;
                        Log.Error(this, MethodBase.GetCurrentMethod().Name, e1);
                        Logger.WriteError(this, ResponseData, "Parameter: {0} has no type! {1}", parameter[ti].Name, e1.Message);
                        Execute(SMCurveStateResult.ERROR);
                        goto SequenceExit;
                    }
                }
                // PingSaveIndex is not reset here. The attribute sequence resets it before any
                // value is read.
                PingSaveReqParameters = parameter;
                PingSaveResParameters = ResponseReqParameters;

                Execute(SMCurveStateResult.SUCCESS);
            }

            SequenceExit: ;

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            return;

            SequenceEntry:
            context.PushObject((references));
            context.PushObject((parameter));
            context.PushObject((pi));
            context.PushObject((paraPath));
            context.PushObject((references));
            context.PushObject((response));
            context.PushObject((e1));
            context.PushObject((ti));
            context.PushObject((e2));

            // Store sequence parameters to the context.
            context.SequenceParameters[0] = reqParameters;
        }

        /// <summary>
        /// Unpacks the stored parameters and runs Impl, both on the first run and on resumption.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.SingleThreaded)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterTypes_Proxy(SequenceContext context)
        {
            var parameters = context.SequenceParameters;
            Sequence_ReadParameterTypes_Impl(context, (string[])parameters[0]);
        }
        protected void Sequence_ReadParameterTypes(SequenceContext context, string[] reqParameters)
        {
            // Sequence function to be run
            SequenceFunction function = Sequence_ReadParameterTypes_Proxy;

            // Create root sequence context.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                    "SequenceContext",
                    "Sequence execution is already finished and SequenceContext object is disposed. " +
                        "Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set sequence function.
            context.ContextInformation.SequenceFunction = function;

            // Sequence input parameters.
            var sequenceParameters = new object[] { reqParameters };

            // Start sequence execution.
            CoRoutine.ExecuteSequence(context, sequenceParameters);

        }
        #endregion

        #region Sequence_ReadParameterEnumerationList

        [SequenceImplementationFound(SequenceSynchronizationType.SingleThreaded)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterEnumerationList_Proxy(SequenceContext context)
        {
            var parameters = context.SequenceParameters;
            Sequence_ReadParameterEnumerationList_Impl(context, (Hashtable)parameters[0]);
        }
        /// <summary>
        /// Starts the enumeration-list sequence with the result table as its single input.
        /// </summary>
        protected void Sequence_ReadParameterEnumerationList(SequenceContext context, Hashtable reqParameters)
        {
            // Sequence function to be run
            SequenceFunction function = Sequence_ReadParameterEnumerationList_Proxy;

            // Create root sequence context.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                    "SequenceContext",
                    "Sequence execution is already finished and SequenceContext object is disposed. " +
                        "Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set sequence function.
            context.ContextInformation.SequenceFunction = function;

            // Sequence input parameters.
            var sequenceParameters = new object[] { reqParameters };

            // Start sequence execution.
            CoRoutine.ExecuteSequence(context, sequenceParameters);

        }
        #endregion

        #region Sequence_ReadParameter

        /// <summary>
        /// Reads one parameter value. On success it stores the value, records it in the result
        /// table, advances PingSaveIndex and re-enters with SUCCESS. On failure it goes to the
        /// retry path while Status is Running, and otherwise reports ERROR. When cancelling, that
        /// ERROR meets the Cancelling check in READPARAMVALUES and ends as Canceled.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameter_Impl(SequenceContext context, CaParameter[] reqParameters, int index, Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // Local variables of the sequence
            string paraPath = null;
            bool isSnapped = false;


            DataReference[] references = null;
            ReadDataObjectsResponse response = null;
            Exception exception = null;
            string errMsg = null;
            object[] paraObj = null;

            if (context.ExecutionPosition != 0)
            {
                paraObj = ((object[])context.PopObject());
                exception = ((Exception)context.PopObject());
                errMsg = ((string)context.PopObject());
                response = ((ReadDataObjectsResponse)context.PopObject());
                references = ((DataReference[])context.PopObject());
                isSnapped = ((bool)context.PopObject());
                paraPath = ((string)context.PopObject());
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this,reqParameters);
                // report progress 
                ProgressChange(index, reqParameters.Length, 86, 99, "ReadParameter");

                // There is no bounds check here. Callers read only while
                // AreRequiredParameterCompleteRead is false, which keeps index below Length.
                paraPath = reqParameters[index].Name;
                // validate       
                isSnapped = ValidateSnapped(BinaryTransferRequestDataRead.SnappedParameters, paraPath);
                // validate2
                if (isSnapped)
                {
                    paraPath = (string)BinaryTransferRequestDataRead.SnappedParameters[paraPath];
                }
                references = new DataReference[1];

                Logger.WriteInfo(this, "DecoratorReadSMCurve ReadParameter request Parameter value: {0} name: {1}", index, paraPath);

                // The client reference is the parameter's index in the array.
                references[0] = new DataReference(
                    new DataObjectReferenceValue(String.Format("{0}", paraPath)), index);

                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier,
                    references);

                context.Yield();

                if (context.WaitForResponse(1))
                {
                    goto SequenceEntry;
                }
                context.BreakAfterYield = true;
            }
            // (context.ExecutionPosition == 1)
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            response = context.ExecutionResult.Result as ReadDataObjectsResponse;

            if (response.IsSuccessful() == true)
            {

                reqParameters[index].Value = response.DataObjects[0].Value;

                WriteParameter2Log(index, isSnapped, reqParameters);

                // For a duplicate name the first entry is kept. For example, ["A","A"] reads both
                // values but the table holds only one "A".
                if (resultParameters.ContainsKey(reqParameters[index].Name) == false)
                    resultParameters.Add(reqParameters[index].Name, reqParameters[index]);

                PingSaveIndex = index + 1;
                PingSaveReqParameters = reqParameters;
                PingSaveResParameters = resultParameters;

                Execute(SMCurveStateResult.SUCCESS);
            }
            else
            {
                // Kept as a fallback if reading the response text throws.
                errMsg = "failed to read exception";
                try
                {
                    errMsg = context.ExecutionResult.Result.ToString();
                    if (errMsg.Length > 0) errMsg += ", ";
                    errMsg += response.ResponseCode.Message;
                }
                catch (Exception e)
                {
                    exception = e;
                    Log.Error(this, "errmsg= " + errMsg, exception);
                }
                if (Status == CaStatus.Running)
                {
                    ReadParameterRetry(reqParameters, index, resultParameters, errMsg, parameterReadOnBusyRetries);
                }
                else
                {
                    Execute(SMCurveStateResult.ERROR);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            return;

            SequenceEntry:
            context.PushObject((paraPath));
            context.PushObject((isSnapped));
            context.PushObject((references));
            context.PushObject((response));
            context.PushObject((errMsg));
            context.PushObject((exception));
            context.PushObject((paraObj));

            // Store sequence parameters to the context.
            context.SequenceParameters[0] = reqParameters;
            context.SequenceParameters[1] = (index);
            context.SequenceParameters[2] = resultParameters;
            context.SequenceParameters[3] = (parameterReadOnBusyRetries);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.SingleThreaded)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameter_Proxy(SequenceContext context)
        {
            var parameters = context.SequenceParameters;
            Sequence_ReadParameter_Impl(context, (CaParameter[])parameters[0], (int)parameters[1], (Hashtable)parameters[2], (uint)parameters[3]);
        }
        protected void Sequence_ReadParameter(SequenceContext context, CaParameter[] reqParameters, int index, Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            // Sequence function to be run
            SequenceFunction function = Sequence_ReadParameter_Proxy;

            // Create root sequence context.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                    "SequenceContext",
                    "Sequence execution is already finished and SequenceContext object is disposed. " +
                        "Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set sequence function.
            context.ContextInformation.SequenceFunction = function;

            // Sequence input parameters.
            var sequenceParameters = new object[] { reqParameters, index, resultParameters, parameterReadOnBusyRetries };

            // Start sequence execution.
            CoRoutine.ExecuteSequence(context, sequenceParameters);

        }

        /// <summary>
        /// With budget left, it waits and then retries with one less. With none left, the parameter
        /// is skipped, Result becomes Warning and reading goes on with SUCCESS. For example, with 2
        /// retries there are 3 attempts in all. A skipped parameter is not added to the result
        /// table.
        /// </summary>
        private void ReadParameterRetry(CaParameter[] reqParameters, int index, Hashtable resultParameters, string currErrMsg, 
            uint parameterReadOnBusyRetries)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);

            if (parameterReadOnBusyRetries > 0)
            {
                Sequence_ReadParameterRetryDelay(null, reqParameters, index, resultParameters, --parameterReadOnBusyRetries);
            }
            else
            {
                reqParameters[index].Quality = CaParameterQuality.Normal;
                Result = CaResult.Warning;

                Logger.WriteError(this, ResponseData, "Sequence_ReadParameter error: " + currErrMsg);
                    
                PingSaveIndex = index + 1;
                PingSaveReqParameters = reqParameters;
                PingSaveResParameters = resultParameters;

                Execute(SMCurveStateResult.SUCCESS); // yes success !
            }
        }

        /// <summary>
        /// Waits _parameterReadOnBusyRetryDelayMS through the service environment, then retries the
        /// read in a child context. The retry happens only if the delay succeeded and the task is
        /// still Running; otherwise the result is ERROR.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterRetryDelay_Impl(SequenceContext context, CaParameter[] reqParameters, int index, Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // Local variables of the sequence
            TimeSpan delay = TimeSpan.Zero;

            if (context.ExecutionPosition != 0)
            {
                delay = ((TimeSpan)context.PopObject());
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                delay = TimeSpan.FromMilliseconds(_parameterReadOnBusyRetryDelayMS);
                ParentCaJob.RequestData.ServiceEnvironment.DelayRequest(context.RequestIdentifier, delay);

                context.Yield();

                if (context.WaitForResponse(1))
                {
                    goto SequenceEntry;
                }
                context.BreakAfterYield = true;
            }
            // (context.ExecutionPosition == 1)
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            if (context.ExecutionResult.Result.IsSuccessful() && Status == CaStatus.Running)
            {
                Sequence_ReadParameter(context.NewChild(), reqParameters, index, resultParameters, parameterReadOnBusyRetries);
            }
            else
            {
                Execute(SMCurveStateResult.ERROR);
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            return;

            SequenceEntry:
            context.PushObject((delay));

            // Store sequence parameters to the context.
            context.SequenceParameters[0] = reqParameters;
            context.SequenceParameters[1] = (index);
            context.SequenceParameters[2] = resultParameters;
            context.SequenceParameters[3] = (parameterReadOnBusyRetries);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.SingleThreaded)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterRetryDelay_Proxy(SequenceContext context)
        {
            var parameters = context.SequenceParameters;
            Sequence_ReadParameterRetryDelay_Impl(context, (CaParameter[])parameters[0], (int)parameters[1], (Hashtable)parameters[2],
                (uint)parameters[3]);
        }
        private void Sequence_ReadParameterRetryDelay(SequenceContext context, CaParameter[] reqParameters, int index, Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            // Sequence function to be run
            SequenceFunction function = Sequence_ReadParameterRetryDelay_Proxy;

            // Create root sequence context.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                    "SequenceContext",
                    "Sequence execution is already finished and SequenceContext object is disposed. " +
                        "Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set sequence function.
            context.ContextInformation.SequenceFunction = function;

            // Sequence input parameters.
            var sequenceParameters = new object[] { reqParameters, index, resultParameters, parameterReadOnBusyRetries };

            // Start sequence execution.
            CoRoutine.ExecuteSequence(context, sequenceParameters);

        }

        /// <summary>
        /// Logs one fixed-width line per parameter. The type column is the fifth dot-separated
        /// segment of the type text, so "a.b.c.d.e" gives "e". Any exception, such as fewer than
        /// five segments, is caught and logged as an invalid parameter.
        /// </summary>
        protected void WriteParameter2Log(int index, bool isSnapped, CaParameter[] reqParameters)
        {
            try
            {
                var p = reqParameters[index];
                var display = p.IsInteger || p.IsFloat ? String.Format(", {0}", p.DisplayFormat) : String.Empty;
                var unit = p.IsInteger || p.IsFloat ? ((CoDIAValue)p.Unit).ToString() : String.Empty;
                var type = p.Type.ToString().Split('.')[4];

                var path = isSnapped ? (string)BinaryTransferRequestDataRead.SnappedParameters[p.Name] : p.Name;
                // Column widths are left-aligned: 34 for the path, 32 for the label, 11 for the
                // quality and 10 for the type.
                var logMsg = string.Format("{0,-34} [{1, -32}, {2,-11}, {3,-10}{4}] = {5}{6}.", path, p.Label, p.Quality, type, display,
                    p.Value, unit);
                Logger.WriteInfo(this, logMsg);
            }
            catch (Exception e)
            {
                Log.Error(this, MethodBase.GetCurrentMethod().Name, e);
                var paraPath = "ParamNameError";
                if (reqParameters.Length > index)
                {
                    paraPath = reqParameters[index].Name;
                }
                Logger.WriteError(this, ResponseData, "DecoratorReadSMCurve ReadParameter response Parameter: {0} name: {1} invalid!", index, paraPath);
            }
        }

        #endregion
        /// <summary>
        /// Only successful notifications report progress, with the progress counted out of 100.
        /// </summary>
        private void DecoratorReadSMCurve_BlockDataProgressNotificationEvent(CoDIAException result, uint progress)
        {
            if (result.IsSuccess())
            {
                ProgressChange((int)(progress), 100, 86, 99, "ReadParameterBlockData");
            }
        }

        /// <summary>
        /// Only the status changes here. The machine reacts the next time Execute runs.
        /// </summary>
        private void DecoratorReadSMCurve_BlockDataAbortNotificationEvent(CoDIAException result, BlockDataTransferHandle handle)
        {
            Status = CaStatus.Cancelling;
        }

        /// <summary>
        /// Unsubscribes the same handlers that the constructor attached, then releases the tables
        /// before disposing the base.
        /// </summary>
        public override void Dispose()
        {
            DetachOnPrepareAndGetStatusFinishedEvent();

            ResponseReqParameters = null;
            ResponseNeededParameters = null;
            PingSaveResParameters = null;

            if (ParentCaJob.RequestData != null && ParentCaJob.RequestData.ServiceEnvironment != null && ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient != null)
            {
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataProgressNotificationEvent -= DecoratorReadSMCurve_BlockDataProgressNotificationEvent;
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataAbortNotificationEvent -= DecoratorReadSMCurve_BlockDataAbortNotificationEvent;
            }

            base.Dispose();
        }
    }
}
