using System;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART protocol of the map vector write. The state machine of
    /// <see cref="DecoratorWriteMapVector"/> drives the steps; this class sends them over HART:
    /// <para>prepare ("prepareCommand"): block instance, item id 0 (the device knows the map
    /// vector by its transaction id), version, bit resolution, XUnit, XMin, XMax, X decimation,
    /// compression type 0, data length and data points of the map vector.</para>
    /// <para>status ("statusCommand"): Ready (0x64) lets the port open, the device then takes the
    /// X/Y float pairs ("transferCommandWrite") in frames; the device stores the map vector when
    /// the port is closed.</para>
    /// </summary>
    public class DecoratorWriteMapVectorHART : DecoratorWriteMapVector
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
        private byte _frameSize;
        private byte _openFunctionCodeRequest;
        private byte _openFunctionCodeResponse;
        private byte _closeFunctionCodeRequest;
        private byte _closeFunctionCodeResponse;

        #endregion

        public DecoratorWriteMapVectorHART(ICaTaskBus task)
            : base(task)
        {
            if (!(((ICaTask)this).ResponseData is CaBinaryTransferResultDataWriteMapVector))
            {
                ResponseData = new CaBinaryTransferResultDataWriteMapVector();
            }
        }

        #region Prepare

        /// <summary>
        /// Sends the prepare command of the map vector write.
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

            CaCurve curve = (CaCurve)RequestData.Curve;
            // the points go to the device as X/Y float pairs
            if (curve.Data != null)
            {
                curve.ToRawData();
            }
            ushort dataLength = (ushort)curve.RawData.Length;
            ushort dataPoints = (ushort)curve.Count;
            Logger.WriteInfo(this, "set DataLength:     {0}", dataLength);
            Logger.WriteInfo(this, "set DataPoints:     {0}", dataPoints);

            byte[] data = new byte[23];
            data[0] = _blockInstance;
            data[1] = _itemId;
            data[2] = RequestData.Version;
            data[3] = 0x00;
            BigBitConverter.GetBytes(curve.XUnit).CopyTo(data, 4);
            BigBitConverter.GetBytes(curve.XMin).CopyTo(data, 6);
            BigBitConverter.GetBytes(curve.XMax).CopyTo(data, 10);
            BigBitConverter.GetBytes(0f).CopyTo(data, 14);
            data[18] = 0x00;
            BigBitConverter.GetBytes(dataLength).CopyTo(data, 19);
            BigBitConverter.GetBytes(dataPoints).CopyTo(data, 21);

            BusTask.Prepare(_transactionId, data);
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
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.PrepareCommand);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.StatusCommand);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.OpenCloseCommand);
                CaArguments.GetCommand(ResponseData, Arguments, CaArguments.TransferCommandWrite);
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
                if (responseData[1] != _blockInstance || responseData[2] != _itemId)
                {
                    Logger.WriteError(this, ResponseData, string.Format("{0}.Prepare response values inconsistent related to request", GetType()));
                    Execute(SMCurveStateResult.ERROR);
                    return;
                }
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

        #region GetStatus and Ping

        protected override void GetStatusCall()
        {
            ProgressChange(12, "GetStatus");
            BusTask.GetStatus(_transactionId, _blockInstance, _itemId);
        }

        /// <summary>
        /// The device has confirmed the close of the port, which stores the map vector; the
        /// transfer session is over, so the ping asks the device nothing more.
        /// </summary>
        protected override void PingCall()
        {
            ProgressChange(90, "Ping");
            Execute(SMCurveStateResult.OKAY);
        }

        /// <summary>
        /// Status byte 3: Ready (0x64) goes on, Wait4FUT (1), 0x02 to 0x63
        /// and Busy (0xFF) ask again, anything else is an error.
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
                ProgressChange(17, "GetStatus finished");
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

        #endregion

        #region Actions

        /// <summary>
        /// Opens the transfer port.
        /// </summary>
        protected override void Actions()
        {
            Logger.WriteInfo(this, "OpenPort");
            Sequence_OpenPort(null);
        }

        protected override void WriteData(ushort offset)
        {
            if (offset == 0)
                Logger.WriteInfo(this, "WriteData");
            Logger.WriteInfo(this, "DecoratorWriteMapVector WriteData {0} of {1} bytes completed", _writeDataDeviceOffset, RequestData.Curve.RawData.Length);
            Sequence_WriteData(null, offset);
        }

        protected override void ClosePortCall()
        {
            Logger.WriteInfo(this, "ClosePort");
            Sequence_ClosePort(null);
        }

        #endregion

        #region Sequences

        [SynchronousExecutionAllowed]
        private void Sequence_OpenPort_Impl_3f58b0a6(SequenceContext context)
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
        private void Sequence_OpenPort_Proxy_3f58b0a6(SequenceContext context)
        {
            Sequence_OpenPort_Impl_3f58b0a6(context);
        }

        protected void Sequence_OpenPort(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_OpenPort_Proxy_3f58b0a6);
            if (context == null)
                context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[0]);
        }

        /// <summary>
        /// Writes one block: transaction id, function code 0, byte count, two zero bytes, the
        /// device offset (big-endian) and the data; the device echoes the seven header bytes.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_WriteData_Impl_d83a5f19(SequenceContext context, ushort writeDataDeviceOffset)
        {
            byte[] transferRequest = null;
            byte[] transferResponse = null;
            CaDeviceStatusCode status = default(CaDeviceStatusCode);
            byte length = default(byte);

            if (context.ExecutionPosition < 0)
                throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition != 0)
            {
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
                ProgressChange(writeDataDeviceOffset, RequestData.Curve.RawData.Length, 30, 79, "WriteData");
                length = (byte)Math.Min(_frameSize, RequestData.Curve.RawData.Length - writeDataDeviceOffset);
                transferRequest = new byte[7 + length];
                transferRequest[0] = _transactionId;
                transferRequest[1] = 0;
                transferRequest[2] = length;
                transferRequest[3] = 0;
                transferRequest[4] = 0;
                BigBitConverter.GetBytes(writeDataDeviceOffset).CopyTo(transferRequest, 5);
                Array.Copy(RequestData.Curve.RawData, writeDataDeviceOffset, transferRequest, 7, length);
                LogCommHexInAsciiStream(writeDataDeviceOffset, length, transferRequest);
                ExecuteTransactionsRequest(context, transferRequest, CaArguments.TransferCommandWrite);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(transferRequest);
                    context.PushObject(transferResponse);
                    context.PushObject(status);
                    context.PushObject(length);
                    context.SequenceParameters[0] = writeDataDeviceOffset;
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            status = (CaDeviceStatusCode)BusTask.GetValidateResponse(context.ExecutionResult, CaArguments.TransferCommandWrite, out transferResponse);
            Logger.WriteInfo(this, "DecoratorWriteMapVector WriteData status: " + status);

            switch (status)
            {
                case CaDeviceStatusCode.DeviceStatusOk:
                    if ((transferResponse == null) || (transferResponse.Length < 7)
                        || (transferRequest[0] != transferResponse[0]) || (transferRequest[1] != transferResponse[1])
                        || (transferRequest[2] != transferResponse[2])
                        || (BigBitConverter.ToUInt16(transferResponse, 5) != writeDataDeviceOffset))
                    {
                        Logger.WriteError(this, ResponseData, "writedata response values inconsistent related to request");
                        Execute(SMCurveStateResult.ERROR);
                        break;
                    }
                    _writeDataDeviceOffset = (ushort)(writeDataDeviceOffset + length);
                    Execute(SMCurveStateResult.SUCCESS);
                    break;

                // the same block is written again
                case CaDeviceStatusCode.Busy:
                    Execute(SMCurveStateResult.NOTREADY);
                    break;

                default:
                    Logger.WriteError(this, ResponseData, "DecoratorWriteMapVector WriteData status: " + status);
                    Execute(SMCurveStateResult.ERROR);
                    break;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_WriteData_Proxy_d83a5f19(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_WriteData_Impl_d83a5f19(context, (ushort)parameters[0]);
        }

        protected void Sequence_WriteData(SequenceContext context, ushort writeDataDeviceOffset)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_WriteData_Proxy_d83a5f19);
            if (context == null)
                context = new SequenceContext();
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[] { writeDataDeviceOffset });
        }

        /// <summary>
        /// Closes the transfer port; the device confirms with the close response code in byte 1,
        /// any other value there means the close is still running and it is sent again.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ClosePort_Impl_61d0e4bc(SequenceContext context)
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
        private void Sequence_ClosePort_Proxy_61d0e4bc(SequenceContext context)
        {
            Sequence_ClosePort_Impl_61d0e4bc(context);
        }

        protected void Sequence_ClosePort(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_ClosePort_Proxy_61d0e4bc);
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
