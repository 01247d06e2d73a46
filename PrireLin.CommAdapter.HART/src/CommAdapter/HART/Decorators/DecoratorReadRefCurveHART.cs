using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART protocol of the reference curve read. The state machine of
    /// <see cref="DecoratorReadRefCurve"/> drives the steps; <see cref="BlockTransferHART"/>
    /// sends them over HART (prepare, status, open port, read data, close port).
    /// </summary>
    public class DecoratorReadRefCurveHART : DecoratorReadRefCurve
    {
        private readonly BlockTransferHART transfer;

        public DecoratorReadRefCurveHART(ICaTaskBus task)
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
        /// A status that answers a ping only keeps the session alive.
        /// </summary>
        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            transfer.GetStatusFinished(responseData, commResult, getStatusAsTimeOutDelayBool);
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
            transfer.ReadData(readDataDeviceOffset, internalReadDataOffset);
        }

        /// <summary>
        /// Logs a block the transfer has read and moves the offset on.
        /// </summary>
        private void BlockRead(ushort readDataDeviceOffset, byte[] readData)
        {
            WriteDataLogFromReadData(readData, readData.Length, readDataDeviceOffset);
            internalReadDataOffset = (ushort)(readDataDeviceOffset + readData.Length);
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
            Sequence_ReadParameter(null, pingSaveReqParameters, pingSaveIndex, pingSaveResParameters, 0);
        }
    }
}
