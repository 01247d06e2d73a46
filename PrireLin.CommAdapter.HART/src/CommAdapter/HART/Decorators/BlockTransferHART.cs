using System;
using System.Collections;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Helper;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.Helper;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// The HART block transfer the curve and map vector decorators share. The state machine of
    /// each decorator drives the steps; this class sends them and hands each outcome to the
    /// decorator's Execute:
    /// <para>prepare ("prepareCommand"): block instance, item id, version, bit resolution, XUnit,
    /// XMin, XMax, X decimation, compression type (a write adds data length and data points); the
    /// response echoes transaction id, block instance and item id, then the prepare status, XUnit,
    /// YUnit and the sample data type.</para>
    /// <para>status ("statusCommand"): transaction id, block instance, item id; the Ready response
    /// carries data length, data points, compression type, compression status, corrected XMin and
    /// XMax.</para>
    /// <para>open and close port ("openCloseCommand") and the data blocks ("transferCommand", for
    /// a write "transferCommandWrite").</para>
    /// </summary>
    internal class BlockTransferHART
    {
        #region private members

        /// <summary>
        /// Status byte 3 of the status response: Ready (also CaDevicePrepareCmdStatus.Ready), waiting
        /// for the first transfer, busy; 0x02 to 0x63 tell the progress of the preparation.
        /// </summary>
        private const byte StatusReady = 0x64;
        private const byte StatusWait4FUT = 0x01;
        private const byte StatusBusy = 0xFF;

        /// <summary>
        /// Checks the response of one transfer request and tells the state machine's next step.
        /// </summary>
        private delegate SMCurveStateResult ResponseCheck(byte[] transferRequest, byte[] transferResponse);

        private readonly TransactionDecorator task;
        private readonly ICaTaskBus bus;
        private readonly bool write;
        private readonly string transferCommand;
        private readonly Action<uint, string> progress;
        private readonly Action<int, int, uint, uint, string> progressRange;
        private readonly Action<SMCurveStateResult> execute;
        private readonly Action<ushort, byte[]> transferred;

        private byte _transactionId;
        private byte _blockInstance;
        private byte _itemId;
        private byte _bitResolution;
        private ushort _xUnit;
        private ushort _yUnit;
        private byte _sampleDataType;
        private byte _frameSize;
        private byte _openFunctionCodeRequest;
        private byte _openFunctionCodeResponse;
        private byte _closeFunctionCodeRequest;
        private byte _closeFunctionCodeResponse;

        #endregion

        /// <summary>
        /// A transfer for <paramref name="task"/> (a map vector write when it is a
        /// <see cref="DecoratorWriteMapVector"/>); <paramref name="transferred"/> gets the device
        /// offset and the data of each block read or written.
        /// </summary>
        internal BlockTransferHART(TransactionDecorator task, ICaTaskBus bus, Action<uint, string> progress,
            Action<int, int, uint, uint, string> progressRange, Action<SMCurveStateResult> execute,
            Action<ushort, byte[]> transferred)
        {
            this.task = task;
            this.bus = bus;
            this.progress = progress;
            this.progressRange = progressRange;
            this.execute = execute;
            this.transferred = transferred;
            write = task is DecoratorWriteMapVector;
            transferCommand = write ? CaArguments.TransferCommandWrite : CaArguments.TransferCommand;
        }

        internal byte TransactionId
        {
            get { return _transactionId; }
        }

        private EndianBitConverter BigBitConverter
        {
            get { return task.ParentCaJob.RequestData.ServiceEnvironment.BigBitConverter; }
        }

        /// <summary>
        /// Log prefix and error text of the data steps: the name of the decorator's base class.
        /// </summary>
        private string Name
        {
            get { return task.GetType().BaseType.Name; }
        }

        #region Prepare

        /// <summary>
        /// Starts the prepare: reads the transaction id, commands, function codes and the frame size
        /// of the transfer from the job's arguments; a missing argument ends the task with an error
        /// instead of failing a sequence half way.
        /// </summary>
        internal bool BeginPrepare(IDictionary arguments)
        {
            Logger.WriteInfo(task, "Prepare");
            try
            {
                _transactionId = CaArguments.GetTransactionIDValue(task.ResponseData, arguments, task.RequestData.TransactionIdTag);
                if (!write)
                    _bitResolution = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.BitResolutionDefault);
                CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.PrepareCommand);
                CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.StatusCommand);
                CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.OpenCloseCommand);
                CaArguments.GetCommand(task.ResponseData, arguments, transferCommand);
                _frameSize = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.MaxFrameSize);
                _openFunctionCodeRequest = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.OpenFunctionCodeRequest);
                _openFunctionCodeResponse = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.OpenFunctionCodeResponse);
                _closeFunctionCodeRequest = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.CloseFunctionCodeRequest);
                _closeFunctionCodeResponse = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.CloseFunctionCodeResponse);
            }
            catch (Exception ex)
            {
                Logger.WriteError(task, task.ResponseData, "Argument of the description doesn't exist: " + ex.Message);
                execute(SMCurveStateResult.ERROR);
                return false;
            }

            _blockInstance = (byte)task.ParentCaJob.RequestData.RequestData.BlockInstance;
            _itemId = 0x00;
            return true;
        }

        /// <summary>
        /// Sends the prepare command of a read.
        /// </summary>
        internal void PrepareRead(byte itemId, byte comprType)
        {
            float xDecimation;
            CaBinaryTransferPropertySet requestData = task.RequestData;
            _itemId = itemId;
            BusDecorator.SetPrepareResolution(requestData, out xDecimation, ref _bitResolution);

            Logger.WriteInfo(task, "set Channel:        {0}", _blockInstance);
            Logger.WriteInfo(task, "set ItemId:         {0}", _itemId);
            Logger.WriteInfo(task, "set VersionInfo:    {0}", requestData.Version);
            Logger.WriteInfo(task, "set Compression:    {0}", comprType);

            bus.Prepare(_transactionId, CreatePrepareData(19, _bitResolution,
                requestData.XUnit, requestData.XMin, requestData.XMax, xDecimation, comprType));
        }

        /// <summary>
        /// Sends the prepare command of a curve read; without the stream decoder the curve can
        /// only be read uncompressed.
        /// </summary>
        internal void PrepareCurveRead(uint itemId, bool uncompressed, byte uncompressedType, byte compressedType)
        {
            PrepareRead(Convert.ToByte(itemId), (uncompressed || !CaCurveInvoke.ExistsEHStreamDecoderFacade)
                ? uncompressedType
                : compressedType);
        }

        /// <summary>
        /// The bytes after the transaction id: block instance 0, item id 1, version 2, bit
        /// resolution 3, XUnit 4-5, XMin 6-9, XMax 10-13, X decimation 14-17, compression type 18;
        /// a longer array leaves the rest to the caller.
        /// </summary>
        internal byte[] CreatePrepareData(int length, byte bitResolution, ushort xUnit, float xMin, float xMax,
            float xDecimation, byte comprType)
        {
            byte[] data = new byte[length];
            data[0] = _blockInstance;
            data[1] = _itemId;
            data[2] = task.RequestData.Version;
            data[3] = bitResolution;
            BigBitConverter.GetBytes(xUnit).CopyTo(data, 4);
            BigBitConverter.GetBytes(xMin).CopyTo(data, 6);
            BigBitConverter.GetBytes(xMax).CopyTo(data, 10);
            BigBitConverter.GetBytes(xDecimation).CopyTo(data, 14);
            data[18] = comprType;
            return data;
        }

        /// <summary>
        /// Evaluates the prepare response; a read takes XUnit, YUnit and the sample data type from it.
        /// </summary>
        internal void PrepareFinished(byte[] responseData, CaResult commResult)
        {
            progress(7, "Prepare received");
            if (commResult != CaResult.CA_RESULT_SUCCESS || responseData == null || responseData.Length < 4)
            {
                Logger.WriteError(task, task.ResponseData, string.Format("{0}.Prepare result: {1}", task.GetType(), commResult));
                execute(SMCurveStateResult.ERROR);
                return;
            }

            byte status = responseData[3];
            Logger.WriteInfo(task, "get status:         {0}", status);
            if (status == (byte)CaDevicePrepareCmdStatus.Success || status == (byte)CaDevicePrepareCmdStatus.Wait4FUT)
            {
                if ((!write && responseData.Length < 9) || responseData[1] != _blockInstance || responseData[2] != _itemId)
                {
                    Logger.WriteError(task, task.ResponseData, string.Format("{0}.Prepare response values inconsistent related to request", task.GetType()));
                    execute(SMCurveStateResult.ERROR);
                    return;
                }
                if (!write)
                {
                    _xUnit = BigBitConverter.ToUInt16(responseData, 4);
                    _yUnit = BigBitConverter.ToUInt16(responseData, 6);
                    _sampleDataType = responseData[8];
                }
                execute(SMCurveStateResult.SUCCESS);
            }
            else if (status == (byte)CaDevicePrepareCmdStatus.Busy || status == (byte)CaDevicePrepareCmdStatus.NotNow)
            {
                // prepare again
                execute(SMCurveStateResult.NOTREADY);
            }
            else
            {
                Logger.WriteError(task, task.ResponseData, string.Format("{0}.Prepare Response unexpected status: {1}", task.GetType(), status));
                execute(SMCurveStateResult.ERROR);
            }
        }

        #endregion

        #region GetStatus

        internal void GetStatus()
        {
            progress(12, "GetStatus");
            bus.GetStatus(_transactionId, _blockInstance, _itemId);
        }

        /// <summary>
        /// Status byte 3: Ready (0x64) goes on (a read takes the curve layout from it), Wait4FUT (1),
        /// 0x02 to 0x63 and Busy (0xFF) poll again, anything else is an error. A status that only
        /// keeps the session alive (<paramref name="keepAlive"/>) is not evaluated.
        /// </summary>
        internal void GetStatusFinished(byte[] responseData, CaResult commResult, bool keepAlive)
        {
            if (commResult != CaResult.CA_RESULT_SUCCESS || responseData == null || responseData.Length < 4)
            {
                Logger.WriteError(task, task.ResponseData, string.Format("{0}.GetStatus result: {1}", task.GetType(), commResult));
                execute(SMCurveStateResult.ERROR);
                return;
            }

            if (keepAlive)
            {
                execute(SMCurveStateResult.SUCCESS);
                return;
            }

            byte status = responseData[3];
            if (status == StatusReady || status == (byte)CaDevicePrepareCmdStatus.Ready)
            {
                Logger.WriteInfo(task, "get status: Ready");
                if (!write && (responseData.Length < 18 || responseData[1] != _blockInstance || responseData[2] != _itemId))
                {
                    Logger.WriteError(task, task.ResponseData, string.Format("{0}.GetStatus response values inconsistent related to request", task.GetType()));
                    execute(SMCurveStateResult.ERROR);
                    return;
                }
                progress(17, "GetStatus finished");
                if (!write)
                    ((CaBinaryTransferResultDataRead)task.ResponseData).Curve = CreateCurve(responseData);
                execute(SMCurveStateResult.SUCCESS);
            }
            else if (status == StatusWait4FUT || status == StatusBusy || (status >= 0x02 && status < StatusReady))
            {
                Logger.WriteInfo(task, "get status: {0} {1}", status, DateTime.Now);
                execute(SMCurveStateResult.NOTREADY);
            }
            else
            {
                Logger.WriteInfo(task, "errorcode " + status);
                execute(SMCurveStateResult.ERROR);
            }
        }

        /// <summary>
        /// Ready layout: data length 4-5, data points 6-7, compression type 8, compression status
        /// 9, corrected XMin 10-13, corrected XMax 14-17. A map vector holds X/Y float pairs, 8
        /// bytes a point; a curve's raw buffer gets the data length the device announced (for
        /// uncompressed data width times points).
        /// </summary>
        private CaCurve CreateCurve(byte[] responseData)
        {
            ushort dataLength = BigBitConverter.ToUInt16(responseData, 4);
            ushort dataPoints = BigBitConverter.ToUInt16(responseData, 6);
            byte comprType = responseData[8];
            float xMin = BigBitConverter.ToSingle(responseData, 10);
            float xMax = BigBitConverter.ToSingle(responseData, 14);

            Logger.WriteInfo(task, "get DataLength:     {0}", dataLength);
            Logger.WriteInfo(task, "get DataPoints:     {0}", dataPoints);
            Logger.WriteInfo(task, "get Compression:    {0} status {1}", comprType, responseData[9]);

            CaCurve curve;
            if (task is DecoratorReadMapVector)
            {
                curve = new CaCurveXY(dataPoints);
            }
            else
            {
                curve = new CaCurve((CaCurveDataType)_sampleDataType, dataPoints, dataLength, comprType == 0);
                curve.SetCompressionType(comprType);
                curve.Resolution = _bitResolution;
                curve.Delta = dataPoints > 1 ? (xMax - xMin) / (dataPoints - 1) : 0f;
            }
            curve.XMin = xMin;
            curve.XMax = xMax;
            curve.CorrXMin = xMin;
            curve.CorrXMax = xMax;
            curve.XUnit = _xUnit;
            curve.YUnit = _yUnit;
            if (curve.RawData.Length != dataLength)
            {
                Logger.WriteInfo(task, "DataLength {0} differs from {1} points of {2}", dataLength, dataPoints, curve.DataType);
            }
            return curve;
        }

        #endregion

        #region Transfer steps

        /// <summary>
        /// Opens the transfer port: transaction id, open function code, frame size and two zero
        /// bytes; the device answers with the open response code in byte 1.
        /// </summary>
        internal void OpenPort()
        {
            Logger.WriteInfo(task, "OpenPort");
            progress(22, "OpenPort");
            Logger.WriteInfo(task, "set MaxFrameSize:  " + _frameSize);
            Transfer(new byte[] { _transactionId, _openFunctionCodeRequest, _frameSize, 0, 0 }, CaArguments.OpenCloseCommand,
                "OpenPort status: ", "OpenPort response status: ", OpenPortChecked);
        }

        private SMCurveStateResult OpenPortChecked(byte[] transferRequest, byte[] transferResponse)
        {
            if ((transferResponse == null) || (transferResponse.Length < 7) || (transferResponse[0] != transferRequest[0])
                || (transferResponse[1] != _openFunctionCodeResponse))
            {
                Logger.WriteError(task, task.ResponseData, "Sequence_OpenPort response data are inconsistent");
                return SMCurveStateResult.ERROR;
            }
            Logger.WriteInfo(task, "get DataLength:    " + transferResponse[2]);
            progress(27, "OpenPort finished");
            return SMCurveStateResult.SUCCESS;
        }

        /// <summary>
        /// Reads one block: the request is the transaction id, four zero bytes and the device
        /// offset (big-endian); the response echoes them with the byte count in byte 2 and the
        /// data from byte 7 on. <paramref name="completed"/> is the offset the decorator has reached.
        /// </summary>
        internal void ReadData(ushort readDataDeviceOffset, ushort completed)
        {
            if (readDataDeviceOffset == 0)
                Logger.WriteInfo(task, "ReadData");
            Logger.WriteInfo(task, Name + " ReadData {0} of {1} bytes completed", completed, ((CaBinaryTransferResultDataRead)task.ResponseData).Curve.RawData.Length);
            progressRange(readDataDeviceOffset, ((CaBinaryTransferResultDataRead)task.ResponseData).Curve.RawData.Length, 30, 79, "ReadData");
            byte[] transferRequest = new byte[7];
            transferRequest[0] = _transactionId;
            BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(transferRequest, 5);
            Transfer(transferRequest, transferCommand, Name + " ReadData status: ", Name + " ReadData status: ", ReadDataChecked);
        }

        private SMCurveStateResult ReadDataChecked(byte[] transferRequest, byte[] transferResponse)
        {
            ushort readDataDeviceOffset = BigBitConverter.ToUInt16(transferRequest, 5);
            if ((transferResponse == null) || (transferResponse.Length < 7) || (transferResponse.Length < 7 + transferResponse[2])
                || (transferRequest[0] != transferResponse[0]) || (transferRequest[1] != transferResponse[1])
                || (transferRequest[3] != transferResponse[3]) || (transferRequest[4] != transferResponse[4])
                || (BigBitConverter.ToUInt16(transferResponse, 5) != readDataDeviceOffset))
            {
                Logger.WriteError(task, task.ResponseData, "readdata response values inconsistent related to request");
                return SMCurveStateResult.ERROR;
            }
            byte length = transferResponse[2];
            if (length == 0)
            {
                // the offset cannot move on
                return SMCurveStateResult.NONE;
            }
            byte[] readData = new byte[length];
            Array.Copy(transferResponse, 7, readData, 0, length);
            transferred(readDataDeviceOffset, readData);
            ((CaCurve)((CaBinaryTransferResultDataRead)task.ResponseData).Curve).SetRawData(readDataDeviceOffset, readData);
            return SMCurveStateResult.SUCCESS;
        }

        /// <summary>
        /// Writes one block: transaction id, function code 0, byte count, two zero bytes, the
        /// device offset (big-endian) and the data; the device echoes the seven header bytes.
        /// <paramref name="completed"/> is the offset the decorator has reached, <paramref name="log"/>
        /// logs the request.
        /// </summary>
        internal void WriteData(ushort writeDataDeviceOffset, ushort completed, byte[] rawData, Action<int, int, byte[]> log)
        {
            if (writeDataDeviceOffset == 0)
                Logger.WriteInfo(task, "WriteData");
            Logger.WriteInfo(task, Name + " WriteData {0} of {1} bytes completed", completed, rawData.Length);
            progressRange(writeDataDeviceOffset, rawData.Length, 30, 79, "WriteData");
            byte length = (byte)Math.Min(_frameSize, rawData.Length - writeDataDeviceOffset);
            byte[] transferRequest = new byte[7 + length];
            transferRequest[0] = _transactionId;
            transferRequest[2] = length;
            BigBitConverter.GetBytes(writeDataDeviceOffset).CopyTo(transferRequest, 5);
            Array.Copy(rawData, writeDataDeviceOffset, transferRequest, 7, length);
            log(writeDataDeviceOffset, length, transferRequest);
            Transfer(transferRequest, transferCommand, Name + " WriteData status: ", Name + " WriteData status: ", WriteDataChecked);
        }

        private SMCurveStateResult WriteDataChecked(byte[] transferRequest, byte[] transferResponse)
        {
            ushort writeDataDeviceOffset = BigBitConverter.ToUInt16(transferRequest, 5);
            if ((transferResponse == null) || (transferResponse.Length < 7)
                || (transferRequest[0] != transferResponse[0]) || (transferRequest[1] != transferResponse[1])
                || (transferRequest[2] != transferResponse[2])
                || (BigBitConverter.ToUInt16(transferResponse, 5) != writeDataDeviceOffset))
            {
                Logger.WriteError(task, task.ResponseData, "writedata response values inconsistent related to request");
                return SMCurveStateResult.ERROR;
            }
            byte[] written = new byte[transferRequest[2]];
            Array.Copy(transferRequest, 7, written, 0, written.Length);
            transferred(writeDataDeviceOffset, written);
            return SMCurveStateResult.SUCCESS;
        }

        /// <summary>
        /// Closes the transfer port; the device confirms with the close response code in byte 1,
        /// any other value there means the close is still running and it is sent again.
        /// </summary>
        internal void ClosePort()
        {
            Logger.WriteInfo(task, "ClosePort");
            progress(82, "ClosePort");
            Transfer(new byte[] { _transactionId, _closeFunctionCodeRequest, _frameSize, 0, 0 }, CaArguments.OpenCloseCommand,
                "Sequence_ClosePort response status: ", "ClosePort response status: ", ClosePortChecked);
        }

        private SMCurveStateResult ClosePortChecked(byte[] transferRequest, byte[] transferResponse)
        {
            if ((transferResponse == null) || (transferResponse.Length < 2) || (transferResponse[0] != transferRequest[0]))
            {
                Logger.WriteError(task, task.ResponseData, "Sequence_ClosePort response data are inconsistent");
                return SMCurveStateResult.ERROR;
            }
            if (transferResponse[1] != _closeFunctionCodeResponse)
            {
                Logger.WriteInfo(task, "ClosePort response isn't ready.");
                return SMCurveStateResult.NOTREADY;
            }
            progress(87, "ClosePort finished");
            return SMCurveStateResult.SUCCESS;
        }

        #endregion

        #region Sequences

        /// <summary>
        /// One request of the transfer and its response: a busy device gets the same request
        /// again (NOTREADY), a response of the device's Ok status goes to <paramref name="check"/>.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Transfer_Impl(SequenceContext context, byte[] transferRequest, string command,
            string statusText, string errorText, ResponseCheck check)
        {
            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();

                Logger.MethodEnterSeqRequest(task, MethodBase.GetCurrentMethod().Name);
                bus.ExecuteTransactionsRequest(context, transferRequest, command);
                context.Yield();
                if (context.WaitForResponse(1))
                    return;
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(task, MethodBase.GetCurrentMethod().Name);
            byte[] transferResponse;
            CaDeviceStatusCode status = (CaDeviceStatusCode)bus.GetValidateResponse(context.ExecutionResult, command, out transferResponse);
            Logger.WriteInfo(task, statusText + status);

            switch (status)
            {
                case CaDeviceStatusCode.DeviceStatusOk:
                    execute(check(transferRequest, transferResponse));
                    break;

                // the same request again
                case CaDeviceStatusCode.Busy:
                    execute(SMCurveStateResult.NOTREADY);
                    break;

                default:
                    Logger.WriteError(task, task.ResponseData, errorText + status);
                    execute(SMCurveStateResult.ERROR);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_Transfer_Proxy(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Transfer_Impl(context, (byte[])parameters[0], (string)parameters[1], (string)parameters[2],
                (string)parameters[3], (ResponseCheck)parameters[4]);
        }

        private void Transfer(byte[] transferRequest, string command, string statusText, string errorText, ResponseCheck check)
        {
            SequenceContext context = new SequenceContext();
            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_Transfer_Proxy);
            CoRoutine.ExecuteSequence(context, new object[] { transferRequest, command, statusText, errorText, check });
        }

        #endregion
    }
}
