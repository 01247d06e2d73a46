using System;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// The core of a task: holds its status, result, property set and result data and belongs to
    /// one job. Decorators (bus and transfer) wrap it and do the work.
    /// </summary>
    public class CaTask : ICaTask
    {
        private readonly object syncRoot = new object();
        private ICaJob parentCaJob;
        private CaBinaryTransferPropertySet requestData;
        private CaBinaryTransferResultData responseData;
        private CaStatus status = CaStatus.Initialized;
        private CaResult result = CaResult.None;

        public event ProgressChangedDelegate ProgressChanged;
        public event StatusChangedDelegate StatusChanged;

        /// <summary>
        /// A task of <paramref name="parentJob"/> for the transfer that <paramref name="requestData"/>
        /// describes (null for the end-of-transfer task).
        /// </summary>
        public CaTask(ICaJob parentJob, CaBinaryTransferPropertySet requestData)
        {
            this.parentCaJob = parentJob;
            this.requestData = requestData;
        }

        /// <summary>Setting a new status tells the StatusChanged listeners.</summary>
        public CaStatus Status
        {
            get { return status; }
            set
            {
                bool changed;
                lock (syncRoot)
                {
                    changed = status != value;
                    status = value;
                }
                StatusChangedDelegate handler = StatusChanged;
                if (changed && handler != null)
                {
                    handler(null, value);
                }
            }
        }

        public CaResult Result
        {
            get { return result; }
            set { result = value; }
        }

        public CaBinaryTransferPropertySet RequestData
        {
            get { return requestData; }
        }

        public CaBinaryTransferResultData ResponseData
        {
            get { return responseData; }
            set { responseData = value; }
        }

        public ICaJob ParentCaJob
        {
            get { return parentCaJob; }
        }

        /// <summary>The core does no work of its own: it only marks itself running.</summary>
        public bool Execute()
        {
            if (Status != CaStatus.Initialized)
            {
                return false;
            }
            Status = CaStatus.Running;
            return true;
        }

        public void Cancel()
        {
            if (Status != CaStatus.Finished)
            {
                Status = CaStatus.Cancelling;
            }
        }

        public void Abort()
        {
            if (Status != CaStatus.Finished)
            {
                Status = CaStatus.Aborting;
            }
        }

        /// <summary>Reports progress of this task (0..100) to its listeners.</summary>
        public void ReportProgress(uint value, string message)
        {
            ProgressChangedDelegate handler = ProgressChanged;
            if (handler != null)
            {
                handler(null, value, message);
            }
        }

        public void Dispose()
        {
            ProgressChanged = null;
            StatusChanged = null;
            // The property set belongs to the client's request data; it is only let go.
            requestData = null;
            responseData = null;
            parentCaJob = null;
        }
    }
}
