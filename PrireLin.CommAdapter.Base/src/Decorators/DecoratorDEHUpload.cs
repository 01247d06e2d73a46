/*
 * Collects an uploaded file chunk by chunk into the dehFile buffer. SetRawData copies each
 * received chunk to its position and cuts off anything past the end of the buffer.
 * IsDataReadComplete marks success once readDataDeviceOffset reaches the buffer length. The
 * constructor casts the job's request to its read form and hooks the bus task's finish callbacks,
 * and Dispose unhooks them before disposing the bus task. Prepare and GetStatus follow the same
 * progress-then-delegate pattern as the other decorators.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Helper;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public partial class DecoratorDEHUpload : TransactionDecorator
    {
        #region protected Variables
        /// <summary>
        /// holds the read index of ED.
        /// </summary>
        protected int readDataDeviceOffset;

		/// <summary>
		/// Read-specific view of the parent job's request; set once in the constructor.
		/// </summary>
		protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;

		/// <summary>
		/// Must be allocated before SetRawData or IsDataReadComplete runs, because its length is
		/// the expected upload size that both methods check against.
		/// </summary>
		protected byte[] dehFile;

        #endregion

        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferPropertySet"/>.
        /// </summary>
        public new CaBinaryTransferPropertySetDEHUpload RequestData 
        {
            get { return (CaBinaryTransferPropertySetDEHUpload)base.RequestData; }
        }

        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferResultData"/>.
        /// </summary>
        public new CaBinaryTransferResultDataDEHUpload ResponseData
        {
            get { return (CaBinaryTransferResultDataDEHUpload)base.ResponseData; }
            set { base.ResponseData = value; }
        }
        public DecoratorDEHUpload(ICaTaskBus task)
                : base(task)
		{
			// Explicit cast; a job whose request is not a CaBinaryTransferRequestDataRead fails
			// here with InvalidCastException.
			BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;
            AttachOnPrepareAndGetStatusFinishedEvent();//Prepare           -> Prepare_CallFinished
                                                //GetStatus         -> GetStatus_CallFinished
			Status = CaStatus.Initialized;

            // Fresh upload result object; any earlier response data on the bus task is replaced.
            ResponseData = new CaBinaryTransferResultDataDEHUpload();
        }

        /// <summary>
        /// dispose not used anachannels decorator.
        /// </summary>
        public override void Dispose()
        {
            // Detach first, since base.Dispose disposes BusTask and sets ResponseData to null.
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
        /// checks if upload is complete <see cref="readDataDeviceOffset"/> was miximum at dataLength.
        /// </summary>
        protected bool IsDataReadComplete()
        {
            // Uses >=, so an offset that steps past the end, for example 520 for a 512-byte
            // buffer, still counts as complete.
            if (readDataDeviceOffset >= dehFile.Length)
            {
                Result = CaResult.Success;
                Logger.WriteInfo(this, "ReadData success");
                return true;
            }
            return false;
        }

        /// <summary>
        /// write dataValue into the <see cref="dehFile"/>.
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        protected bool SetRawData(int pos, byte[] dataValue)
        {
            var retValue = false;
            try
            {
                // newPos is the exclusive end index of the chunk inside dehFile.
                var newPos = pos + dataValue.Length;

                // Example: buffer of 100 bytes, pos 90, 8-byte chunk gives newPos 98, so the whole
                // chunk fits and is copied.
                if (dehFile.Length >= newPos)
                {
                    Array.Copy(dataValue, 0, dehFile, pos, dataValue.Length);
                }
                else
                {
                    // Example: buffer of 100 bytes, pos 90, 16-byte chunk gives newPos 106, so
                    // only 100 - 90 = 10 bytes are copied and the rest is dropped, yet the method
                    // still returns true.
                    Array.Copy(dataValue, 0, dehFile, pos, dehFile.Length - pos);
                }
                retValue = true;
            }
            catch (Exception ex)
            {
                // Reached when Array.Copy rejects the range. For example, pos 110 in a 100-byte
                // buffer gives a negative count.
                Log.Error(this, MethodInfo.GetCurrentMethod().Name, ex);
                // An end position past the buffer is logged as critical; any other failure goes to
                // DbC.Fail with the exception.
                if (pos + dataValue.Length > dehFile.Length)
                {
                    Log.Critical(this, "more data than committed!");
                }
                else
                {
                    DbC.Fail(this, "cannot set data.", ex);
                }
            }
            // True only when a copy finished, including a truncated one.
            return retValue;
        }
    }
}
