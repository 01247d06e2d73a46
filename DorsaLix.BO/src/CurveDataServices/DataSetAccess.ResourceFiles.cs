namespace DorsaLix.BO.CurveDataServices
{
	using System;
	using PrireLin;
	using CoDIA.Infrastructure.Logging;
	using CoDIA.Infrastructure.DesignByContract;
	using EHEnvelopeCurve.DataExchange.Interfaces;

    /// <summary>
    /// The part of DataSetAccess that SyncOpenNew and UpdateGlobalContent call to store resource
    /// files in the server side data set.
    /// </summary>
    public partial class DataSetAccess
    {
        /// <summary>
        /// This method adds resource files to a resource domain of the server side data set.
        /// This is a synchronous operation.
        /// </summary>
        /// <remarks>
        /// Each entry names a local file and the name under which the data set stores it. The
        /// domain is the one the global info declares (for the device model "DeviceModel"). No
        /// files (null or empty) leave the domain as it is. Failures of the server are passed on
        /// as they come (PersistenceException), so the callers roll back as for the other steps
        /// of an open or update.
        /// </remarks>
        /// <param name="domainId">id of the resource domain</param>
        /// <param name="files">the files to add, or null</param>
        protected virtual void AddResourceFiles(string domainId, AddFileContentDesc[] files)
        {
            Log.Notice(this, "MethodEnter: AddResourceFiles, domainId: " + domainId);
            try
            {
                DbC.RequireMemberNotNull(this, _DataSet);
                if (files == null || files.Length == 0)
                {
                    Log.Debug(this, "No resource files to add");
                    LogTrace.Method.TerminateNormally(this, "AddResourceFiles");
                    return;
                }
                Log.Warn("ECRemoting", "_DataSet.AddResourceFiles()");
                _DataSet.AddResourceFiles(domainId, files);
                Log.Warn("ECRemoting", "_DataSet.AddResourceFiles() done");
                LogTrace.Method.TerminateNormally(this, "AddResourceFiles");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "AddResourceFiles", thr.Message);
                throw;
            }
        }
    }
}
