/*
 * Reads an event list. CreateInternalEventListData sizes CaInternalDataEventList from the entry
 * count in a response and stamps it with operation-time values. Those values come from
 * ResponseReqParameters, keyed by parameter names from the read request. IsDataReadComplete
 * compares _readDataDeviceOffset with the raw data length to detect the end of the read.
 * CreateEventListResponseData then converts the internal data into the response object. The
 * constructor and Dispose attach and detach the bus task's finish callbacks.
 */
using System;
using System.Collections;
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
    /// <summary>
    /// Logic for Eventlist. 
    /// </summary>
    public class DecoratorEventList : TransactionDecorator
    {
        #region protected Variables
        /// <summary>
        /// Null until CreateInternalEventListData runs, so IsDataReadComplete must not be called
        /// before it.
        /// </summary>
        protected CaInternalDataEventList EventListData;

        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;

        /// <summary>
        /// UInt16, so the offsets it can track stop at 65535.
        /// </summary>
        protected UInt16 _readDataDeviceOffset;

        #region Implementation of CoDIA.Infrastructure.AsynchronousExecution
        /// <summary>
        /// Must already hold values under the names at Parameters[1] and Parameters[2] of the read
        /// request when CreateInternalEventListData runs.
        /// </summary>
        protected System.Collections.Hashtable ResponseReqParameters = new System.Collections.Hashtable(); 
        #endregion  // CoDIA.Infrastructure.AsynchronousExecution

        #endregion
        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferPropertySet"/>.
        /// </summary>
        public new CaBinaryTransferPropertySetEventList RequestData
        {
            get { return (CaBinaryTransferPropertySetEventList)base.RequestData; }
        }

        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferResultData"/>.
        /// </summary>
        public new CaBinaryTransferResultDataEventList ResponseData
        {
            get { return (CaBinaryTransferResultDataEventList)base.ResponseData; }
            set { base.ResponseData = value; }
        }

        public DecoratorEventList(ICaTaskBus task)
            : base(task)
		{
			// Explicit cast; it throws if the job's request is not the read variant.
			BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;
            AttachOnPrepareAndGetStatusFinishedEvent();//Prepare           -> Prepare_CallFinished
                                                //GetStatus         -> GetStatus_CallFinished
			Status = CaStatus.Initialized;

            // Installs an empty event-list result on the bus task.
            ResponseData = new CaBinaryTransferResultDataEventList();
        }

        /// <summary>
        /// dispose not used anachannels decorator.
        /// </summary>
        public override void Dispose()
        {
            // Unhooks the callbacks before base.Dispose disposes BusTask.
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }

        #region protected virtual functions

        protected override void Prepare()
        {
            ProgressChange(1, "Prepare EL1");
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

        protected bool IsDataReadComplete()
        {
            // Example: with RawData of 1200 bytes, an offset of 1200 or more marks the read as
            // successful.
            if (_readDataDeviceOffset >= EventListData.RawData.Length)
            {
                Result = CaResult.Success;
                Logger.WriteInfo(this, "DecoratorReadEL ReadData success");
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Needs at least 4 bytes in responseData. Example: bytes 00 00 01 2C give 0x012C = 300
        /// entries.
        /// </summary>
        protected void CreateInternalEventListData(byte[] responseData)
        {
            // The entry count is the big-endian 16-bit value at bytes 2 and 3.
            UInt16 entriesCount = BigBitConverter.ToUInt16(responseData, 2);
            Logger.WriteInfo(this,
                             "get entriesCount:  {0}",
                             entriesCount);
            // Discards any earlier event-list result before building new data.
            ResponseData = new CaBinaryTransferResultDataEventList();
            EventListData = new CaInternalDataEventList(entriesCount);

            // Parameters[2] supplies the first argument and Parameters[1] the second. A name
            // missing from the Hashtable yields null, and ToString then throws.
            // ReadParamOperationHoursTime stays DateTime.MinValue until something assigns it.
            EventListData.SetOperationTimeStamp(ResponseReqParameters[BinaryTransferRequestDataRead.Parameters[2]].ToString(),
                ResponseReqParameters[BinaryTransferRequestDataRead.Parameters[1]].ToString(), ReadParamOperationHoursTime);
        }

        protected void CreateEventListResponseData(CaInternalDataEventList data)
        {
            // Result is whatever the static CreateObject builds from the internal data, replacing
            // any earlier EventListData on the response.
            ResponseData.EventListData = PrireLin.CommAdapter.Base.DataTypes.CaInternalDataEventList.CreateObject(data);
        }
    }
}
