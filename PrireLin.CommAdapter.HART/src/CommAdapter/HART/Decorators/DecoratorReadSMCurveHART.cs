using System;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART protocol of the envelope curve (SM curve) read. The state machine of
    /// <see cref="DecoratorReadSMCurve"/> drives the steps; <see cref="BlockTransferHART"/>
    /// sends them over HART (prepare, status, open port, read data, close port).
    /// </summary>
    public class DecoratorReadSMCurveHART : DecoratorReadSMCurve
    {
        private readonly BlockTransferHART transfer;

        public DecoratorReadSMCurveHART(ICaTaskBus task)
            : base(task)
        {
            transfer = new BlockTransferHART(this, BusTask, ProgressChange, ProgressChange, Execute, BlockRead);
        }

        /// <summary>
        /// Sends the prepare command of the curve read.
        /// </summary>
        protected override void PrepareCall()
        {
            if (transfer.BeginPrepare(Arguments))
                transfer.PrepareCurveRead(RequestData.ItemId, RequestData.Uncompressed,
                    RequestData.CompressionTypeUncompressed, RequestData.CompressionTypeCompressed);
        }

        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            transfer.PrepareFinished(responseData, commResult);
        }

        protected override void GetStatus()
        {
            transfer.GetStatus();
        }

        /// <summary>
        /// The pings come after the port is closed, between the parameter reads: the transfer
        /// session is over, so there is no status to ask the device for (the parameter reads
        /// themselves talk to it); like the reference curve's ping it only stamps the time.
        /// </summary>
        protected override void Ping()
        {
            PingSaveLastPingTime = DateTime.Now;
            Logger.WriteInfo(this, "Ping");
            Execute(SMCurveStateResult.SUCCESS);
        }

        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            transfer.GetStatusFinished(responseData, commResult, false);
        }

        /// <summary>
        /// Opens the transfer port.
        /// </summary>
        protected override void Actions()
        {
            transfer.OpenPort();
        }

        protected override void ReadData(ushort readDataDeviceOffset)
        {
            transfer.ReadData(readDataDeviceOffset, _readDataDeviceOffset);
        }

        /// <summary>
        /// Logs a block the transfer has read and moves the offset on.
        /// </summary>
        private void BlockRead(ushort readDataDeviceOffset, byte[] readData)
        {
            WriteDataLogFromReadData(readData, readData.Length, readDataDeviceOffset);
            _readDataDeviceOffset = (ushort)(readDataDeviceOffset + readData.Length);
        }

        protected override void ClosePort()
        {
            transfer.ClosePort();
        }

        /// <summary>
        /// HART has no parameter block transfer for the curve parameters: they are read one by one.
        /// </summary>
        protected override void PBDTOpenPort()
        {
            Logger.WriteInfo(this, "parameter block transfer not available on HART, parameters are read one by one");
            Sequence_ReadParameter(null, PingSaveReqParameters, PingSaveIndex, PingSaveResParameters, 0);
        }
    }
}
