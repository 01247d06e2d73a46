using System;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART protocol of the map vector read. The state machine of
    /// <see cref="DecoratorReadMapVector"/> drives the steps; this class sends them over HART.
    /// The map vector has no item id: the device knows it by its transaction id, item id 0 is
    /// sent. Its points are X/Y float pairs and never compressed.
    /// <para>prepare ("prepareCommand"): block instance, item id, version, bit resolution, XUnit,
    /// XMin, XMax, X decimation, compression type; the response echoes transaction id, block
    /// instance and item id, then the prepare status, XUnit and YUnit.</para>
    /// <para>status ("statusCommand"): transaction id, block instance, item id; the Ready response
    /// carries data length, data points, compression type, compression status, corrected XMin and
    /// XMax.</para>
    /// <para>open port, read data ("transferCommand") and close port ("openCloseCommand") in the
    /// block transfer frames of the other HART decorators.</para>
    /// </summary>
    public class DecoratorReadMapVectorHART : DecoratorReadMapVector
    {
        #region private members

        /// <summary>
        /// Status byte 3 of the status response: Ready (also CaDevicePrepareCmdStatus.Ready), waiting
        /// for the first transfer, busy; 0x02 to 0x63 tell the progress of the preparation.
        /// </summary>
        private const byte StatusReady = 0x64;
        private const byte StatusWait4FUT = 0x01;
        private const byte StatusBusy = 0xFF;

        private byte _transactionId;
        private byte _blockInstance;
        private byte _itemId;
        private byte _bitResolution;
        private byte _comprType;
        private float _xDecimation;
        private ushort _xUnit;
        private ushort _yUnit;
        private byte _frameSize;
        private byte _openFunctionCodeRequest;
        private byte _openFunctionCodeResponse;
        private byte _closeFunctionCodeRequest;
        private byte _closeFunctionCodeResponse;

        #endregion

        public DecoratorReadMapVectorHART(ICaTaskBus task)
            : base(task)
        {
        }

        #region Prepare

        /// <summary>
        /// Sends the prepare command of the curve read.
        /// </summary>
        protected override void PrepareCall()
        {
            Logger.WriteInfo(this, "Prepare");
            if (!ReadTransferArguments())
            {
                Execute(SMCurveStateResult.ERROR);
                return;
            }

            _blockInstance = (byte)ParentCaJob.RequestData.RequestData.BlockInstance;
            _itemId = 0x00;
            BusDecorator.SetPrepareResolution(RequestData, out _xDecimation, ref _bitResolution);
            _comprType = 0x00;

            Logger.WriteInfo(this, "set Channel:        {0}", _blockInstance);
            Logger.WriteInfo(this, "set ItemId:         {0}", _itemId);
            Logger.WriteInfo(this, "set VersionInfo:    {0}", RequestData.Version);
            Logger.WriteInfo(this, "set Compression:    {0}", _comprType);

            BusTask.Prepare(_transactionId, CreatePrepareData(_blockInstance, _itemId, RequestData.Version, _bitResolution,
                RequestData.XUnit, RequestData.XMin, RequestData.XMax, _xDecimation, _comprType));
        }

        /// <summary>
        /// The 19 bytes after the transaction id: block instance 0, item id 1, version 2, bit
        /// resolution 3, XUnit 4-5, XMin 6-9, XMax 10-13, X decimation 14-17, compression type 18.
        /// </summary>
        private byte[] CreatePrepareData(byte blockInstance, byte itemId, byte version, byte bitResolution,
            ushort xUnit, float xMin, float xMax, float xDecimation, byte comprType)
        {
            byte[] data = new byte[19];
            data[0] = blockInstance;
            data[1] = itemId;
            data[2] = version;
            data[3] = bitResolution;
            BigBitConverter.GetBytes(xUnit).CopyTo(data, 4);
            BigBitConverter.GetBytes(xMin).CopyTo(data, 6);
            BigBitConverter.GetBytes(xMax).CopyTo(data, 10);
            BigBitConverter.GetBytes(xDecimation).CopyTo(data, 14);
            data[18] = comprType;
            return data;
        }

        /// <summary>
        /// Reads the transaction id, commands, function codes and the frame size of the transfer
        /// from the job's arguments; a missing argument ends the task with an error instead of failing a
        /// sequence half way.
        /// </summary>
        private bool ReadTransferArguments()
        {
            try
            {
                _transactionId = CaArguments.GetTransactionIDValue(ResponseData, Arguments, RequestData.TransactionIdTag);
                _bitResolution = CaArguments.GetCommand(ResponseData, Arguments, CaArguments.BitResolutionDefault);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.PrepareCommand);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.StatusCommand);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.OpenCloseCommand);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.TransferCommand);
                _frameSize = CaArguments.GetCommand(ResponseData, Arguments, CaArguments.MaxFrameSize);
                _openFunctionCodeRequest = CaArguments.GetCommand(ResponseData, Arguments, CaArguments.OpenFunctionCodeRequest);
                _openFunctionCodeResponse = CaArguments.GetCommand(ResponseData, Arguments, CaArguments.OpenFunctionCodeResponse);
                _closeFunctionCodeRequest = CaArguments.GetCommand(ResponseData, Arguments, CaArguments.CloseFunctionCodeRequest);
                _closeFunctionCodeResponse = CaArguments.GetCommand(ResponseData, Arguments, CaArguments.CloseFunctionCodeResponse);
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteError(this, ResponseData, "Argument of the description doesn't exist: " + ex.Message);
                return false;
            }
        }

        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            ProgressChange(7, "Prepare received");
            if (commResult != CaResult.CA_RESULT_SUCCESS || responseData == null || responseData.Length < 4)
            {
                Logger.WriteError(this, ResponseData, string.Format("{0}.Prepare result: {1}", GetType(), commResult));
                Execute(SMCurveStateResult.ERROR);
                return;
            }

            byte status = responseData[3];
            Logger.WriteInfo(this, "get status:         {0}", status);
            if (status == (byte)CaDevicePrepareCmdStatus.Success || status == (byte)CaDevicePrepareCmdStatus.Wait4FUT)
            {
                if (responseData.Length < 9 || responseData[1] != _blockInstance || responseData[2] != _itemId)
                {
                    Logger.WriteError(this, ResponseData, string.Format("{0}.Prepare response values inconsistent related to request", GetType()));
                    Execute(SMCurveStateResult.ERROR);
                    return;
                }
                _xUnit = BigBitConverter.ToUInt16(responseData, 4);
                _yUnit = BigBitConverter.ToUInt16(responseData, 6);
                Execute(SMCurveStateResult.SUCCESS);
            }
            else if (status == (byte)CaDevicePrepareCmdStatus.Busy || status == (byte)CaDevicePrepareCmdStatus.NotNow)
            {
                // prepare again
                Execute(SMCurveStateResult.NOTREADY);
            }
            else
            {
                Logger.WriteError(this, ResponseData, string.Format("{0}.Prepare Response unexpected status: {1}", GetType(), status));
                Execute(SMCurveStateResult.ERROR);
            }
        }

        #endregion

        #region GetStatus

        protected override void GetStatusCall()
        {
            ProgressChange(12, "GetStatus");
            BusTask.GetStatus(_transactionId, _blockInstance, _itemId);
        }

        /// <summary>
        /// Status byte 3: Ready (0x64) delivers the curve layout, Wait4FUT (1), 0x02 to 0x63 and
        /// Busy (0xFF) poll again, anything else is an error.
        /// </summary>
        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            if (commResult != CaResult.CA_RESULT_SUCCESS || responseData == null || responseData.Length < 4)
            {
                Logger.WriteError(this, ResponseData, string.Format("{0}.GetStatus result: {1}", GetType(), commResult));
                Execute(SMCurveStateResult.ERROR);
                return;
            }

            byte status = responseData[3];
            if (status == StatusReady || status == (byte)CaDevicePrepareCmdStatus.Ready)
            {
                Logger.WriteInfo(this, "get status: Ready");
                if (responseData.Length < 18 || responseData[1] != _blockInstance || responseData[2] != _itemId)
                {
                    Logger.WriteError(this, ResponseData, string.Format("{0}.GetStatus response values inconsistent related to request", GetType()));
                    Execute(SMCurveStateResult.ERROR);
                    return;
                }
                ProgressChange(17, "GetStatus finished");
                ResponseData.Curve = CreateCurve(responseData);
                Execute(SMCurveStateResult.SUCCESS);
            }
            else if (status == StatusWait4FUT || status == StatusBusy || (status >= 0x02 && status < StatusReady))
            {
                Logger.WriteInfo(this, "get status: {0} {1}", status, DateTime.Now);
                Execute(SMCurveStateResult.NOTREADY);
            }
            else
            {
                Logger.WriteInfo(this, "errorcode " + status);
                Execute(SMCurveStateResult.ERROR);
            }
        }

        /// <summary>
        /// Ready layout: data length 4-5, data points 6-7, compression type 8, compression status
        /// 9, corrected XMin 10-13, corrected XMax 14-17. The raw buffer holds 8 bytes a point.
        /// </summary>
        private CaCurveXY CreateCurve(byte[] responseData)
        {
            ushort dataLength = BigBitConverter.ToUInt16(responseData, 4);
            ushort dataPoints = BigBitConverter.ToUInt16(responseData, 6);
            byte comprType = responseData[8];
            float xMin = BigBitConverter.ToSingle(responseData, 10);
            float xMax = BigBitConverter.ToSingle(responseData, 14);

            Logger.WriteInfo(this, "get DataLength:     {0}", dataLength);
            Logger.WriteInfo(this, "get DataPoints:     {0}", dataPoints);
            Logger.WriteInfo(this, "get Compression:    {0} status {1}", comprType, responseData[9]);

            CaCurveXY curve = new CaCurveXY(dataPoints);
            curve.XMin = xMin;
            curve.XMax = xMax;
            curve.CorrXMin = xMin;
            curve.CorrXMax = xMax;
            curve.XUnit = _xUnit;
            curve.YUnit = _yUnit;
            if (curve.RawData.Length != dataLength)
            {
                Logger.WriteInfo(this, "DataLength {0} differs from {1} points", dataLength, dataPoints);
            }
            return curve;
        }

        #endregion

        #region Actions

        /// <summary>
        /// Opens the transfer port.
        /// </summary>
        protected override void OpenPort()
        {
            Logger.WriteInfo(this, "OpenPort");
            Sequence_OpenPort(null);
        }

        protected override void ReadData(UInt16 readDataDeviceOffset)
        {
            if (readDataDeviceOffset == 0)
                Logger.WriteInfo(this, "ReadData");
            Logger.WriteInfo(this, "DecoratorReadMapVector ReadData {0} of {1} bytes completed", _readDataDeviceOffset, ResponseData.Curve.RawData.Length);
            Sequence_ReadData(null, readDataDeviceOffset);
        }

        protected override void ClosePort()
        {
            Logger.WriteInfo(this, "ClosePort");
            Sequence_ClosePort(null);
        }

        #endregion

        #region Sequences

        [SynchronousExecutionAllowed]
        private void Sequence_OpenPort_Impl_9d41c7e2(SequenceContext context)
        {
            byte[] transferRequest = null;
            byte[] transferResponse = null;
            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition != 0)
            {
                status = (CaDeviceStatusCode)context.PopObject();
                transferResponse = (byte[])context.PopObject();
                transferRequest = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                ProgressChange(22, "OpenPort");
                transferRequest = new byte[5];
                transferRequest[0] = _transactionId;
                transferRequest[1] = _openFunctionCodeRequest;
                transferRequest[2] = _frameSize;
                transferRequest[3] = 0;
                transferRequest[4] = 0;
                Logger.WriteInfo(this, "set MaxFrameSize:  " + _frameSize);

                ExecuteTransactionsRequest(context, transferRequest, CaArguments.OpenCloseCommand);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(transferRequest);
                    context.PushObject(transferResponse);
                    context.PushObject(status);
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            status = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, CaArguments.OpenCloseCommand, out transferResponse);
            Logger.WriteInfo(this, "OpenPort status: " + status);

            switch (status)
            {
                case CaDeviceStatusCode.DeviceStatusOk:
                    if ((transferResponse == null) || (transferResponse.Length < 7) || (transferResponse[0] != transferRequest[0])
                        || (transferResponse[1] != _openFunctionCodeResponse))
                    {
                        Logger.WriteError(this, ResponseData, "Sequence_OpenPort response data are inconsistent");
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    Logger.WriteInfo(this, "get DataLength:    " + transferResponse[2]);
                    ProgressChange(27, "OpenPort finished");
                    Execute(SMCurveStateResult.SUCCESS);
                    break;

                // open again
                case CaDeviceStatusCode.Busy:
                    Execute(SMCurveStateResult.NOTREADY);
                    break;

                default:
                    Logger.WriteError(this, ResponseData, "OpenPort response status: " + status);
                    Execute(SMCurveStateResult.ERROR);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_OpenPort_Proxy_9d41c7e2(SequenceContext context)
        {
            Sequence_OpenPort_Impl_9d41c7e2(context);
        }

        protected void Sequence_OpenPort(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_OpenPort_Proxy_9d41c7e2);
            if (context == null)
                context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[0]);
        }

        /// <summary>
        /// Reads one block: the request is the transaction id, four zero bytes and the device
        /// offset (big-endian); the response echoes them with the byte count in byte 2 and the
        /// data from byte 7 on.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadData_Impl_0e6b35fa(SequenceContext context, ushort readDataDeviceOffset)
        {
            byte[] transferRequest = null;
            byte[] transferResponse = null;
            CaDeviceStatusCode status = default(CaDeviceStatusCode);
            byte length = default(byte);
            byte[] readData = null;

            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition != 0)
            {
                readData = (byte[])context.PopObject();
                length = (byte)context.PopObject();
                status = (CaDeviceStatusCode)context.PopObject();
                transferResponse = (byte[])context.PopObject();
                transferRequest = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                ProgressChange(readDataDeviceOffset, ResponseData.Curve.RawData.Length, 30, 79, "ReadData");
                transferRequest = new byte[7];
                transferRequest[0] = _transactionId;
                transferRequest[1] = 0;
                transferRequest[2] = 0;
                transferRequest[3] = 0;
                transferRequest[4] = 0;
                BigBitConverter.GetBytes(readDataDeviceOffset).CopyTo(transferRequest, 5);
                ExecuteTransactionsRequest(context, transferRequest, CaArguments.TransferCommand);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(transferRequest);
                    context.PushObject(transferResponse);
                    context.PushObject(status);
                    context.PushObject(length);
                    context.PushObject(readData);
                    context.SequenceParameters[0] = readDataDeviceOffset;
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            status = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, CaArguments.TransferCommand, out transferResponse);
            Logger.WriteInfo(this, "DecoratorReadMapVector ReadData status: " + status);

            switch (status)
            {
                case CaDeviceStatusCode.DeviceStatusOk:
                    if ((transferResponse == null) || (transferResponse.Length < 7) || (transferResponse.Length < 7 + transferResponse[2])
                        || (transferRequest[0] != transferResponse[0]) || (transferRequest[1] != transferResponse[1])
                        || (transferRequest[3] != transferResponse[3]) || (transferRequest[4] != transferResponse[4])
                        || (BigBitConverter.ToUInt16(transferResponse, 5) != readDataDeviceOffset))
                    {
                        Logger.WriteError(this, ResponseData, "readdata response values inconsistent related to request");
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    length = transferResponse[2];
                    if (length == 0)
                    {
                        // the offset cannot move on
                        Execute(SMCurveStateResult.NONE);
                        break;
                    }
                    readData = new byte[length];
                    Array.Copy(transferResponse, 7, readData, 0, length);
                    WriteDataLogFromReadData(readData, length, readDataDeviceOffset);
                    ((CaCurveXY)ResponseData.Curve).SetRawData(readDataDeviceOffset, readData);
                    _readDataDeviceOffset = (ushort)(readDataDeviceOffset + length);
                    Execute(SMCurveStateResult.SUCCESS);
                    break;

                // the same block is requested again
                case CaDeviceStatusCode.Busy:
                    Execute(SMCurveStateResult.NOTREADY);
                    break;

                default:
                    Logger.WriteError(this, ResponseData, "DecoratorReadMapVector ReadData status: " + status);
                    Execute(SMCurveStateResult.ERROR);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_ReadData_Proxy_0e6b35fa(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_ReadData_Impl_0e6b35fa(context, (ushort)parameters[0]);
        }

        protected void Sequence_ReadData(SequenceContext context, ushort readDataDeviceOffset)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_ReadData_Proxy_0e6b35fa);
            if (context == null)
                context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[] { readDataDeviceOffset });
        }

        /// <summary>
        /// Closes the transfer port; the device confirms with the close response code in byte 1,
        /// any other value there means the close is still running and it is sent again.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ClosePort_Impl_a7c2d819(SequenceContext context)
        {
            byte[] transferRequest = null;
            byte[] transferResponse = null;
            CaDeviceStatusCode status = default(CaDeviceStatusCode);

            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition != 0)
            {
                status = (CaDeviceStatusCode)context.PopObject();
                transferResponse = (byte[])context.PopObject();
                transferRequest = (byte[])context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                    throw new ExecutionFinishedException();

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                ProgressChange(82, "ClosePort");
                transferRequest = new byte[5];
                transferRequest[0] = _transactionId;
                transferRequest[1] = _closeFunctionCodeRequest;
                transferRequest[2] = _frameSize;
                transferRequest[3] = 0;
                transferRequest[4] = 0;
                ExecuteTransactionsRequest(context, transferRequest, CaArguments.OpenCloseCommand);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(transferRequest);
                    context.PushObject(transferResponse);
                    context.PushObject(status);
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            status = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, CaArguments.OpenCloseCommand, out transferResponse);
            Logger.WriteInfo(this, "Sequence_ClosePort response status: " + status);

            switch (status)
            {
                case CaDeviceStatusCode.DeviceStatusOk:
                    if ((transferResponse == null) || (transferResponse.Length < 2) || (transferResponse[0] != transferRequest[0]))
                    {
                        Logger.WriteError(this, ResponseData, "Sequence_ClosePort response data are inconsistent");
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    if (transferResponse[1] != _closeFunctionCodeResponse)
                    {
                        Logger.WriteInfo(this, "ClosePort response isn't ready.");
                        Execute(SMCurveStateResult.NOTREADY);
                        break;
                    }
                    ProgressChange(87, "ClosePort finished");
                    Execute(SMCurveStateResult.SUCCESS);
                    break;

                // close again
                case CaDeviceStatusCode.Busy:
                    Execute(SMCurveStateResult.NOTREADY);
                    break;

                default:
                    Logger.WriteError(this, ResponseData, "ClosePort response status: " + status);
                    Execute(SMCurveStateResult.ERROR);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_ClosePort_Proxy_a7c2d819(SequenceContext context)
        {
            Sequence_ClosePort_Impl_a7c2d819(context);
        }

        protected void Sequence_ClosePort(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_ClosePort_Proxy_a7c2d819);
            if (context == null)
                context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[0]);
        }

        #endregion
    }
}
