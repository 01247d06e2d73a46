/*
 * Drives a download transfer on top of a bus task. The constructor takes the transfer request from
 * the parent job, hooks the bus task's prepare-finished and status-finished callbacks, and
 * installs an empty download result. The base Execute() moves an Initialized task to Running and
 * calls Prepare. Prepare passes control to Execute(SMCurveStateResult), and GetStatus asks the bus
 * task for its status. Completion is judged by comparing writeDataDeviceOffset with the length of
 * the request's DEH file.
 */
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
    public partial class DecoratorDEHDownload : TransactionDecorator
    {
        /// <summary>
        /// Byte position reached while writing DEHFile to the device; IsDataWriteComplete needs it
        /// to equal the file length exactly.
        /// </summary>
        protected int writeDataDeviceOffset;
        protected CaBinaryTransferRequestData BinaryTransferRequestData;

        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferPropertySet"/>.
        /// </summary>
        public new CaBinaryTransferPropertySetDEHDownload RequestData 
        {
            // The cast throws InvalidCastException if the bus task holds any other property set
            // type.
            get { return (CaBinaryTransferPropertySetDEHDownload)base.RequestData; }
        }

        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferResultData"/>.
        /// </summary>
        public new CaBinaryTransferResultDataDEHDownload ResponseData
        {
            get { return (CaBinaryTransferResultDataDEHDownload)base.ResponseData; }
            set { base.ResponseData = value; }
        }
        public DecoratorDEHDownload(ICaTaskBus task)
                : base(task)
		{
			// Taken as-is from the parent job with no cast, unlike the upload and read decorators.
			BinaryTransferRequestData = ParentCaJob.RequestData.RequestData;
            // Must stay paired with the detach in Dispose, or the bus task keeps calling into a
            // disposed decorator.
            AttachOnPrepareAndGetStatusFinishedEvent();//Prepare           -> Prepare_CallFinished
                                                //GetStatus         -> GetStatus_CallFinished
			Status = CaStatus.Initialized;

            // Replaces the bus task's response data, so results from any earlier use of the task
            // are dropped.
            ResponseData = new CaBinaryTransferResultDataDEHDownload();
        }

        /// <summary>
        /// dispose not used anachannels decorator.
        /// </summary>
        public override void Dispose()
        {
            // Runs before base.Dispose because that call disposes BusTask, after which the
            // handlers could not be removed from it.
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }
        protected override void Prepare()
        {
            ProgressChange(1, "Prepare");
            // The TransactionDecorator version of Execute(SMCurveStateResult) sets Result to Error
            // and finishes the task.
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

		protected bool IsDataWriteComplete()
		{
			// Example: a 512-byte DEHFile is complete only when the offset is exactly 512.
			if (writeDataDeviceOffset == RequestData.DEHFile.Length)
			{
				Result = CaResult.Success;
				Logger.WriteInfo(this, "ReadData success");
				return true;
			}
			return false;
		}

    }
}
