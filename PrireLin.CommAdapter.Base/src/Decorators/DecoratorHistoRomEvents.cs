/*
 * Reads three device parameters through the data-access service as a resumable coroutine and
 * builds an event-list result from a byte buffer. Sequence_ReadParameter prepares a
 * SequenceContext and starts the proxy, which hands the saved arguments to the implementation. Its
 * first pass sends one read request and yields, pushing its locals onto the context; the response
 * pass pops them, stores the three values as strings in the caller's table and passes SUCCESS or
 * ERROR to Execute. CreateInternalEventListData creates EventListData, which IsDataReadComplete
 * and CreateEventListResponseData both use, so it must run first; it takes
 * ReadParamOperationHoursTime, set on a successful read.
 */
namespace PrireLin.CommAdapter.Base.Decorators
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.Application.DataAccess;
    using static CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData;
    using PrireLin.CommAdapter.Base.DataTypes;
    using PrireLin.CommAdapter.Base.Enumerations;
    using PrireLin.CommAdapter.Base.Helper;
    using PrireLin.DataTypes.Implementations;

    /// <summary>
    /// Class reads EventLists via HandBookMethod
    /// </summary>
    public class DecoratorHistoRomEvents : TransactionDecorator
    {
        /// <summary>
        /// Filter Option found within the marshaled parameter block.  
        /// </summary>
        protected const string ParameterSPVFilterOptions = "paramSPVFilterOptions";

        /// <summary>
        /// Operation hours found within the marshaled parameter block
        /// </summary>
        protected const string ParameterSPVOperationHours = "paramSPVOperationHours";

        /// <summary>
        /// Operation hours referred with the reset timestamp found within the marshaled parameter block
        /// </summary>
        protected const string ParameterSPVOperationHoursSinceReset = "paramSPVOperationHoursSinceReset";

        /// <summary>
        /// internal eventListData represents a marshaled block of eventList
        /// </summary>
        protected CaInternalDataEventList EventListData;

        /// <summary>
        /// The Request object references to the TransactionDecorator's RequestData attribute
        /// </summary>
        public new CaBinaryTransferPropertySetHistoROMEvents RequestData
        {
            // Cast of the base request; throws InvalidCastException if the base holds another
            // type.
            get { return (CaBinaryTransferPropertySetHistoROMEvents)base.RequestData; }
        }

        /// <summary>
        /// The Result object references to the TransactionDecorator's ResultData attribute
        /// </summary>
        public new CaBinaryTransferResultDataEventList ResponseData
        {
            get { return (CaBinaryTransferResultDataEventList)base.ResponseData; }
            set { base.ResponseData = value; }
        }

        /// <summary>
        /// Requested ChannelParameterNames are on these.Hashtable result the Key the requests parameter  name and the 
        /// value the reference id @ DD
        /// </summary>
        protected Hashtable ResponseReqParameters = new Hashtable();

        /// <summary>
        /// internal byte offset pointer into marshaled block
        /// </summary>
        protected ushort _readDataDeviceOffset;

        /// <summary>
        /// Binary Data transfer request object adds additional parameters
        /// </summary>
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="task">Value Bus to link</param>
        public DecoratorHistoRomEvents(ICaTaskBus task)
            : base(task)
        {
            if (ResponseReqParameters != null)
            {
                ResponseReqParameters.Clear();
            }

            // Direct cast; construction fails with InvalidCastException when the parent job's
            // request data is of another type.
            BinaryTransferRequestDataRead = ((CaBinaryTransferRequestDataRead)ParentCaJob.RequestData.RequestData);

            // Detached again in Dispose.
            AttachOnPrepareAndGetStatusFinishedEvent();
            Status = CaStatus.Initialized;
            // An empty result object exists from the start, so ResponseData can be passed to error
            // logging before any data is read; CreateInternalEventListData replaces it.
            ResponseData = new CaBinaryTransferResultDataEventList();
        }
        #endregion

        /// <summary>
        /// <see cref="PrireLin.CommAdapter.Base.Decorators.TransactionDecorator.Dispose"/>
        /// </summary>
        public override void Dispose()
        {
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }

        /// <summary>
        /// <see cref="PrireLin.CommAdapter.Base.Decorators.TransactionDecorator.Prepare"/>
        /// </summary>
        protected override void Prepare()
        {
            ProgressChange(1, "Prepare EL1");
            // Reports progress 1 and starts the state machine with no result yet (NONE).
            Execute(SMCurveStateResult.NONE);
        }

        /// <summary>
        /// <see cref="PrireLin.CommAdapter.Base.Decorators.TransactionDecorator.GetStatus"/>
        /// </summary>
        protected override void GetStatus()
        {
            ProgressChange(10, "GetStatus");
            BusTask.GetStatus();
        }

        /// <summary>
        /// <see cref="PrireLin.CommAdapter.Base.Decorators.TransactionDecorator.Actions"/>
        /// </summary>
        protected override void Actions()
        {
        }

        /// <summary>
        /// Defines the sequence to read all required parameters from datareference
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameterNames"></param>
        /// <param name="resultParameters"></param>
        protected void Sequence_ReadParameter(SequenceContext context, string[] reqParameterNames, Hashtable resultParameters)
        {
            // A null context starts a fresh sequence; a disposed one is refused below rather than
            // reused.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // The proxy is registered as the sequence function that ExecuteSequence runs.
            context.ContextInformation.SequenceFunction = Sequence_ReadParameter_Proxy_f660a910;

            // The array order must match the proxy's unpacking: index 0 is the requested names,
            // index 1 the result table.
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, new object[] { reqParameterNames, resultParameters });
        }

        /// <summary>
        /// IsDataReadComplete indicated how many bytes had been read, compared to the
        /// requested bytes
        /// </summary>
        /// <returns></returns>
        protected bool IsDataReadComplete()
        {
            // Needs EventListData from CreateInternalEventListData; sets Result to Success when
            // the offset reaches or passes the length of RawData.
            if (_readDataDeviceOffset >= EventListData.RawData.Length)
            {
                Result = CaResult.Success;
                Helper.Logger.WriteInfo(this, "DecoratorReadEL ReadData success");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the marshaled block for charged eventlists
        /// </summary>
        /// <param name="responseData"></param>
        protected void CreateInternalEventListData(byte[] responseData)
        {
            // sram readdata in byte size
            ushort entriesCount = BigBitConverter.ToUInt16(responseData, 2); // consumes internal evenlist in byte size

            // entriesCount is the unsigned 16-bit value that BigBitConverter.ToUInt16 reads from
            // bytes 2 and 3 of the response, so the response must have at least 4 bytes; bytes 0
            // and 1 are not used here.
            Helper.Logger.WriteInfo(this, "get entriesCount:  {0}", entriesCount);
            // A new result object discards any event list produced by an earlier call.
            ResponseData = new CaBinaryTransferResultDataEventList();

            // The internal buffer is sized from entriesCount; IsDataReadComplete compares
            // _readDataDeviceOffset against the length of its RawData.
            EventListData = new CaInternalDataEventList(entriesCount);
            // Keys missing from ResponseReqParameters arrive as null, since a Hashtable returns
            // null for absent keys; ReadParamOperationHoursTime is the moment the successful
            // parameter read was handled.
            EventListData.SetOperationTimeStamp((string)ResponseReqParameters[ParameterSPVOperationHoursSinceReset]
                                                , (string)ResponseReqParameters[ParameterSPVOperationHours]
                                                , ReadParamOperationHoursTime);
        }

        /// <summary>
        /// Creates the marshaled block for charged eventlists
        /// </summary>
        /// <param name="data"></param>
        protected void CreateEventListResponseData(CaInternalDataEventList data)
        {
            // The result receives the object that CaInternalDataEventList.CreateObject builds from
            // data.
            ResponseData.EventListData = CaInternalDataEventList.CreateObject(data);
        }

        #region CoRoutine

        /// <summary>
        /// CoRoutine Sequence for reading parameters serial
        /// </summary>
        /// <param name="context">Sequence context to synchronize reading.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameter_Impl_f660a910(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, string[] reqParameterNames, System.Collections.Hashtable resultParameters)
        {
            // Every local is declared up front because the sequence may leave and re-enter this
            // method; the values needed across that gap are pushed to and popped from the context.
            bool ret = false;
            CoDIA.Services.Application.DataAccess.DataReference[] dataAccessReference = null;
            CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse DataAccessReadResult = null;
            string exceptError = null;
            CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse e = null;
            CoDIA.Services.Application.DataAccess.DataReference[] requestReferences = null;
            System.Collections.IEnumerator _enumerator = null;
            System.IDisposable _dispose = null;

            // A negative position means the sequence was never started; positions above 1 are
            // rejected further down as already finished.
            if (context.ExecutionPosition < 0)
            {
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }

            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Running;

            // Any position other than 0 is a resumption: locals are popped in the reverse of the
            // push order used before the yield (ret pushed first, _dispose last).
            if (context.ExecutionPosition != 0)
            {
                _dispose = (System.IDisposable)context.PopObject();
                _enumerator = (System.Collections.IEnumerator)context.PopObject();
                requestReferences = (CoDIA.Services.Application.DataAccess.DataReference[])context.PopObject();
                e = (CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse)context.PopObject();
                exceptError = (string)context.PopObject();
                DataAccessReadResult = (CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse)context.PopObject();
                dataAccessReference = (CoDIA.Services.Application.DataAccess.DataReference[])context.PopObject();
                ret = (bool)context.PopObject();
            }

            // Position 0 runs the request half; position 1 skips straight to handling the
            // response.
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }

                PrireLin.CommAdapter.Base.Helper.Logger.MethodEnterSeqRequest(this, System.Reflection.MethodBase.GetCurrentMethod().Name);

                // reqParameterNames must be non-null even though this pass only reads the three
                // fixed arguments.
                CoDIA.Infrastructure.DesignByContract.DbC.RequireMemberNotNull(this, reqParameterNames);

                ret = true;
                // All three arguments must be present; each holds the data-object reference string
                // used for the request below.
                ret &= Arguments.Contains(ParameterSPVFilterOptions)
                    && Arguments.Contains(ParameterSPVOperationHours)
                    && Arguments.Contains(ParameterSPVOperationHoursSinceReset);

                // A missing argument ends the sequence with ERROR before any request is sent.
                if (!ret)
                {
                    Helper.Logger.WriteError(this, ResponseData, "one or more parameter: {0}, {1}, {2} doesn't exist(s) at the description.", ParameterSPVFilterOptions, ParameterSPVOperationHours, ParameterSPVOperationHoursSinceReset);
                    Execute(SMCurveStateResult.ERROR);
                    context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Finished;
                    return;
                }

                // Three references, each with count 1; the response handling below reads
                // DataObjects[0], [1] and [2] in this same order.
                requestReferences = new CoDIA.Services.Application.DataAccess.DataReference[]
                {
                    new CoDIA.Services.Application.DataAccess.DataReference(new CoDIA.BasicDataTypes.DataObjectReferenceValue((string)Arguments[ParameterSPVFilterOptions]), 1),
                    new CoDIA.Services.Application.DataAccess.DataReference(new CoDIA.BasicDataTypes.DataObjectReferenceValue((string)Arguments[ParameterSPVOperationHours]), 1),
                    new CoDIA.Services.Application.DataAccess.DataReference(new CoDIA.BasicDataTypes.DataObjectReferenceValue((string)Arguments[ParameterSPVOperationHoursSinceReset]), 1)
                };
                // One request for all three values is sent, then the sequence yields.
                dataAccessReference = requestReferences;

                // sequence logic
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataAccessReference);

                // Request result
                context.Yield();
                // If the response is still pending, the locals and the sequence arguments are
                // saved on the context and the method returns, to be re-entered at position 1;
                // otherwise BreakAfterYield is set and the response is handled in this same call.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(ret);
                    context.PushObject(dataAccessReference);
                    context.PushObject(DataAccessReadResult);
                    context.PushObject(exceptError);
                    context.PushObject(e);
                    context.PushObject(requestReferences);
                    context.PushObject(_enumerator);
                    context.PushObject(_dispose);
                    context.SequenceParameters[0] = reqParameterNames;
                    context.SequenceParameters[1] = resultParameters;
                    return;
                }
                context.BreakAfterYield = true;
            }

            PrireLin.CommAdapter.Base.Helper.Logger.MethodEnterSeqResponse(this, System.Reflection.MethodBase.GetCurrentMethod().Name);

            // The reply is taken as a ReadDataObjectsResponse; IsSuccessful decides between
            // storing values and logging errors.
            DataAccessReadResult = context.ExecutionResult.Result as CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;

            if (DataAccessReadResult.IsSuccessful())
            {
                // Records when the values were read; CreateInternalEventListData uses this time.
                ReadParamOperationHoursTime = System.DateTime.Now;
                // Missing keys are first added with an empty string, then every key is overwritten
                // with the value's ToString() text, so all three keys end up present.
                if (!resultParameters.Contains(ParameterSPVFilterOptions))
                {
                    resultParameters.Add(ParameterSPVFilterOptions, string.Empty);
                }
                if (!resultParameters.Contains(ParameterSPVOperationHours))
                {
                    resultParameters.Add(ParameterSPVOperationHours, string.Empty);
                }
                if (!resultParameters.Contains(ParameterSPVOperationHoursSinceReset))
                {
                    resultParameters.Add(ParameterSPVOperationHoursSinceReset, string.Empty);
                }
                resultParameters[ParameterSPVFilterOptions] = ((CoDIA.Services.Application.DataAccess.DataContainer)DataAccessReadResult.DataObjects[0]).Value.ToString();
                resultParameters[ParameterSPVOperationHours] = ((CoDIA.Services.Application.DataAccess.DataContainer)DataAccessReadResult.DataObjects[1]).Value.ToString();
                resultParameters[ParameterSPVOperationHoursSinceReset] = ((CoDIA.Services.Application.DataAccess.DataContainer)DataAccessReadResult.DataObjects[2]).Value.ToString();

                // SUCCESS is reported only after all three values are stored.
                Execute(SMCurveStateResult.SUCCESS);
            }
            else
            {
                // The whole result object's text is logged when it is not empty.
                exceptError = context.ExecutionResult.Result.ToString();
                if (exceptError != string.Empty && exceptError != null)
                {
                    Helper.Logger.WriteError(this, ResponseData, "Sequence_ReadParameter error: " + context.ExecutionResult.Result);
                }
                // Each entry in MultipleResults must be a ReadDataObjectsResponse, or the cast
                // throws; the ResponseCode of each is logged.
                if (null != context.ExecutionResult.MultipleResults)
                {
                    _enumerator = context.ExecutionResult.MultipleResults.GetEnumerator();
                    try
                    {
                        while (_enumerator.MoveNext())
                        {
                            e = (CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse)_enumerator.Current;

                            Helper.Logger.WriteError(this, ResponseData, "Sequence_ReadParameter error: " + e.ResponseCode);
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed in finally when it implements IDisposable,
                        // even if logging or the cast throws.
                        _dispose = _enumerator as System.IDisposable;
                        if (_dispose != null)
                            _dispose.Dispose();
                    }
                }
                Execute(SMCurveStateResult.ERROR);
            }
            // Marks the sequence finished on both outcomes.
            context.ExecutionState = CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Proxy-Class for simplifying Coroutine Sequence handling.
        /// </summary>
        /// <param name="context">Sequence context to synchronize reading.</param>
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.OnFurtherExecutionInSequenceScope)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameter_Proxy_f660a910(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            // SequenceParameters holds the array given to ExecuteSequence, or the values saved
            // before a yield: index 0 the names, index 1 the result table.
            object[] sequenceParameters = context.SequenceParameters;

            Sequence_ReadParameter_Impl_f660a910(context, (string[])sequenceParameters[0], (System.Collections.Hashtable)sequenceParameters[1]);
        }
        #endregion
    }
}
