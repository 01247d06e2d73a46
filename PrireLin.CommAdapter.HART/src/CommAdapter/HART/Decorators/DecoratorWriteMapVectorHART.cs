using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART protocol of the map vector write. The state machine of
    /// <see cref="DecoratorWriteMapVector"/> drives the steps; <see cref="BlockTransferHART"/>
    /// sends them over HART:
    /// <para>prepare ("prepareCommand"): block instance, item id 0 (the device knows the map
    /// vector by its transaction id), version, bit resolution, XUnit, XMin, XMax, X decimation,
    /// compression type 0, data length and data points of the map vector.</para>
    /// <para>status ("statusCommand"): Ready (0x64) lets the port open, the device then takes the
    /// X/Y float pairs ("transferCommandWrite") in frames; the device stores the map vector when
    /// the port is closed.</para>
    /// </summary>
    public class DecoratorWriteMapVectorHART : DecoratorWriteMapVector
    {
        private readonly BlockTransferHART transfer;

        public DecoratorWriteMapVectorHART(ICaTaskBus task)
            : base(task)
        {
            transfer = new BlockTransferHART(this, BusTask, ProgressChange, ProgressChange, Execute, BlockWritten);
            if (!(((ICaTask)this).ResponseData is CaBinaryTransferResultDataWriteMapVector))
            {
                ResponseData = new CaBinaryTransferResultDataWriteMapVector();
            }
        }

        /// <summary>
        /// Sends the prepare command of the map vector write.
        /// </summary>
        protected override void PrepareCall()
        {
            if (!transfer.BeginPrepare(Arguments))
                return;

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

            byte[] data = transfer.CreatePrepareData(23, 0x00, curve.XUnit, curve.XMin, curve.XMax, 0f, 0x00);
            BigBitConverter.GetBytes(dataLength).CopyTo(data, 19);
            BigBitConverter.GetBytes(dataPoints).CopyTo(data, 21);

            BusTask.Prepare(transfer.TransactionId, data);
        }

        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            transfer.PrepareFinished(responseData, commResult);
        }

        protected override void GetStatusCall()
        {
            transfer.GetStatus();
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

        protected override void WriteData(ushort offset)
        {
            transfer.WriteData(offset, _writeDataDeviceOffset, RequestData.Curve.RawData, LogCommHexInAsciiStream);
        }

        /// <summary>
        /// Moves the offset on after a block the device has taken.
        /// </summary>
        private void BlockWritten(ushort writeDataDeviceOffset, byte[] writtenData)
        {
            _writeDataDeviceOffset = (ushort)(writeDataDeviceOffset + writtenData.Length);
        }

        protected override void ClosePortCall()
        {
            transfer.ClosePort();
        }
    }
}
