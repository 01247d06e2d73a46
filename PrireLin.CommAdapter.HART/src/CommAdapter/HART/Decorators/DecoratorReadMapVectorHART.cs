using System;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART protocol of the map vector read. The state machine of
    /// <see cref="DecoratorReadMapVector"/> drives the steps; <see cref="BlockTransferHART"/>
    /// sends them over HART (prepare, status, open port, read data, close port).
    /// The map vector has no item id: the device knows it by its transaction id, item id 0 is
    /// sent. Its points are X/Y float pairs and never compressed.
    /// </summary>
    public class DecoratorReadMapVectorHART : DecoratorReadMapVector
    {
        private readonly BlockTransferHART transfer;

        public DecoratorReadMapVectorHART(ICaTaskBus task)
            : base(task)
        {
            transfer = new BlockTransferHART(this, BusTask, ProgressChange, ProgressChange, Execute, BlockRead);
        }

        /// <summary>
        /// Sends the prepare command of the map vector read.
        /// </summary>
        protected override void PrepareCall()
        {
            if (transfer.BeginPrepare(Arguments))
                transfer.PrepareRead(0x00, 0x00);
        }

        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            transfer.PrepareFinished(responseData, commResult);
        }

        protected override void GetStatusCall()
        {
            transfer.GetStatus();
        }

        protected override void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            transfer.GetStatusFinished(responseData, commResult, false);
        }

        /// <summary>
        /// Opens the transfer port.
        /// </summary>
        protected override void OpenPort()
        {
            transfer.OpenPort();
        }

        protected override void ReadData(UInt16 readDataDeviceOffset)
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
    }
}
