/*
 * Reads an error documentation into internalCommData. SetRawData places each received chunk into
 * RawDataStream at its position, bounded by DataLengthResp. IsDataReadComplete marks success once
 * ReadDataDeviceOffset reaches DataLengthResp. The constructor casts the job's request to its read
 * form and hooks the bus task's finish callbacks, and Dispose unhooks them before disposing the
 * bus task.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Helper;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public class DecoratorErrorDoc : TransactionDecorator
    {
		#region protected Variables
        /// <summary>
        /// Set once in the constructor by an explicit cast, which throws for any other request
        /// type.
        /// </summary>
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;

        /// <summary>
        /// Created at field initialization, before the constructor body runs. DataLengthResp is the
        /// expected size, and RawDataStream must hold at least that many bytes for SetRawData to
        /// succeed.
        /// </summary>
        protected CaInternalDataErrorDoc internalCommData = new CaInternalDataErrorDoc();
        #endregion
        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferPropertySet"/>.
        /// </summary>
        public new CaBinaryTransferPropertySetErrorDoc RequestData
        {
            get { return (CaBinaryTransferPropertySetErrorDoc)base.RequestData; }
        }

        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferResultData"/>.
        /// </summary>
        public new CaBinaryTransferResultDataReadErrorDoc ResponseData
        {
            get { return (CaBinaryTransferResultDataReadErrorDoc)base.ResponseData; }
            set { base.ResponseData = value; }
        }

        public DecoratorErrorDoc(ICaTaskBus task)
                : base(task)
		{
			// Cast of the parent job's request; a wrong type ends construction with
			// InvalidCastException.
			BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;
			AttachOnPrepareAndGetStatusFinishedEvent();//Prepare           -> Prepare_CallFinished
                                                //GetStatus         -> GetStatus_CallFinished
			Status = CaStatus.Initialized;

            // Replaces whatever response data the bus task held with an empty error-doc result.
            ResponseData = new CaBinaryTransferResultDataReadErrorDoc();
        }

        /// <summary>
        /// dispose not used anachannels decorator.
        /// </summary>
        public override void Dispose()
        {
            // Must precede base.Dispose, which disposes BusTask.
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }
        protected override void Prepare()
        {
            ProgressChange(1, "Prepare");
            Execute(SMCurveStateResult.NONE);
        }

        protected override void GetStatus()
		{
			ProgressChange(10, "GetStatus");
            BusTask.GetStatus();
        }

        protected override void Actions()
        {
            // what to do if task is canceled or aborted
        }

        /// <summary>
        /// checks if upload is complete, the read offset of <see cref="internalCommData"/> was miximum at dataLength.
        /// </summary>
        protected bool IsDataReadComplete()
        {
            // Uses >=, so with DataLengthResp still 0 the very first check already reports
            // success.
            if (internalCommData.ReadDataDeviceOffset >= internalCommData.DataLengthResp)
            {
                Result = CaResult.Success;
                Logger.WriteInfo(this, "DecoratorReadED ReadData success");
                return true;
            }
            return false;
        }

        /// <summary>
        /// write dataValue into the <see cref="internalCommData"/>.
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        protected bool SetRawData(int pos, byte[] dataValue)
        {
            var retValue = false;
            try
            {
                // newPos is the exclusive end of the chunk, checked against DataLengthResp rather
                // than against the length of RawDataStream.
                var newPos = pos + dataValue.Length;
                if (internalCommData.DataLengthResp >= newPos)
                {
                    Array.Copy(dataValue, 0, internalCommData.RawDataStream, pos, dataValue.Length);
                }
                else
                {
                    // Example: DataLengthResp 200, pos 180, 32-byte chunk copies only 20 bytes and
                    // still returns true.
                    Array.Copy(dataValue, 0, internalCommData.RawDataStream, pos, internalCommData.DataLengthResp - pos);
                }
                retValue = true;
            }
            catch (Exception ex)
            {
                Log.Error(this, MethodInfo.GetCurrentMethod().Name, ex);
                // An overrun past DataLengthResp is only logged as critical; other failures, such
                // as a RawDataStream shorter than DataLengthResp, reach DbC.Fail.
                if (pos + dataValue.Length > internalCommData.DataLengthResp)
                {
                    Log.Critical(this, "more curve data then set!");
                }
                else
                {
                    DbC.Fail(this, "cannot set data.", ex);
                }
            }
            // False only when the copy threw.
            return retValue;
        }
    }
}
