/*
 * Accepts export requests from a client, runs each one as an ExportJob through the persistence
 * control, and reports back on two channels. The first channel is an immediate reply per request,
 * keyed by requestId. The second is later progress and completion calls, keyed by invokeId. Each
 * request method builds a job, subscribes HandleExportProceeded and HandleExportFinished, and
 * records the job-to-invokeId pair in _RequestsByJob before starting it. The handlers look that
 * pair up to notify the client, and HandleExportFinished removes it. Initialize and SetClient are
 * expected to run before any request, because the success replies call _PersistenceControl and
 * _Client without a null check.
 */
using System;
using System.Collections;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Implementation;

using PrireLin;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.Interfaces;

using DorsaLix.BO.Common;
using DorsaLix.BO.CurveDataServices;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	//  Server implementation for the IBoRecordExportingServer described as a service
	//  
	/// </summary>
	public class RecordExporterServer : ServiceBase, IBoRecordExportingServer
	{
		#region attribute
		/// <summary>
		/// Receiver of every reply and notification; replaced by SetClient, and null until then,
		/// which is why catch blocks and handlers test it before calling.
		/// </summary>
		protected IBoRecordExportingClient _Client;
		/// <summary>
		/// Set by Initialize and cleared by Dispose(true); a request made while it is null throws
		/// NullReferenceException, which the general catch turns into a "Failed to export data
		/// set." reply.
		/// </summary>
		protected PersistenceControl _PersistenceControl;
		/// <summary>
		/// Maps each running ExportJob (key) to the client's invokeId Guid (value); entries are
		/// added by the request methods and removed only by HandleExportFinished or by a request's
		/// own catch block.
		/// </summary>
		protected Hashtable _RequestsByJob;
		#endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the RecordExporterServer class.
        /// </summary>
        public RecordExporterServer()
        {
            Log.Notice(this, "MethodEnter: RecordExporterServer");
            // Created here so that Contains, indexer and enumeration calls in the handlers and
            // CancelExportRequest never meet a null table.
            _RequestsByJob = new Hashtable();
        }
        #endregion

        #region destructor
        /// <summary>
        /// The finalizer passes false, so Dispose leaves managed fields alone and only logs.
        /// </summary>
        ~RecordExporterServer()
        {
            Log.Notice(this, "MethodEnter: ~RecordExporterServer");
            Dispose(false);
        }
        #endregion

        #region methods1
        /// <summary>
        /// A null argument is thrown inside the try, so it goes through the catch below, which
        /// disposes this instance before rethrowing.
        /// </summary>
        public void Initialize(PersistenceControl persistenceControl)
        {
            Log.Notice(this, "MethodEnter: Initialize");
            try
            {
                if (persistenceControl == null)
                {
                    throw new ArgumentNullException("persistenceControl");
                }
                _PersistenceControl = persistenceControl;
                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                // Clears any persistence control and suppresses finalization, so an instance whose
                // initialization failed is not left half set up.
                Dispose();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base Dispose; a caller holding a ServiceBase
        /// reference runs the base method, not this one.
        /// </summary>
        public new void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
            // Dispose(true) has already done the cleanup, so the finalizer is not needed
            // afterwards.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only drops the persistence control reference; _Client and any pending entries in
        /// _RequestsByJob are kept.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
            if (disposing)
            {
                // dispose managed resources
                _PersistenceControl = null;
            }
        }


        /// <summary>
        /// Sets the client.
        /// </summary>
        /// <param name="client">The client the service is offered to (has to be a IBoRecordExportingClient).</param>
        /// 
        /// <exception cref="Exception">client is null.</exception>
        public void SetClient(IBoRecordExportingClient client)
        {
            Log.Notice(this, "MethodEnter: SetClient");
            // Unlike the request methods, failures here are logged and rethrown to the caller
            // instead of being sent as a reply.
            try
            {
                // check preconditions
                DbC.RequireParameterNotNull(this, client);

                // save the client from the parameter
                _Client = client;
                LogTrace.Method.TerminateNormally(this, "SetClient");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "SetClient", ex.Message);
                throw;
            }
        }
        #endregion

        #region implementation of IBoRecordExportingServer
        /// <summary>
        /// requestId tags the immediate reply to this call, while invokeId tags the job's later
        /// progress and completion and is what CancelExportRequest searches for.
        /// </summary>
        public void ExportAllRequest(int requestId, Guid invokeId, string exportFilePath, bool includeParams, bool includeRecords)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportAllRequest  requestId:{0}, invokeId:{1}, exportFilePath:{2}, includeParams:{3}, includeRecords:{4}", requestId, invokeId, exportFilePath, includeParams, includeRecords));
            
            ExportJob job = null;
            // Becomes true only once the job is in _RequestsByJob, so the catch blocks remove an
            // entry that exists; if the ExportJob constructor throws, job is still null and
            // Hashtable.Remove(null) would throw ArgumentNullException out of the catch.
            bool wait = false;
            try
            {
                job = new ExportJob(exportFilePath, includeParams, includeRecords);
                job.Proceeded += new ExportJob.ProceededHandler(HandleExportProceeded);
                job.Finished += new PersistenceJob.FinishedHandler(HandleExportFinished);
                // Registered before RunDataSetJob so that Proceeded or Finished events raised
                // during the run find their invokeId; the handlers drop events from jobs missing
                // from the table.
                _RequestsByJob[job] = invokeId;
                wait = true;
                _PersistenceControl.RunDataSetJob(job);
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                // Success here means RunDataSetJob returned without throwing; the end of the
                // export is reported separately through ExportCompleted in HandleExportFinished.
                _Client.ExportAllResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "ExportAllRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                // With no client set, the error is only logged and no reply is sent.
                if (null != _Client)
                {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.ExportAllResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportAllRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    CoDIAException cex = Helper.CodiaExceptionFromPersistenceServerException("Failed to export data set", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.ExportAllResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportAllRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    CoDIAException cex = new CoDIAException("Failed to export data set.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.ExportAllResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportAllRequest", ex.Message);
            }
        }

        /// <summary>
        /// Same flow as ExportAllRequest, except that the job is built from seqIndexes so only the
        /// listed records are exported, and replies go through ExportRecordsResponse.
        /// </summary>
        public void ExportRecordsRequest(int requestId, Guid invokeId, string exportFilePath, uint[] seqIndexes, bool includeParams, bool includeRecords)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportRecordsRequest, requestId:{0}, invokeId:{1}, exportFilePath:{2}, includeParams:{3}, includeRecords:{4}", requestId, invokeId, exportFilePath, includeParams, includeRecords));
            
            ExportJob job = null;
            // Same guard as in ExportAllRequest: the catch blocks remove only an entry that was
            // actually added.
            bool wait = false;
            try
            {
                job = new ExportJob(seqIndexes, exportFilePath, includeParams, includeRecords);
                job.Proceeded += new ExportJob.ProceededHandler(HandleExportProceeded);
                job.Finished += new PersistenceJob.FinishedHandler(HandleExportFinished);
                _RequestsByJob[job] = invokeId;
                wait = true;
                _PersistenceControl.RunDataSetJob(job);
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.ExportRecordsResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "ExportRecordsRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.ExportRecordsResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportRecordsRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    CoDIAException cex = Helper.CodiaExceptionFromPersistenceServerException("Failed to export data set.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.ExportRecordsResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportRecordsRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    CoDIAException cex = new CoDIAException("Failed to export data set.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.ExportRecordsResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportRecordsRequest", ex.Message);
            }
        }

        /// <summary>
        /// Same flow as ExportAllRequest, except that the job is built from a BoExpression
        /// condition and replies go through ExportByExpressionResponse.
        /// </summary>
        public void ExportByExpressionRequest(int requestId, Guid invokeId, String exportFilePath, BoExpression condition, bool includeParams, bool includeRecords)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportByExpressionRequest, requestId:{0}, invokeId:{1}, exportFilePath:{2}, includeParams:{3}, includeRecords:{4}", requestId, invokeId, exportFilePath, includeParams, includeRecords));
            
            ExportJob job = null;
            // Same guard as in ExportAllRequest: the catch blocks remove only an entry that was
            // actually added.
            bool wait = false;
            try
            {
                job = new ExportJob(condition, exportFilePath, includeParams, includeRecords);
                job.Proceeded += new ExportJob.ProceededHandler(HandleExportProceeded);
                job.Finished += new PersistenceJob.FinishedHandler(HandleExportFinished);
                _RequestsByJob[job] = invokeId;
                wait = true;
                _PersistenceControl.RunDataSetJob(job);
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.ExportByExpressionResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "ExportByExpressionRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.ExportByExpressionResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportByExpressionRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    CoDIAException cex = Helper.CodiaExceptionFromPersistenceServerException("Failed to export data set.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.ExportByExpressionResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportByExpressionRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                if (wait)
                {
                    _RequestsByJob.Remove(job);
                }
                if (null != _Client)
                {
                    CoDIAException cex = new CoDIAException("Failed to export data set.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.ExportByExpressionResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ExportByExpressionRequest", ex.Message);
            }
        }

        /// <summary>
        /// Finds the job by a linear scan over the table's values, since the table is keyed by job
        /// and not by invokeId.
        /// </summary>
        public void CancelExportRequest(int requestId, Guid invokeId)
        {
            Log.Notice(this, "MethodEnter: CancelExportRequest invokeId: " + invokeId);
            
            try
            {
                ExportJob job = null;
                // If two running jobs share an invokeId, the first one found is cancelled, and
                // Hashtable enumeration order is not defined.
                foreach (DictionaryEntry jbi in _RequestsByJob)
                {
                    // The unboxing cast holds because the request methods only ever store Guid
                    // values.
                    if (invokeId == (Guid)jbi.Value)
                    {
                        job = (ExportJob)jbi.Key;
                        break;
                    }
                }
                // An unknown invokeId can belong to a job that already finished or failed, or to
                // one that never started; the client still gets Success, so cancelling twice is
                // harmless.
                if (null == job)
                {
                    Log.Warn(this, "Export not running");
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                    _Client.CancelExportResponse(requestId, CoDIAException.Success);
                    LogTrace.Method.TerminateNormally(this, "CancelExportRequest");
                    return;
                }
                // The entry is not removed here; it leaves the table only when
                // HandleExportFinished runs for this job.
                job.Cancel();
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.CancelExportResponse(requestId, CoDIAException.Success);  // send no error
                LogTrace.Method.TerminateNormally(this, "CancelExportRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);
                if (null != _Client)
                {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.CancelExportResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelExportRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);
                if (null != _Client)
                {
                    CoDIAException cex = Helper.CodiaExceptionFromPersistenceServerException("Failed to cancel record exporting.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.CancelExportResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelExportRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                if (null != _Client)
                {
                    CoDIAException cex = new CoDIAException("Failed to cancel record exporting.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), cex);
                    _Client.CancelExportResponse(requestId, cex);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelExportRequest", ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Forwards current and total unchanged, e.g. 40 and 200 reach the client as
        /// ExportProgressChanged(invokeId, 40, 200).
        /// </summary>
        protected virtual void HandleExportProceeded(ExportJob job, uint current, uint total)
        {
            Log.Notice(this, string.Format("MethodEnter: HandleExportProceeded {0}/{1}", current, total));
            
            try
            {
                // Drops progress from jobs already finished or from jobs removed by a failed
                // request, whose invokeId the client may no longer expect.
                if (!_RequestsByJob.Contains(job))
                {
                    Log.Warn(this, "Export not running");
                    LogTrace.Method.TerminateNormally(this, "HandleExportProceeded");
                    return;
                }
                Guid invokeId = (Guid)_RequestsByJob[job];
                if (null != _Client)
                {
                    Log.Debug(this, string.Format("Indicating to client (id={0},curr={1},total={2})", invokeId, current, total));
                    _Client.ExportProgressChanged(invokeId, current, total);
                }
                LogTrace.Method.TerminateNormally(this, "HandleExportProceeded");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleExportProceeded", ex.Message);
            }
        }

        /// <summary>
        /// Takes a PersistenceJob because that is the type Finished is declared with; the Proceeded
        /// unsubscription below needs the ExportJob cast.
        /// </summary>
        protected virtual void HandleExportFinished(PersistenceJob job)
        {
            Log.Notice(this, "MethodEnter: HandleExportFinished");
            
            try
            {
                // The same job finishing twice, or a job whose request failed, produces no second
                // completion notice.
                if (!_RequestsByJob.Contains(job))
                {
                    Log.Warn(this, "Export not running");
                    LogTrace.Method.TerminateNormally(this, "HandleExportFinished");
                    return;
                }
                Guid invokeId = (Guid)_RequestsByJob[job];
                // The entry is removed before the client is notified, so a cancel arriving after
                // this point finds nothing and replies Success.
                _RequestsByJob.Remove(job);
                // A fresh delegate instance works for unsubscribing because delegates compare
                // equal by target and method.
                job.Finished -= new PersistenceJob.FinishedHandler(HandleExportFinished);
                ExportJob exportJob = job as ExportJob;
                if (null != exportJob)
                {
                    exportJob.Proceeded -= new ExportJob.ProceededHandler(HandleExportProceeded);
                }
                if (null != _Client)
                {
                    Log.Debug(this, string.Format("Indicating to client (id={0})", invokeId));
                    // Always reports Success; the handler receives no status from the job to pass
                    // on.
                    _Client.ExportCompleted(invokeId, CoDIAException.Success);
                }
                LogTrace.Method.TerminateNormally(this, "HandleExportFinished");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleExportFinished", ex.Message);
            }
        }
    }
}
