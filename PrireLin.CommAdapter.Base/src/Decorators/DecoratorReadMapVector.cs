/*
 * Reads a map vector curve from a device through a state machine run by Execute: prepare, poll
 * status, open a port, read raw data in chunks from a device offset, close the port, then finish.
 * Prepare starts the machine with NONE, and each later Execute call advances one step, taking
 * smResult as the outcome of the step just made. The device calls are virtual hooks that here only
 * log an error, so a derived class supplies them. Raw bytes gather in the curve of ResponseData;
 * once the offset reaches their length they are decoded and Result is set.
 */
using System;
using System.Reflection;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.DataTypes;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Helper;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.Implementations;
using CoDIA.Infrastructure.Logging;


namespace PrireLin.CommAdapter.Base.Decorators
{
    public class DecoratorReadMapVector : TransactionDecorator
    {
        /// <summary>
        /// Request data of the parent job, cast in the constructor; the explicit cast throws if the
        /// job holds another request type.
        /// </summary>
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;
        /// <summary>
        /// Device offset of the next chunk to read. Nothing in this class changes it, yet the
        /// READDATA loop ends only once it reaches the length of ResponseData.Curve.RawData.
        /// </summary>
        protected UInt16 _readDataDeviceOffset;
        protected Byte _totalActSegmentLength;

        /// <summary>
        /// Typed view of the base request data; the cast throws if the base holds another type.
        /// </summary>
        public CaBinaryTransferPropertySetReadMapVector RequestData
        {
            get
            {
                return (CaBinaryTransferPropertySetReadMapVector) base.RequestData;
            }
        }
        /// <summary>
        /// Hides the base property with a typed view; the setter stores into the base, so both
        /// views share one object.
        /// </summary>
        public new CaBinaryTransferResultDataReadMapVector ResponseData
        {
            get
            {
                return (CaBinaryTransferResultDataReadMapVector)base.ResponseData;
            }
            set
            {
                base.ResponseData = value;
            }
        }

        /// <summary>
        /// Starts with an empty XY curve as the response, so the curve exists before the first
        /// read. The event attached here is detached in Dispose.
        /// </summary>
        public DecoratorReadMapVector(ICaTaskBus task)
            : base(task)
        {
            BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;
            ResponseData = new CaBinaryTransferResultDataReadMapVector(new CaCurveXY());
            AttachOnPrepareAndGetStatusFinishedEvent();
            Status = CaStatus.Initialized;
        }

        public override void Dispose()
        {
            // Detaches the event attached in the constructor before the base is disposed.
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }

        /// <summary>
        /// Each of these hooks only logs an error here; a derived class overrides them with the
        /// real device call.
        /// </summary>
        protected virtual void PrepareCall()
        {
            Helper.Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        protected virtual void GetStatusCall()
        {
            Helper.Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /// <summary>
        /// readDataDeviceOffset is 0 for the first chunk and _readDataDeviceOffset for each later
        /// one.
        /// </summary>
        protected virtual void ReadData(UInt16 readDataDeviceOffset)
        {
            Helper.Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        protected virtual void ClosePort()
        {
            Helper.Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        protected virtual void OpenPort()
        {
            Helper.Logger.WriteError(this, ResponseData, "base class.method: " + MethodBase.GetCurrentMethod().Name + " should never been called!");
        }

        /* ------------------------------------------------------------------------------------------------------- */

        protected override void Execute(SMCurveStateResult smResult)
        {
            // One step per call. For example, after a good status poll, GETSTATUS with a result
            // other than ERROR, NONE or NOTREADY moves to OPENPORT and calls OpenPort; success
            // there moves to READDATA and calls ReadData(0).
            Helper.Logger.WriteInfo(this, "ReadVectorMap.Execute smstate: {0}, smResult: {1}", State, smResult);
            // An abort overrides any state: switching to END here makes this same call finish with
            // Result Canceled.
            if (Status == CaStatus.Aborting)
            {
                State = SMCurveState.END;
            }
            // Any response error that is not a success ends the job at once with Error, skipping
            // CLOSEPORT and the END case.
            if (ResponseData != null && ResponseData.Error != null && !ResponseData.Error.IsSuccess())
            {
                // comm error ==> throw away all data an go to end
                Result = CaResult.Error;
                Helper.Logger.WriteInfo(this, "Execute first chance end result {0}", Result);
                Status = CaStatus.Finished;
                return;
            }

            switch (State)
            {
                // First step; the NOTREADY branch of PREPARE returns here, so PrepareCall is
                // repeated until the device is ready.
                case SMCurveState.NONE:
                    State = SMCurveState.PREPARE;
                    PrepareCall();
                    break;

                case SMCurveState.PREPARE:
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
                        State = SMCurveState.NONE;
                        Execute(smResult);
                    }
                    else
                    {
                        State = SMCurveState.GETSTATUS;
                        GetStatusCall();
                    }
                    break;

                case SMCurveState.GETSTATUS:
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
                        // NONE from a status poll ends the job; END changes Result only on cancel,
                        // abort or ERROR, so the Result already set is kept.
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        // Polls status again until a result other than NOTREADY arrives.
                        State = SMCurveState.GETSTATUS;
                        GetStatusCall();
                    }
                    else
                    {
                        State = SMCurveState.OPENPORT;
                        // Actions calls OpenPort, so OPENPORT is entered with the port being
                        // opened.
                        Actions();
                    }
                    break;

                case SMCurveState.OPENPORT:
                    if (Status == CaStatus.Cancelling)
                    {
                        // Cancel or error after the port step still goes through CLOSEPORT, where
                        // NOTREADY triggers ClosePort.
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
                        Actions();
                    }
                    else
                    {
                        State = SMCurveState.READDATA;
                        ReadData(0);
                    }
                    break;

                case SMCurveState.READDATA:
                    if (Status == CaStatus.Cancelling)
                    {
                        // Cancelling during reads closes the port without setting Error; END then
                        // sets Canceled.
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
                        // NONE counts as a failed read here, so only a result other than ERROR or
                        // NONE counts as a chunk read.
                        State = SMCurveState.CLOSEPORT;
                        Result = CaResult.Error;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    else if (IsDataReadComplete() == false)
                    {
                        // Keeps reading from the current offset until IsDataReadComplete decodes
                        // the curve.
                        State = SMCurveState.READDATA;
                        ReadData(_readDataDeviceOffset);
                    }
                    else
                    {
                        State = SMCurveState.CLOSEPORT;
                        Execute(SMCurveStateResult.NOTREADY);
                    }
                    break;

                case SMCurveState.CLOSEPORT:
                    if (smResult == SMCurveStateResult.ERROR)
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                    }
                    else if (smResult == SMCurveStateResult.NOTREADY)
                    {
                        // ClosePort is called again for each NOTREADY; any other non-error result
                        // moves to END.
                        State = SMCurveState.CLOSEPORT;
                        ClosePort();
                    }
                    else
                    {
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.NONE);
                    }
                    break;

                case SMCurveState.END:
                    // Cancel or abort wins over an error result; with neither, Result stays as
                    // earlier steps set it, such as Success from decoding.
                    if (Status == CaStatus.Aborting || Status == CaStatus.Cancelling)
                    {
                        Result = CaResult.Canceled;
                    }
                    else if (smResult == SMCurveStateResult.ERROR)
                    {
                        Result = CaResult.Error;
                    }
                    Helper.Logger.WriteInfo(this, "End result: " + Result);
                    Status = CaStatus.Finished;
                    break;
                default:
                    // Reached only for a State value that none of the cases handles.
                    throw new Exception("Task execution error");
            }
        }

        private bool IsDataReadComplete()
        {

            // Complete once the offset reaches or passes the raw byte count; with empty RawData
            // this holds on the first successful read result.
            if (_readDataDeviceOffset >= ResponseData.Curve.RawData.Length)
            {
                ResponseData.Curve.Quality = CaCurveQuality.COMPLETE;

                // start decoding
                Helper.Logger.WriteInfo(this, "start decomp. infos: RawBytes: {0}, CountDataPoints: {1}, DataType {2}"
                    , ResponseData.Curve.RawData.Length, ResponseData.Curve.Count, ResponseData.Curve.DataType);
                Helper.Logger.WriteInfo(this, "Decode");
                try
                {
                    // Converts the raw curve to its default data type; a nonzero status is logged
                    // as a decode failure but Result is still set to Success, and only an
                    // exception sets Error.
                    var result = ((CaCurveXY)ResponseData.Curve).ChangeDataTypeToDefault();
                    if (result != 0)
                    {
                        Helper.Logger.WriteError(this, ResponseData, "decomp fails: " + (EN_StreamDecodeStatus) ((byte) result));
                    }
                    Helper.Logger.WriteInfo(this, "get status:       " + (EN_StreamDecodeStatus)((byte)result));
                    Helper.Logger.WriteInfo(this, "DecoratorReadMapVector ReadData success");
                    Result = CaResult.Success;
                }
                catch (Exception e)
                {
                    Log.Error(this, MethodBase.GetCurrentMethod().Name, e);
                    Helper.Logger.WriteError(this, ResponseData, "decompr. exception: " + e.Message);
                    Result = CaResult.Error;
                    Helper.Logger.WriteInfo(this, "DecoratorReadMapVector ReadData error");
                }
                // Returns true after decoding either way, so READDATA moves on to CLOSEPORT.
                return true;
            }
            return false;
        }

        /* ------------------------------------------------------------------------------------------------------- */

        protected override void Prepare()
        {
            // Reports progress 2 and enters the machine at NONE, which calls PrepareCall.
            ProgressChange(2, "Prepare RMV1");
            Execute(SMCurveStateResult.NONE);
        }

        /// <summary>
        /// Shared by the GETSTATUS success branch and the OPENPORT retries.
        /// </summary>
        protected override void Actions()
        {
            // 1. open port
            OpenPort();
        }
    }
}
