using System;
using System.Reflection;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// Creates the jobs of the adapter: one task a property set of the request, each a transfer
    /// decorator around the protocol's bus decorator around a <see cref="CaTask"/>, and the
    /// end-of-transfer task the job needs. A protocol module (e.g. HART) derives from it and
    /// creates its own decorators; the main port's function and binary transaction servers call
    /// <see cref="CreateJob"/>.
    /// </summary>
    public abstract class CaJobFactory
    {
        /// <summary>
        /// Creates the job for <paramref name="jobRequestData"/>: each property set of the request
        /// becomes a task (by its type), a curve read gets the read of the request's parameters
        /// when no task reads them already, and the end-of-transfer task follows when a task asks
        /// for it. A property set of a kind no task exists for fails the creation.
        /// </summary>
        public virtual ICaJob CreateJob(CaJobRequestData jobRequestData)
        {
            Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);
            if (jobRequestData == null || jobRequestData.RequestData == null)
            {
                throw new ArgumentException("A job needs request data.", "jobRequestData");
            }

            CaJob job = new CaJob(jobRequestData);
            CaBinaryTransferRequestData requestData = jobRequestData.RequestData;
            bool readParameterTaskWasSet = false;
            bool curveRead = false;

            foreach (CaBinaryTransferPropertySet propSet in requestData)
            {
                if (propSet == null)
                {
                    continue;
                }
                AddTask(job, propSet, ref readParameterTaskWasSet, ref curveRead);
            }

            // The parameters of a curve read come with the curves unless a curve task reads them.
            if (curveRead && !readParameterTaskWasSet && requestData is CaBinaryTransferRequestDataRead)
            {
                AddReadJustParameterTask(job, (CaBinaryTransferRequestDataRead)requestData);
            }

            if (job.IsEndOfTransferTaskNecessary)
            {
                SetRelatedEndOfTransferTask(job.EndOfTransferType, ref job);
            }
            return job;
        }

        /// <summary>Adds the task for one property set, picked by the property set's type.</summary>
        protected virtual void AddTask(CaJob job, CaBinaryTransferPropertySet propSet, ref bool readParameterTaskWasSet, ref bool curveRead)
        {
            if (propSet is CaBinaryTransferPropertySetReadSMData)
            {
                curveRead = true;
                AddReadSMCurveTask(job, propSet, ref readParameterTaskWasSet);
            }
            else if (propSet is CaBinaryTransferPropertySetReadRefData)
            {
                curveRead = true;
                AddReadRefCurveTask(job, propSet, ref readParameterTaskWasSet);
            }
            else if (propSet is CaBinaryTransferPropertySetReadMapVector)
            {
                AddReadMapVectorTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetWriteMapVector)
            {
                AddWriteMapVectorTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetTanktrace)
            {
                AddTanktraceTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetErrorDoc)
            {
                AddErrorDocTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetHistoROMEvents)
            {
                AddReadHistoRomEventsTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetHistoRom)
            {
                AddReadHistoRomTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetEventList)
            {
                AddEventListTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetDirectTransaction)
            {
                AddDirectTransactionTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetDEHUpload)
            {
                AddDEHUploadTask(job, propSet);
            }
            else if (propSet is CaBinaryTransferPropertySetDEHDownload)
            {
                AddDEHDownloadTask(job, propSet);
            }
            else
            {
                throw new NotSupportedException("CaBinaryTransferPropertySet type of " + propSet.GetType() + " is not implemented.");
            }
        }

        /// <summary>Sets the end-of-transfer task for a job whose tasks transfer <paramref name="endOfTransferType"/> data.</summary>
        public abstract void SetRelatedEndOfTransferTask(Type endOfTransferType, ref CaJob job);

        /// <summary>As above, around the given bus decorator.</summary>
        protected abstract void SetRelatedEndOfTransferTask(ICaTaskBus busDecorator, Type endOfTransferType, ref CaJob job);

        public abstract void AddTanktraceTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        public abstract void AddErrorDocTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        public abstract void AddDirectTransactionTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        public abstract void AddWriteMapVectorTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        public abstract void AddReadMapVectorTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        /// <summary>Adds the read of the request's parameters only (nothing when it names none).</summary>
        public abstract void AddReadJustParameterTask(CaJob toJob, CaBinaryTransferRequestDataRead requestData);

        /// <summary>Adds an envelope (SM) curve read; sets the flag when the task reads the parameters.</summary>
        public abstract void AddReadSMCurveTask(CaJob toJob, CaBinaryTransferPropertySet propSet, ref bool readParameterTaskWasSet);

        public abstract void AddReadRefCurveTask(CaJob toJob, CaBinaryTransferPropertySet propSet, ref bool readParameterTaskWasSet);

        public abstract void AddEventListTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        public abstract void AddReadHistoRomTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        public abstract void AddReadHistoRomEventsTask(CaJob toJob, CaBinaryTransferPropertySet propSet);

        /// <summary>
        /// Adds a DEH upload: the device's data set read through the parameter-block transfer.
        /// It needs no protocol bus of its own.
        /// </summary>
        public virtual void AddDEHUploadTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
        {
            Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);
            toJob.AddTask(1, new DecoratorDEHUpload(new BusDecoratorBlockTransfer(new CaTask(toJob, propSet))), false);
        }

        /// <summary>Adds a DEH download: a data set written to the device through the parameter-block transfer.</summary>
        public virtual void AddDEHDownloadTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
        {
            Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);
            toJob.AddTask(1, new DecoratorDEHDownload(new BusDecoratorBlockTransfer(new CaTask(toJob, propSet))), false);
        }
    }
}
