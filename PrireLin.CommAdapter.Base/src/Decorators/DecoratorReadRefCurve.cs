/*
 * Reads curve data in chunks through a state machine and, when the request's item id is 6, then
 * reads a list of named parameters with their types, attributes and values. Execute is the hub:
 * each step sets State and starts an asynchronous operation, and the completion of that operation
 * calls Execute again with a SMCurveStateResult that picks the next step. The port, prepare and
 * data steps are virtual hooks for derived classes. Parameter reads run as coroutine sequences
 * against the data access server. The pingSave fields carry the parameter list, the next index and
 * the result table between these callbacks, and Dispose detaches the handlers the constructor
 * attaches.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.DataAccess;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Helper;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.Implementations;
using PrireLin.Services.Implementations.Clients;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using DataAccessClientData = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Protocol abstract class for DecoratorReadRefCurve. These protocols can read curve refereces only, 
    /// values are compressed.
    /// To open and close the specific database needs a derived class.
    /// </summary>
    public partial class DecoratorReadRefCurve : TransactionDecorator, IDisposable
    {
        #region protected members
        /// <summary>
        /// The default of five seconds is replaced in the constructor by the
        /// "pingAtFollowUpTransferSec" argument. IsPingForSequentialNeeded uses it as the longest
        /// gap allowed between pings while parameter values are read one at a time.
        /// </summary>
        protected readonly int pingSaveTimeInSec = 5;
        /// <summary>
        /// Set by Ping and by a successful attribute read. With pingSaveTimeInSec 5 and a last ping
        /// at time t, a value read due at t + 6 s is preceded by a Ping, while one due at t + 3 s
        /// is sent at once.
        /// </summary>
        protected DateTime pingSaveLastPingTime;
        /// <summary>
        /// The parameter list is built by the type read and then filled in by the attribute and
        /// value reads. Null means the types have not been read yet, which is the condition
        /// ReadRequiredParamTypesIfNotExists checks.
        /// </summary>
        protected CaParameter[] pingSaveReqParameters;
        /// <summary>
        /// Index of the next parameter whose value is read. A successful read and exhausted retries
        /// both advance it by one. AreRequiredParameterCompleteRead treats it reaching the list
        /// length as done.
        /// </summary>
        protected int pingSaveIndex;
        /// <summary>
        /// Result table keyed by parameter name. The sequences point it at ResponseReqParameters,
        /// so values added through it land in the table that READENUM publishes.
        /// </summary>
        protected Hashtable pingSaveResParameters;
        /// <summary>
        /// Set by Ping and cleared in the NONE step. In GETSTATUS, a plain success result while it
        /// is set throws instead of moving on to OPENPORT.
        /// </summary>
        protected bool getStatusAsTimeOutDelayBool;
        /// <summary>
        /// Offset handed to ReadData while the READDATA loop runs. IsDataReadComplete ends the loop
        /// once this value reaches the length of the curve's raw data.
        /// </summary>
        protected ushort internalReadDataOffset;
        #endregion

        /// <summary>request data read parameter</summary>
        public new CaBinaryTransferPropertySetReadRefData RequestData
        {
            // Casts the base request data, so this getter throws InvalidCastException unless the
            // request is a CaBinaryTransferPropertySetReadRefData.
            get { return (CaBinaryTransferPropertySetReadRefData)base.RequestData; }
        }

        /// <summary>response data property</summary>
        /// <value>The response data.</value>
        public new CaBinaryTransferResultDataReadRefData ResponseData
        {
            // Same cast rule for the response. The setter stores through the base property, so the
            // base and typed views always hold the same object.
            get { return (CaBinaryTransferResultDataReadRefData)base.ResponseData; }
            set { base.ResponseData = value; }
        }

        /// <summary>
        /// Wait between read retries, taken from the "parameterReadOnBusyRetryDelayMS" argument and
        /// turned into a TimeSpan by Sequence_ReadParameterRetryDelay_Impl.
        /// </summary>
        private uint parameterReadOnBusyRetryDelayMS = 0;
        /// <summary>
        /// Extra read attempts per parameter after a failed value read. Each retry passes the count
        /// minus one, so a value of 2 allows up to three reads of one parameter.
        /// </summary>
        private uint parameterReadOnBusyRetries = 0;
        /// <summary>
        /// True when the "parameterBlockDataTransfer" argument is present. READPARAMVALUES then
        /// calls PBDTOpenPort through ReadPBDT instead of reading values one by one.
        /// </summary>
        protected bool parameterOrientedBBDTIsActivated = false;

        #region private members
        /// <summary>
        /// The job request, cast once in the constructor. It supplies the arguments, the requested
        /// parameter names and the snapped-name map used by the parameter reads.
        /// </summary>
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;
        /// <summary>
        /// Collects the read parameter values by name. READENUM hands it to the job response, and
        /// Dispose sets it to null.
        /// </summary>
        protected Hashtable ResponseReqParameters = new Hashtable();
        protected Hashtable ResponseNeededParameters = new Hashtable();
        #endregion

        /// <summary>
        /// constructor for abstract class DecoratorReadRefCurve
        /// </summary>
        /// <param name="task"></param>
        public DecoratorReadRefCurve(ICaTaskBus task)
            : base(task)
        {
            // This cast throws if the job's request data is not a CaBinaryTransferRequestDataRead.
            // Every later step reads its arguments and parameter names from this field.
            BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead)ParentCaJob.RequestData.RequestData;
            AttachOnPrepareAndGetStatusFinishedEvent();
            Status = CaStatus.Initialized;
            // The response is created before the arguments are read because each CaArguments call
            // below receives it.
            ResponseData = new CaBinaryTransferResultDataReadRefData(RequestData.ItemId, new CaCurve());
            // Overwrites the initializer of the readonly field, which the language permits only
            // inside a constructor.
            pingSaveTimeInSec = CaArguments.GetCommand(ResponseData, BinaryTransferRequestDataRead.Arguments, "pingAtFollowUpTransferSec");
            parameterReadOnBusyRetryDelayMS = CaArguments.GetUInt32Value(ResponseData, BinaryTransferRequestDataRead.Arguments, "parameterReadOnBusyRetryDelayMS");
            parameterReadOnBusyRetries = CaArguments.GetUInt32Value(ResponseData, BinaryTransferRequestDataRead.Arguments, "parameterReadOnBusyRetries");
            parameterOrientedBBDTIsActivated = CaArguments.ExistArgument(ResponseData, BinaryTransferRequestDataRead.Arguments, "parameterBlockDataTransfer");
            // The block data handlers are attached only when the service environment has the
            // client. Dispose applies the same null check when it detaches them.
            if (ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient != null)
            {
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataProgressNotificationEvent += new CaParameterBlockDataTransferClient.BlockDataProgressNotificationDelegate(DecoratorReadRefCurve_BlockDataProgressNotificationEvent);
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataAbortNotificationEvent += new CaParameterBlockDataTransferClient.BlockDataAbortNotificationDelegate(DecoratorReadRefCurve_BlockDataAbortNotificationEvent);
            }

            // get external dlls
            bool isExternalDLL = CaCurveInvoke.ExistsEHStreamDecoderFacade;
            if (!isExternalDLL)
            {
                // no external binaries for curve compression: logged, the curve is read uncompressed
                String errorMessage = String.Format("{0} or {1} doesn't exist, uncompressed curvedata transfer is possible.", "EHStreamDecoderFacade.dll", "EH_StreamDecoder.dll");
                Logger.WriteError(this, null, errorMessage);
            }

        }

        #region protected methods

        /// <summary>service method open internal database</summary>
        protected virtual void PBDTOpenPort()
        {
            // The base versions of these hooks only log an error and never call Execute. A state
            // that waits on one of them therefore stays where it is unless a derived class
            // overrides the hook.
            Logger.WriteError(this, this.ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>service method prepare call</summary>
        protected virtual void PrepareCall()
        {
            // PrepareCall is called from the NONE step. The PREPARE step then reads the result
            // that Execute is next called with.
            Logger.WriteError(this, this.ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>service method read data</summary>
        /// <param name="readDataDeviceOffset"></param>
        protected virtual void ReadData(ushort readDataDeviceOffset) // current data offset for internal data base
        {
            // The offset lets an override continue where the previous chunk ended. The first call
            // from OPENPORT gets 0, and every later call from READDATA gets
            // internalReadDataOffset.
            Logger.WriteError(this, this.ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>service method close internal database</summary>
        protected virtual void ClosePort()
        {
            // Execute calls ClosePort again each time CLOSEPORT receives NOTREADY. An override can
            // therefore answer NOTREADY to have the close attempted again.
            Logger.WriteError(this, this.ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>service method ping (save the system)</summary>
        protected virtual void Ping()
        {
            // Ping resets the timer and re-enters Execute synchronously with SUCCESS in the
            // current state. Callers set State first, so Ping serves as a step into that state
            // rather than a device call.
            pingSaveLastPingTime = DateTime.Now; // ping satisfied
            getStatusAsTimeOutDelayBool = true;
            Logger.WriteInfo(this, "Ping");
            Execute(SMCurveStateResult.SUCCESS);
        }

        #endregion

        #region override transaction decorator methods

        /// <summary>Executes the next step of the read state machine</summary>
        /// <param name="smResult"></param>
        protected override void Execute(SMCurveStateResult smResult)
        {
            // Each branch either starts an asynchronous step whose completion calls Execute again,
            // or changes State and calls Execute recursively. The recursion stops in END, which
            // sets Status to Finished.
            Logger.WriteInfo(this, "SMCurve.Execute smstate: {0}, smResult: {1}", State, smResult);
            // An abort forces END from any state, so no port close runs on that path.
            if (Status == CaStatus.Aborting)
                State = SMCurveState.END;
            // An error already stored in the response finishes at once with Result Error, before
            // the switch. END's cancel and result handling is skipped on this path.
            if (ResponseData != null && ResponseData.Error != null && !ResponseData.Error.IsSuccess())
            {
                Result = CaResult.Error;
                Logger.WriteInfo(this, "Execute first chance end result:" + Result);
                Status = CaStatus.Finished;
                return;
            }
            switch (State)
            {
                // Start state. PREPARE returns here on NOTREADY and GETSTATUS returns here on
                // NONE, so preparation starts over.
                case SMCurveState.NONE:
                    getStatusAsTimeOutDelayBool = false;
                    State = SMCurveState.PREPARE;
                    // external caller task
                    PrepareCall();
                    break;
                // Evaluates the result of PrepareCall. Cancelling and ERROR go to END, NOTREADY
                // retries preparation, and any other result asks for status.
                case SMCurveState.PREPARE:
                    // external call getstatus
                    // witch is abortet call close port
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        // NOTREADY goes back to NONE through recursive Execute, so PrepareCall
                        // runs again at once with no delay between attempts.
                        State = SMCurveState.NONE;
                        Execute(smResult);
                    }
                    else
                    {
                        State = SMCurveState.GETSTATUS;
                        GetStatus();
                    }
                    break;
                // Evaluates the status answer. NONE restarts preparation, NOTREADY asks again, and
                // a success result opens the port unless Ping's flag is set.
                case SMCurveState.GETSTATUS:
                    // update the caller
                    // witch is abortet call close port
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (smResult == SMCurveStateResult.NONE)
                    {
                        State = SMCurveState.NONE;
                        Execute(smResult);
                    }
                    else if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        // NOTREADY repeats the status query in the same state, once for each such
                        // result.
                        State = SMCurveState.GETSTATUS;
                        GetStatus();
                    }
                    else if (getStatusAsTimeOutDelayBool)
                    {
                        State = SMCurveState.END;
                        throw new Exception("no correct state");
                    }
                    else
                    {
                        // Actions is empty in this class, so OPENPORT is left only when Execute is
                        // called again from outside this step.
                        State = SMCurveState.OPENPORT;
                        Actions();
                    }
                    break;
                // Cancelling and ERROR both go to CLOSEPORT with Result Error. Sending NOTREADY
                // into CLOSEPORT is what triggers the ClosePort call.
                case SMCurveState.OPENPORT:
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        State = SMCurveState.OPENPORT;
                        Actions(); // try to open port
                    }
                    else
                    {
                        State = SMCurveState.READDATA;
                        // loop for all data offsets                    
                        ReadData(0);
                    }
                    break;
                // Cancelling, ERROR and NONE all go to CLOSEPORT. Only cancelling leaves Result
                // unchanged, so END later reports it as Canceled.
                case SMCurveState.READDATA:
                    // response curve 
                    // read data could be unsuccessful (errorresult) fatal or only closeport with an errormessage is needed
                    // set State = SMCurveState.CLOSEPORT - not Execute(smResult) !
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (smResult == SMCurveStateResult.NONE)
                    {
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (!IsDataReadComplete())
                    {
                        State = SMCurveState.READDATA;
                        ReadData(internalReadDataOffset);
                    }
                    else
                    {
                        State = SMCurveState.CLOSEPORT;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    break;
                // Evaluates the close. ERROR ends with an error, NOTREADY calls ClosePort again,
                // and any other result counts as a completed close.
                case SMCurveState.CLOSEPORT:
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        State = SMCurveState.CLOSEPORT;
                        ClosePort();
                    }
                    else
                    {
                        //close port successfull
                        if (RequestData.ItemId != 6)
                        {
                            State = SMCurveState.END;
                            Execute(SMCurveStateResult.NONE);
                        }
                        else
                        {
                            // if no parameter exists - goto end
                            if (!GetCountOfRequiredParameters())
                            {
                                State = SMCurveState.END;
                                Execute(SMCurveStateResult.NONE);
                            }
                            else
                            {
                                // go on to read parameter
                                if (Result == CaResult.Error)
                                    Result = CaResult.Warning;
                                State = SMCurveState.READPARAMTYPES;
                                // Ping re-enters Execute in READPARAMTYPES with SUCCESS, and that
                                // call starts the type read.
                                Ping(); // if client set all parameters, should be get the right parameter without failure, otherwise client should be use ping 
                            }
                        }
                    }
                    break;
                case SMCurveState.READPARAMTYPES:  // state: type of all required parameters
                    // this protocols reads only one cycle
                    // create the request paramenter list
                    // ckeck/request the type
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (ReadRequiredParamTypesIfNotExists())
                    {
                    }
                    else
                    {
                        // type info is present
                        State = SMCurveState.READPARAMATTRIBUTES;
                        // Types are present, so the state moves on to attributes in the same call.
                        Execute(SMCurveStateResult.SUCCESS);
                    }
                    break;
                case SMCurveState.READPARAMATTRIBUTES:  // state: quality of all required parameters
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (ReadRequiredParamAttributesIfNotExists())
                    {
                    }
                    else
                    {
                        // quality info is present
                        // start sequence read parameter definition
                        State = SMCurveState.READPARAMVALUES;
                        Logger.WriteInfo(this, "ReadParameter");
                        // Ping enters READPARAMVALUES with SUCCESS and also restarts the ping
                        // timer before the first value read.
                        Ping(); // state not for waiting!!!
                    }
                    break;
                case SMCurveState.READPARAMVALUES:  // state: read values all required parameters
                    if (Status == CaStatus.Cancelling)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (smResult == SMCurveStateResult.NONE)
                    {
                        State = SMCurveState.END;
                        // write error
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else
                    {
                        // True also for a null or empty list, so that case goes straight to the
                        // enumeration step.
                        if (AreRequiredParameterCompleteRead())
                        {
                            State = SMCurveState.READENUM;
                            ReadParameterEnumerationList();
                        }
                        else
                        {
                            if (!parameterOrientedBBDTIsActivated)
                            {
                                // Lets the value reads interleave with pings. When more than
                                // pingSaveTimeInSec has passed since the last ping, a Ping runs
                                // first. It re-enters this state and the next call reads the
                                // value.
                                if (IsPingForSequentialNeeded())
                                {
                                    State = SMCurveState.READPARAMVALUES;
                                    Ping();
                                }
                                else
                                {
                                    State = SMCurveState.READPARAMVALUES;
                                    ReadSequentialNextParameters();
                                }
                            }
                            else
                            {
                                State = SMCurveState.READPARAMVALUES;
                                // Block data mode defers to PBDTOpenPort. That hook must later
                                // call Execute for this state to be evaluated again.
                                ReadPBDT(); // subclass
                            }
                        }
                    }
                    break;
                case SMCurveState.READENUM:  // state: read parameter enum of all required parameters
                    ((CaBinaryTransferResponseDataRead)ParentCaJob.ResponseData).Parameters = ResponseReqParameters;
                    Logger.WriteInfo(this, "DecoratorReadRefCurve ReadParameter RP3 all param complete - end");
                    State = SMCurveState.END;
                    Execute(SMCurveStateResult.SUCCESS);
                    break;
                case SMCurveState.END:  // end of protocol
                    // Cancelling or aborting sets Canceled ahead of any error result. Otherwise
                    // Result changes only on ERROR, so an earlier Warning or Success is kept.
                    if (Status == CaStatus.Aborting || Status == CaStatus.Cancelling)
                        Result = CaResult.Canceled;
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        Result = CaResult.Error;
                    }
                    Logger.WriteInfo(this, "End result: " + Result);
                    Status = CaStatus.Finished;
                    break;
                default:
                    // Any State value not handled above throws here.
                    throw new Exception("Task execution error");
            }
        }

        private void ReadPBDT()
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            PBDTOpenPort();
        }

        /// <summary>
        /// True for a null or empty list, or when the index equals the length. With three
        /// parameters, reading is done once pingSaveIndex reaches 3.
        /// </summary>
        private bool AreRequiredParameterCompleteRead()
        {
            return ((pingSaveReqParameters == null) || (pingSaveReqParameters.Length == 0) || (pingSaveReqParameters.Length == pingSaveIndex));
        }

        private bool ReadRequiredParamAttributesIfNotExists()
        {
            // EMPTY on the first entry means the attributes were not read yet. The attribute
            // sequence is started and true is returned, so the caller waits.
            if (pingSaveReqParameters[0].Quality == CaParameterQuality.EMPTY)  // quality is EMPTY
            {
                State = SMCurveState.READPARAMATTRIBUTES;
                Logger.WriteInfo(this, "ReadParameterAttributes");
                Sequence_ReadParameterAttributes(null);
                return true;
            }
            return false;
        }

        private void ReadSequentialNextParameters()
        {
            // Every parameter starts with the full configured retry count, because the field is
            // passed and not the count left from an earlier parameter.
            Sequence_ReadParameter(null, pingSaveReqParameters, pingSaveIndex, pingSaveResParameters, parameterReadOnBusyRetries);
        }

        private bool IsPingForSequentialNeeded()
        {
            // Example: with the last ping at t and a setting of 5, this is true from t + 5 s
            // onward.
            return pingSaveLastPingTime.AddSeconds(pingSaveTimeInSec) < DateTime.Now;
        }

        private void ReadParameterEnumerationList()
        {
            Sequence_ReadParameterEnumerationList(null, ResponseReqParameters);
        }

        private bool GetCountOfRequiredParameters()
        {
            // A null name list counts as zero parameters. The method returns whether at least one
            // name was requested.
            string[] firstCollArray = (BinaryTransferRequestDataRead.Parameters != null) ? BinaryTransferRequestDataRead.Parameters : new string[] { };
            return firstCollArray.Length > 0;
        }

        private bool ReadRequiredParamTypesIfNotExists()
        {
            // Only the first entry into READPARAMTYPES starts a type read. The completion sets
            // pingSaveReqParameters, so the next call moves on.
            if (pingSaveReqParameters == null)
            {
                Logger.WriteInfo(this, "ReadParameterTypes");
                Sequence_ReadParameterTypes(null, BinaryTransferRequestDataRead.Parameters);
                return true;
            }
            return false;
        }

        private bool IsDataReadComplete()
        {

            // The curve is complete once the offset reaches the raw byte count. Before that the
            // method returns false and changes nothing.
            if (internalReadDataOffset >= ResponseData.Curve.RawData.Length)
            {
                // curve active all data was read
                ResponseData.Curve.Quality = CaCurveQuality.GOOD;
                // change curve data - we hope it is complete - request parameter an offset are validated
                Logger.WriteInfo(this, "start decomp. infos: RawBytes: {0}, CountDataPoints: {1}, DataType {2}, IsCompressed: {3}", ResponseData.Curve.RawData.Length, ResponseData.Curve.Count, ResponseData.Curve.DataType, !((CaCurve)ResponseData.Curve).UnCompressed);
                Logger.WriteInfo(this, "Decode");
                try
                {
                    // ChangeDataTypeToDefault returns a decoder status byte. A status other than
                    // OK is only logged, and Result still becomes Success. Only an exception sets
                    // Error.
                    Byte status = (Byte)((CaCurve)ResponseData.Curve).ChangeDataTypeToDefault();
                    Logger.WriteInfo(this, "decomp status: " + (EN_StreamDecodeStatus)status);
                    if (status != (byte)EN_StreamDecodeStatus.EN_STREAM_DECODE_OK)
                    {
                        Logger.WriteError(this, this.ResponseData, "decomp fails: " + (EN_StreamDecodeStatus)status);
                    }
                    CurveDataDecompressed();
                    Logger.WriteInfo(this, "get status:       " + (EN_StreamDecodeStatus)status);
                    Logger.WriteInfo(this, "end decompr.");
                    Result = CaResult.Success;
                    Logger.WriteInfo(this, "DecoratorReadRefCurve ReadData success");
                }
                catch (Exception ex)
                {
                    Logger.WriteError(this, this.ResponseData, "decompr. exception: " + ex.Message);
                    Result = CaResult.Error;
                    Logger.WriteInfo(this, "DecoratorReadRefCurve ReadData error");
                }
                // Returns true even after a decode exception, so READDATA moves to CLOSEPORT once
                // all bytes are present.
                return true;
            }
            else
                return false; // continue read
        }

        /// <summary>
        /// Logs each decoded value in one line. The "0 " format rounds to a whole number and adds a
        /// space, so 1.6 prints as "2 ". Formatting exceptions are logged and swallowed.
        /// </summary>
        protected void CurveDataDecompressed()
        {
            try
            {
                StringBuilder b = new StringBuilder();
                for (int i = 0; i < ((CaCurve)ResponseData.Curve).Data.Length; i++)
                {
                    b.Append(((CaCurve)ResponseData.Curve).Data[i].ToString("0 "));
                }
                Logger.WriteInfo(this, b.ToString());
            }
            catch (Exception ex)
            {
                Logger.WriteInfo(this, "trouble while printing decomp stream");
                Logger.WriteError(this, null, ex.Message);
            }
        }

        /// <summary>
        /// Entry point of the run. It reports progress 2 and enters the state machine with NONE.
        /// </summary>
        protected override void Prepare()
        {
            ProgressChange(2, "Prepare");
            Execute(SMCurveStateResult.NONE);
        }

        /// <summary>
        /// Reports progress 4 and starts the bus task's status query. The GETSTATUS step interprets
        /// the result that Execute is next called with.
        /// </summary>
        protected override void GetStatus()
        {
            ProgressChange(4, "GetStatus");
            BusTask.GetStatus();
        }

        /// <summary>
        /// Empty in this class, so entering OPENPORT from GETSTATUS starts nothing here.
        /// </summary>
        protected override void Actions() { }

        /// <summary>Starts the given sequence function with its arguments</summary>
        private static void ExecuteSequence(SequenceFunction sequenceFunction, SequenceContext context, object[] arguments)
        {
            // A null context starts a new sequence. A disposed context throws instead of being
            // reused, so callers pass null or a fresh one such as context.NewChild().
            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // The proxy is stored on the context before CoRoutine runs it with the packed
            // arguments. The proxy then unpacks them into typed parameters for the implementation.
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, arguments);
        }

        /// <summary>
        /// This sequence takes no arguments because it reads pingSaveReqParameters directly.
        /// </summary>
        protected void Sequence_ReadParameterAttributes(SequenceContext context)
        {
            object[] _arguments = new object[] { };
            ExecuteSequence(new SequenceFunction(Sequence_ReadParameterAttributes_Proxy), context, _arguments);
        }

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.Unknown)]
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterAttributes_Proxy(SequenceContext context)
        {
            this.Sequence_ReadParameterAttributes_Impl(context);
        }

        /// <summary>
        /// Requests validity, label, unit and display format of all required parameters
        /// </summary>
        /// <param name="context"></param>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterAttributes_Impl(SequenceContext context)
        {
            CaParameter[] parameters;

            // Coroutine protocol: ExecutionPosition 0 is the request pass and 1 is the response
            // pass. A negative position means the sequence has not started, and a position above 1
            // means it has finished.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this, pingSaveReqParameters);
                // An empty list reports SUCCESS, marks the task Finished and ends the sequence
                // without sending a request.
                if (pingSaveReqParameters.Length == 0)
                {
                    Logger.WriteInfo(this, "DecoratorReadRefCurve Sequence_ReadParameterAttributes count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    Status = CaStatus.Finished;
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }
                ProgressChange(0, pingSaveReqParameters.Length, 81u, 85u, "Sequence_ReadParameterAttributes");
                // Capacity for the most references a parameter can need: four for a numeric
                // parameter, two otherwise.
                ArrayList references = new ArrayList(pingSaveReqParameters.Length * 4);
                parameters = pingSaveReqParameters;
                // Client references count up across all parameters, so the response can be walked
                // in request order. A float followed by a text parameter uses 0 to 3, then 4 to 5.
                int clientReference = 0;
                for (int index = 0; index < parameters.Length; index++)
                {
                    string paramPath = pingSaveReqParameters[index].Name;
                    // For a snapped parameter the attribute paths use the mapped tag, but the
                    // parameter keeps its own Name.
                    bool isSnapped = ValidateSnapped(BinaryTransferRequestDataRead.SnappedParameters, paramPath);
                    if (isSnapped)
                    {
                        paramPath = (string)BinaryTransferRequestDataRead.SnappedParameters[paramPath];
                    }
                    references.Add(new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, "Validity")), clientReference++));
                    references.Add(new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, "Label")), clientReference++));
                    // Unit and DisplayFormat are requested only for numeric types.
                    // GetResponseParameterAttributes applies the same test to stay aligned with
                    // the response.
                    if (pingSaveReqParameters[index].IsFloat || pingSaveReqParameters[index].IsInteger)
                    {
                        references.Add(new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, "Unit")), clientReference++));
                        references.Add(new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, "DisplayFormat")), clientReference++));
                    }
                    Logger.WriteInfo(this, "DecoratorReadRefCurve ReadParameterAttributes request Parameter {0}, name: {1}", new object[] { index, paramPath });
                }
                DataReference[] dataReferences = (DataReference[])references.ToArray(typeof(DataReference));
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
                context.Yield();
                // If the response arrives later, the array is pushed on the context and the method
                // returns, and the response pass pops it. Otherwise BreakAfterYield is set and the
                // response is handled in this same call with the local array.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(parameters);
                    return;
                }
                context.BreakAfterYield = true;
            }
            else
            {
                parameters = (CaParameter[])context.PopObject();
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            DataAccessClientData.ReadDataObjectsResponse response = context.ExecutionResult.Result as DataAccessClientData.ReadDataObjectsResponse;
            // The helper fills the array in place. A failure is logged with the raw result and
            // sends ERROR.
            if (!GetResponseParameterAttributes(this, response, ref parameters))
            {
                Logger.WriteError(this, this.ResponseData, "Sequence_ReadParameterAttributes error: " + context.ExecutionResult.Result);
                Execute(SMCurveStateResult.ERROR);
            }
            else
            {
                // Success resets pingSaveIndex to 0 and restarts the ping timer, so value reading
                // starts at the first parameter.
                pingSaveReqParameters = parameters;
                pingSaveIndex = 0;
                pingSaveResParameters = ResponseReqParameters;
                pingSaveLastPingTime = DateTime.Now;
                Execute(SMCurveStateResult.SUCCESS);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }
        
        /// <summary>
        /// Evaluates the attribute response and stores validity, label, unit and display format in the parameters
        /// </summary>
        protected static bool GetResponseParameterAttributes(object sender, DataAccessClientData.ReadDataObjectsResponse response, ref CaParameter[] parameter)
        {
            // A failed request logs the response code and returns false before any parameter is
            // touched.
            if (!response.IsSuccessful())
            {
                CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, response.ResponseCode);
                return false;
            }

            // responseIndex advances one slot per attribute in the same order as the request. Each
            // Assert checks that the slot's client reference matches its position.
            int responseIndex = 0;
            for (int index = 0; index < parameter.Length; index++)
            {
                Logger.Assert(sender, response.DataObjects[responseIndex].ClientReference == responseIndex, "Response: parameterattribute index incorrect!");
                try
                {
                    DataContainer dc = response.DataObjects[responseIndex++];
                    // Validity arrives as a boolean: true gives STANDARD and false gives
                    // NOTREADABLE. A failed cast or a missing slot throws, and the catch sets
                    // NONE.
                    parameter[index].Quality = ((bool)(dc.Value.BoxedValue)) ? (CaParameterQuality.STANDARD) : (CaParameterQuality.NOTREADABLE);
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    parameter[index].Quality = CaParameterQuality.NONE;
                }
                Logger.Assert(sender, response.DataObjects[responseIndex].ClientReference == responseIndex, "Response: parameterattribute index incorrect!");
                try
                {
                    DataContainer dc = response.DataObjects[responseIndex++];
                    // The "as" cast leaves Label null when the value has another type. Only an
                    // exception, such as an index past the end, gives the empty fallback.
                    parameter[index].Label = dc.Value as LocalizedStringValue;
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    parameter[index].Label = new LocalizedStringValue();
                }
                // This test matches the request side, so a text parameter consumes two response
                // slots and a numeric one consumes four.
                if (parameter[index].IsFloat || parameter[index].IsInteger)
                {
                    Logger.Assert(sender, response.DataObjects[responseIndex].ClientReference == responseIndex, "Response: parameterattribute index incorrect!");
                    try
                    {
                        DataContainer dc = response.DataObjects[responseIndex++];
                        parameter[index].Unit = dc.Value as LocalizedStringValue;
                    }
                    catch (Exception e)
                    {
                        CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                        parameter[index].Unit = new LocalizedStringValue();
                    }
                    Logger.Assert(sender, response.DataObjects[responseIndex].ClientReference == responseIndex, "Response: parameterattribute index incorrect!");
                    try
                    {
                        DataContainer dc = response.DataObjects[responseIndex++];
                        // As with Label, a value of another type leaves DisplayFormat null. An
                        // exception stores the text "error" instead.
                        parameter[index].DisplayFormat = dc.Value as StringValue;
                    }
                    catch (Exception e)
                    {
                        CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                        parameter[index].DisplayFormat = new StringValue("error");
                    }
                }
                try
                {
                    // Logging is wrapped separately, so a failure while formatting one parameter
                    // still lets the loop continue.
                    Logger.WriteInfo(sender, "DecoratorReadRefCurve ReadParameterAttributes response Parameter {0}, name: {1}, type: {2}, Quality/validity: {3}", new object[] { index, parameter[index].Name, parameter[index].Quality, parameter[index].Type });
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    Logger.WriteError(sender, null, "DecoratorReadRefCurve ReadParameterAttributes parameterindex: {0} exception: {1}", new object[] { index, e.Message });
                }
            }
            // Always true at this point, because the failure case returned earlier. Problems with
            // single attributes only lead to the fallback values.
            return response.IsSuccessful();
        }

        protected void Sequence_ReadParameterTypes(SequenceContext context, string[] reqParameters)
        {
            object[] _arguments = new object[1];
            _arguments[0] = reqParameters;
            // The name array travels as the single sequence argument and is unpacked by the proxy.
            ExecuteSequence(new SequenceFunction(Sequence_ReadParameterTypes_Proxy), context, _arguments);
        }

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.Unknown)]
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterTypes_Proxy(SequenceContext context)
        {
            object[] sequenceInputParameters = context.SequenceParameters;
            this.Sequence_ReadParameterTypes_Impl(context, (string[])sequenceInputParameters[0]);
        }

        /// <summary>
        /// Requests the type of all required parameters and creates the parameter list
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameters"></param>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterTypes_Impl(SequenceContext context, string[] reqParameters)
        {
            CaParameter[] parameters;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                // The names must not be null. An empty array reports SUCCESS and ends the sequence
                // without a request.
                DbC.RequireMemberNotNull(this, reqParameters);
                if (reqParameters.Length == 0)
                {
                    Logger.WriteInfo(this, "DecoratorReadRefCurve Sequence_ReadParameterAttributes count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    Status = CaStatus.Finished;
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }
                ProgressChange(0, reqParameters.Length, 80u, 81u, "Sequence_ReadParameterTypes");
                // Capacity is three per name, though each parameter adds only its Type reference.
                ArrayList references = new ArrayList(reqParameters.Length * 3);
                parameters = new CaParameter[reqParameters.Length];
                int clientReference = 0;
                for (int index = 0; index < reqParameters.Length; index++)
                {
                    string paramPath = reqParameters[index];
                    parameters[index] = new CaParameter(paramPath);
                    // One Type reference per name, with a client reference equal to its index, so
                    // response slot i belongs to parameter i.
                    references.Add(new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, "Type")), clientReference++));
                }
                DataReference[] dataReferences = (DataReference[])references.ToArray(typeof(DataReference));
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(parameters);
                    return;
                }
                context.BreakAfterYield = true;
            }
            else
            {
                parameters = (CaParameter[])context.PopObject();
            }

            Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
            DataAccessClientData.ReadDataObjectsResponse response = context.ExecutionResult.Result as DataAccessClientData.ReadDataObjectsResponse;
            // If the whole request fails, the response code message is logged. If building that
            // message throws, a generic message is logged instead. Either way Execute gets ERROR.
            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                try
                {
                    Logger.WriteError(this, this.ResponseData, "Sequence_ReadParameterTypes error: " + context.ExecutionResult.Result.ResponseCode.Message);
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(this, MethodBase.GetCurrentMethod().Name, e);
                    Logger.WriteError(this, this.ResponseData, "Sequence_ReadParameterTypes fatal error.");
                }
                Execute(SMCurveStateResult.ERROR);
            }
            else
            {
                for (int index = 0; index < parameters.Length; index++)
                {
                    try
                    {
                        // A missing or faulty slot for any single parameter ends the whole
                        // sequence with ERROR. No partial list is stored.
                        DataContainer dc = response.DataObjects[index];
                        parameters[index].Type = dc.Value;
                    }
                    catch (Exception e)
                    {
                        CoDIA.Infrastructure.Logging.Log.Error(this, MethodBase.GetCurrentMethod().Name, e);
                        Logger.WriteError(this, this.ResponseData, "Parameter: {0} has no type! {1}", new object[] { parameters[index].Name, e.Message });
                        Execute(SMCurveStateResult.ERROR);
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                        return;
                    }
                }
                // Setting the list makes READPARAMTYPES move on when Execute receives SUCCESS
                // below. pingSaveIndex is reset later by the attribute read.
                pingSaveReqParameters = parameters;
                pingSaveResParameters = ResponseReqParameters;
                Execute(SMCurveStateResult.SUCCESS);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        protected void Sequence_ReadParameterEnumerationList(SequenceContext context, Hashtable reqParameters)
        {
            object[] _arguments = new object[1];
            _arguments[0] = reqParameters;

            // The result table travels as the single sequence argument and is unpacked by the
            // proxy.
            ExecuteSequence(new SequenceFunction(Sequence_ReadParameterEnumerationList_Proxy), context, _arguments);
        }

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.Unknown)]
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterEnumerationList_Proxy(SequenceContext context)
        {
            object[] sequenceInputParameters = context.SequenceParameters;
            this.Sequence_ReadParameterEnumerationList_Impl(context, (Hashtable)sequenceInputParameters[0]);
        }

        protected void Sequence_ReadParameter(SequenceContext context, CaParameter[] reqParameters, int index, Hashtable resultParameters, uint parameterReadOnBusyRetries)
        {
            object[] _arguments = new object[4];
            _arguments[0] = reqParameters;
            _arguments[1] = index;
            _arguments[2] = resultParameters;
            _arguments[3] = parameterReadOnBusyRetries;

            // The four values are packed in the order the proxy unpacks them. The retry delay
            // sequence uses the same layout.
            ExecuteSequence(new SequenceFunction(Sequence_ReadParameter_Proxy), context, _arguments);
        }

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.Unknown)]
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameter_Proxy(SequenceContext context)
        {
            object[] sequenceInputParameters = context.SequenceParameters;
            this.Sequence_ReadParameter_Impl(context, (CaParameter[])sequenceInputParameters[0], (int)sequenceInputParameters[1], (Hashtable)sequenceInputParameters[2], (uint)sequenceInputParameters[3]);
        }

        /// <summary>
        /// Reads the value of the parameter at the given index, on failure the read is retried
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameters"></param>
        /// <param name="index"></param>
        /// <param name="resultParameters"></param>
        /// <param name="parameterReadOnBusyRetries"></param>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameter_Impl(
            SequenceContext context,
            CaParameter[] reqParameters,
            int index,
            Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            bool isSnapped;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this, reqParameters);
                // Progress maps the parameter index into the 86 to 99 band. The block data
                // progress handler uses the same band.
                ProgressChange(index, reqParameters.Length, 86u, 99u, "ReadParameter");
                string paramPath = reqParameters[index].Name;
                isSnapped = ValidateSnapped(BinaryTransferRequestDataRead.SnappedParameters, paramPath);
                DataReference[] dataReferences = new DataReference[1];
                if (isSnapped)
                {
                    paramPath = (string)BinaryTransferRequestDataRead.SnappedParameters[paramPath];
                }
                Logger.WriteInfo(this, "DecoratorReadRefCurve ReadParameter request Parameter value: {0} name: {1}", new object[] { index, paramPath });
                // One reference per call, with the parameter index as its client reference. A
                // snapped parameter is read under its mapped tag.
                dataReferences[0] = new DataReference(new DataObjectReferenceValue(string.Format("{0}", paramPath)), index);
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // Only isSnapped must survive to the response pass. The other values come back
                    // as sequence parameters through the proxy.
                    context.PushObject(isSnapped);
                    return;
                }
                context.BreakAfterYield = true;
            }
            else
            {
                isSnapped = (bool)context.PopObject();
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            DataAccessClientData.ReadDataObjectsResponse response = context.ExecutionResult.Result as DataAccessClientData.ReadDataObjectsResponse;
            if (response.IsSuccessful())
            {
                DataContainer dc = response.DataObjects[0];
                // The read value is stored on the parameter object itself. The table entry below
                // refers to that same object.
                reqParameters[index].Value = dc.Value;
                WriteParameter2Log(index, isSnapped, reqParameters);
                // A name that is already in the table keeps its first entry, so a duplicate name
                // is added only once.
                if (!resultParameters.ContainsKey(reqParameters[index].Name))
                {
                    resultParameters.Add(reqParameters[index].Name, reqParameters[index]);
                }
                pingSaveIndex = index + 1;
                pingSaveReqParameters = reqParameters;
                pingSaveResParameters = resultParameters;
                // SUCCESS re-enters READPARAMVALUES. That step reads the next index, pings first,
                // or moves to READENUM.
                Execute(SMCurveStateResult.SUCCESS);
            }
            else
            {
                // This placeholder stays only if the result text cannot be built. Otherwise the
                // message is the result text, then ", " when that text is non-empty, then the
                // response code message.
                string errorMessage = "failed to read exception";
                try
                {
                    errorMessage = context.ExecutionResult.Result.ToString();
                    if (errorMessage.Length > 0)
                    {
                        errorMessage += ", ";
                    }
                    errorMessage += response.ResponseCode.Message;
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(this, "errmsg= " + errorMessage, e);
                }
                // Retries happen only while Status is Running. A cancel or other status ends the
                // run with ERROR instead.
                if (Status == CaStatus.Running)
                {
                    ReadParameterRetry(reqParameters, index, resultParameters, errorMessage, parameterReadOnBusyRetries);
                }
                else
                {
                    Execute(SMCurveStateResult.ERROR);
                }
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// True only when the path is in the snapped map and its tag does not start with "BO.". A
        /// map from "A" to "X.Y" returns true and "X.Y" is read. A map from "A" to "BO.Z" returns
        /// false and "A" is read.
        /// </summary>
        protected bool ValidateSnapped(IDictionary snappedParameters, string parameterPath)
        {
            string codiaObjectPth = "BO.";
            if (snappedParameters.Contains(parameterPath))
            {
                String tag = (String)snappedParameters[parameterPath];
                return !tag.StartsWith(codiaObjectPth);
            }
            else
            {
                return false;
            }
        }

        private void ReadParameterRetry(
                CaParameter[] reqParameters,
                int index,
                Hashtable resultParameters,
                string currErrMsg,
               uint parameterReadOnBusyRetries)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            // With 2 retries, the first failure waits and reads again with 1, the next failure
            // with 0, and a third failure ends in the else branch. That makes three reads in all.
            if (parameterReadOnBusyRetries > 0)
            {
                Sequence_ReadParameterRetryDelay(null, reqParameters, index, resultParameters, parameterReadOnBusyRetries - 1);
            }
            else
            {
                // Exhausted retries do not stop the run. The parameter is marked NOTREADABLE,
                // Result becomes Warning, and reading continues at the next index.
                reqParameters[index].Quality = CaParameterQuality.NOTREADABLE;
                this.Result = CaResult.Warning;
                Logger.WriteError(this, this.ResponseData, "Sequence_ReadParameter error: " + currErrMsg);
                pingSaveIndex = index + 1;
                pingSaveReqParameters = reqParameters;
                pingSaveResParameters = resultParameters;
                Execute(SMCurveStateResult.SUCCESS);
            }
        }

        private void Sequence_ReadParameterRetryDelay(
            SequenceContext context,
            CaParameter[] reqParameters,
            int index,
            Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            object[] _arguments = new object[4];
            _arguments[0] = reqParameters;
            _arguments[1] = index;
            _arguments[2] = resultParameters;
            _arguments[3] = parameterReadOnBusyRetries;
            // Same argument layout as Sequence_ReadParameter. The count passed in has already been
            // lowered by one.
            ExecuteSequence(new SequenceFunction(Sequence_ReadParameterRetryDelay_Proxy), context, _arguments);

        }

        /// <summary>
        /// Sequence_ReadParameter that waits for the specified delay then re-tries to read that param again
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameters"></param>
        /// <param name="index"></param>
        /// <param name="resultParameters"></param>
        /// <param name="parameterReadOnBusyRetries"></param>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterRetryDelay_Impl(
            SequenceContext context,
            CaParameter[] reqParameters,
            int index,
            Hashtable resultParameters,
            uint parameterReadOnBusyRetries)
        {
            TimeSpan reqDelay;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                //Delay the execution for the specified MS
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                reqDelay = TimeSpan.FromMilliseconds(parameterReadOnBusyRetryDelayMS);
                // The wait is a server-side delay request, so the task is not blocked. The
                // response pass runs once the delay completes.
                ParentCaJob.RequestData.ServiceEnvironment.DelayRequest(context.RequestIdentifier, reqDelay);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            //Waiting for the sleep is complete
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            // The retry runs as a child of this context, so it is a new sequence. A failed delay,
            // or a Status other than Running, ends the run with ERROR.
            if (context.ExecutionResult.Result.IsSuccessful() && Status == CaStatus.Running)
            {
                //Retry the read op
                Sequence_ReadParameter(context.NewChild(), reqParameters, index, resultParameters, parameterReadOnBusyRetries);
            }
            else
            {
                Execute(SMCurveStateResult.ERROR);
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>Proxy of Sequence_ReadParameterRetryDelay, passes the sequence parameters to the implementation</summary>
        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.Unknown)]
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterRetryDelay_Proxy(SequenceContext context)
        {
            object[] sequenceInputParameters = context.SequenceParameters;
            // Unpacks the four values in the order Sequence_ReadParameterRetryDelay packed them.
            this.Sequence_ReadParameterRetryDelay_Impl(context, (CaParameter[])sequenceInputParameters[0], (int)sequenceInputParameters[1], (Hashtable)sequenceInputParameters[2], (uint)sequenceInputParameters[3]);
        }


        #region ParameterBlockDataTransfer
        protected void WriteParameter2Log(int index, bool isSnapped, CaParameter[] reqParameters)
        {
            try
            {
                CaParameter param = reqParameters[index];
                // Unit and display format appear only for numeric parameters. For other types both
                // parts are empty strings.
                String displayFormat = (param.IsInteger || param.IsFloat) ? String.Format(", {0}", param.DisplayFormat) : String.Empty;
                String unit = (param.IsInteger || param.IsFloat) ? ((CoDIA.BasicDataTypes.CoDIAValue)param.Unit).ToString() : String.Empty;
                // Takes the fifth dot-separated segment of the type's text. If the text has fewer
                // segments this throws, and the catch logs the parameter name instead.
                String pType = param.Type.ToString().Split('.')[4];
                string paramName = (isSnapped) ? (string)((CaBinaryTransferRequestData)BinaryTransferRequestDataRead).SnappedParameters[param.Name] : param.Name;
                // Fixed column widths keep consecutive parameter lines aligned in the log.
                String paramMessage = String.Format("{0,-34} [{1, -32}, {2,-11}, {3,-10}{4}] = {5}{6}.", paramName, param.Label, param.Quality, pType, displayFormat, param.Value, unit);

                Logger.WriteInfo(this, paramMessage);
            }
            catch (Exception e)
            {
                CoDIA.Infrastructure.Logging.Log.Error(this, MethodBase.GetCurrentMethod().Name, e);

                string paramName = "ParamNameError";
                // Checks the index before using it, because the exception may come from an index
                // outside the array.
                if (reqParameters.Length > index)
                {
                    paramName = reqParameters[index].Name;
                }
                Logger.WriteError(this, this.ResponseData, "DecoratorReadRefCurve ReadParameter response Parameter: {0} name: {1} invalid!", new object[] { index, paramName });
            }
        }

        private void DecoratorReadRefCurve_BlockDataProgressNotificationEvent(CoDIA.Infrastructure.Exceptions.CoDIAException result, uint progress)
        {
            if (result.IsSuccess())
            {
                // Scales the transfer's 0 to 100 progress into the 86 to 99 band used for value
                // reads. Notifications that carry a failure are ignored.
                ProgressChange((int)progress, 100, 86u, 99u, "ReadParameterBlockData");
            }
        }

        private void DecoratorReadRefCurve_BlockDataAbortNotificationEvent(CoDIA.Infrastructure.Exceptions.CoDIAException result, BlockDataTransferHandle handle)
        {
            // Sets Cancelling only. The next Execute call sees it and routes the current state to
            // CLOSEPORT or END.
            Status = CaStatus.Cancelling;
        }
        #endregion
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Detaches all events and releases the parameter tables of the
        /// <see cref="DecoratorReadRefCurve"/>.
        /// </summary>
        public override void Dispose()
        {
            // Releases the handler attached by AttachOnPrepareAndGetStatusFinishedEvent in the
            // constructor, and drops the parameter tables.
            DetachOnPrepareAndGetStatusFinishedEvent();
            ResponseReqParameters = null;
            ResponseNeededParameters = null;
            pingSaveResParameters = null;
            
            // Removing a new delegate for the same method and target detaches the one added in the
            // constructor, because delegates compare by target and method.
            if (ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient != null)
            {
                // must detach.. don't leak
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataProgressNotificationEvent -= new CaParameterBlockDataTransferClient.BlockDataProgressNotificationDelegate(DecoratorReadRefCurve_BlockDataProgressNotificationEvent);
                ParentCaJob.RequestData.ServiceEnvironment.CaParameterBlockDataTransferClient.BlockDataAbortNotificationEvent -= new CaParameterBlockDataTransferClient.BlockDataAbortNotificationDelegate(DecoratorReadRefCurve_BlockDataAbortNotificationEvent);
            }
            
            // The base Dispose runs last, after this class has detached its own handlers.
            base.Dispose();
        }

        #endregion
    }
}
