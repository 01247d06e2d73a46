/*
 * Accepts record-extraction requests from a client, either by a condition expression or by a list
 * of sequence indexes, and runs each one as an ExtractJob through the persistence control. Each
 * job is stored in a table under the caller's invokeId before it starts. The job's progress and
 * finish events are then forwarded to the client under that invokeId. A request gets an immediate
 * response by requestId that only says whether the job was handed over, and any failure is
 * reported through that response instead of being thrown. Initialize and SetClient are expected to
 * run before any request, because the request methods use both the persistence control and the
 * client.
 */
using System;
using System.Collections;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Services;
using CoDIA.Services.Implementation;

using PrireLin;
using PrireLin.DataTypes;
using DorsaLix.BO.Common;
using DorsaLix.BO.CurveDataServices;
using PrireLin.Services.EC.Interfaces;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.OperationControl
{
	public class RecordExtractorServer : ServiceBase, IBoRecordExtractingServer
	{
		/// <summary>
		/// Receives every response and notification. The request methods fail their precondition
		/// while it is null, and the event handlers read it at the moment an event fires, so
		/// replacing it also redirects notifications for jobs already running.
		/// </summary>
		protected IBoRecordExtractingClient _Client;
		/// <summary>
		/// Set by Initialize and cleared by Dispose(true); every job is started through it.
		/// </summary>
		protected PersistenceControl _PersistenceControl;
		/// <summary>
		/// Maps each registered ExtractJob (key) to the caller's invokeId Guid (value). Keying by
		/// job lets the event handlers, which only receive the job, find the invokeId, while
		/// cancelling has to scan the values. Nothing stops two jobs from sharing one invokeId.
		/// </summary>
		protected Hashtable _RequestsByJob;

		public RecordExtractorServer()
		{
			Log.Notice(this, "MethodEnter: RecordExtractorServer");
			// Created here so the handlers and the cancel scan never meet a null table, even
			// before Initialize.
			_RequestsByJob = new Hashtable();
		}

		~RecordExtractorServer()
		{
			Log.Notice(this, "MethodEnter: ~RecordExtractorServer");
			// With false, Dispose only logs, so the finalizer releases nothing.
			Dispose(false);
		}

		/// <summary>
		/// A null argument throws ArgumentNullException. Any exception here disposes the instance
		/// and is rethrown to the caller, so after a failed Initialize the instance is left without
		/// a persistence control.
		/// </summary>
		public virtual void Initialize(PersistenceControl persistenceControl)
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
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				Dispose();
				LogTrace.Method.TerminateAbnormal(this, "Initialize", exception.Message);
				throw;
			}
		}

		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			// Finalization is skipped once Dispose(true) has run, so the finalizer cannot log a
			// second disposal.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);
			if (disposing)
			{
				// Only the persistence control reference is dropped; the client and the jobs still
				// in the table are left as they are.
				_PersistenceControl = null;
			}
		}

		/// <summary>
		/// Unlike the request methods, a failed check here is logged and rethrown to the caller
		/// rather than reported through the client.
		/// </summary>
		public void SetClient(IBoRecordExtractingClient client)
		{
			Log.Notice(this, "MethodEnter: SetClient");
			
			try
			{
				DbC.RequireParameterNotNull(this, client);

				_Client = client;

				LogTrace.Method.TerminateNormally(this, "SetClient"); 
			}
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				LogTrace.Method.TerminateAbnormal(this, "SetClient", exception.Message);
				throw;
			}
		}
        
		/// <summary>
		/// The success response means the job was passed to RunDataSetJob, not that extraction has
		/// finished; completion comes later through ExtractCompleted under invokeId.
		/// </summary>
		public void ExtractByExpressionRequest(int requestId, Guid invokeId,
											   BoExpression condition)
		{
			Log.Notice(this, "MethodEnter: ExtractByExpressionRequest "
							+"invokeId:"+invokeId.ToString());

			ExtractJob extractJob = null;
			bool jobStarted = false;

			try
			{
				DbC.RequireParameterNotNull(this, condition);
				DbC.RequireMemberNotNull(this, _Client);
				
				extractJob = new ExtractJob(condition);
				// Handlers are attached before the job runs so that no progress or finish event
				// raised during RunDataSetJob is lost.
				extractJob.Proceeded += new ExtractJob.ProceededHandler(HandleExtractProceeded);
				extractJob.Finished += new PersistenceJob.FinishedHandler(HandleExtractFinished);

				// The entry is added before the job runs so that a handler firing early can find
				// it. jobStarted marks that the entry exists, which tells the catch blocks whether
				// to remove it.
				_RequestsByJob[extractJob] = invokeId;
				jobStarted = true;
				_PersistenceControl.RunDataSetJob(extractJob);

				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				_Client.ExtractByExpressionResponse(requestId, CoDIAException.Success);				
                
				LogTrace.Method.TerminateNormally(this, "ExtractByExpressionRequest"); 
			}
			catch(CoDIAException codiaException)
			{
				Trace.CatchedException(this, codiaException);
				
				if (jobStarted)
				{
					_RequestsByJob.Remove(extractJob);
				}

				// The client may itself be the member whose precondition failed, so any response
				// is sent only if it is set.
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.ExtractByExpressionResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "ExtractByExpressionRequest", codiaException.Message);
			}
			catch(PersistenceServerException persistenceServerException)
			{
				Trace.CatchedException(this, persistenceServerException);
				
				if (jobStarted)
				{
					_RequestsByJob.Remove(extractJob);
				}

				if (_Client != null)
				{
					CoDIAException codiaException = Helper.CodiaExceptionFromPersistenceServerException(
						"Failed to extract from data set.", persistenceServerException);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.ExtractByExpressionResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "ExtractByExpressionRequest", persistenceServerException.Message);
			}
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				
				if (jobStarted)
				{
					_RequestsByJob.Remove(extractJob);
				}

				if (_Client != null)
				{
					CoDIAException codiaException = new CoDIAException(
						"Failed to extract from data set.", exception);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.ExtractByExpressionResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "ExtractByExpressionRequest", exception.Message);
			}
		}



        
		/// <summary>
		/// Follows the same steps as ExtractByExpressionRequest, but builds the job from the
		/// sequence index array and answers through ExtractRecordsResponse.
		/// </summary>
		public void ExtractRecordsRequest(int requestId, Guid invokeId,
										  uint[] seqIndexes)
		{
			Log.Notice(this, "MethodEnter: ExtractRecordsRequest "
									  +"invokeId: "+invokeId.ToString());

			ExtractJob extractJob = null;
			bool jobStarted = false;

			try
			{
				DbC.RequireParameterNotNull(this, seqIndexes);
				DbC.RequireMemberNotNull(this, _Client);
				
				extractJob = new ExtractJob(seqIndexes);
				extractJob.Proceeded += new ExtractJob.ProceededHandler(HandleExtractProceeded);
				extractJob.Finished += new PersistenceJob.FinishedHandler(HandleExtractFinished);

				_RequestsByJob[extractJob] = invokeId;
				jobStarted = true;
				_PersistenceControl.RunDataSetJob(extractJob);
				
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				_Client.ExtractRecordsResponse(requestId, CoDIAException.Success);
                
				LogTrace.Method.TerminateNormally(this, "ExtractRecordsRequest"); 
			}
			catch(CoDIAException codiaException)
			{
				Trace.CatchedException(this, codiaException);
				
				if (jobStarted)
				{
					_RequestsByJob.Remove(extractJob);
				}
				
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.ExtractRecordsResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "ExtractRecordsRequest", codiaException.Message);
			}
			catch(PersistenceServerException persistenceServerException)
			{
				Trace.CatchedException(this, persistenceServerException);
				
				if (jobStarted)
				{
					_RequestsByJob.Remove(extractJob);
				}
				
				if (_Client != null)
				{
					CoDIAException codiaException = Helper.CodiaExceptionFromPersistenceServerException(
						"Failed to extract from data set.", persistenceServerException);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.ExtractRecordsResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "ExtractRecordsRequest", persistenceServerException.Message);
			}
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				
				if (jobStarted)
				{
					_RequestsByJob.Remove(extractJob);
				}

				if (_Client != null)
				{
					CoDIAException codiaException = new CoDIAException(
						"Failed to extract from data set.", exception);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.ExtractRecordsResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "ExtractRecordsRequest", exception.Message);
			}
		}

		/// <summary>
		/// The client gets a success response whether or not a job was found. An unknown or already
		/// finished invokeId only logs a warning.
		/// </summary>
		public void CancelExtractRequest(int requestId, Guid invokeId)
		{
			Log.Notice(this, "MethodEnter: CancelExtractRequest "
								+"requestId: "+invokeId.ToString());

			try
			{
				//find extract job
				ExtractJob job = null;
				// A linear scan stops at the first job whose value matches. If two jobs share an
				// invokeId, only that one is cancelled.
				foreach(DictionaryEntry entry in _RequestsByJob)
				{
					// The unboxing cast holds because the request methods store only Guid values.
					if (invokeId == (Guid)entry.Value)
					{
						job = (ExtractJob)entry.Key;
						break;
					}
				}

				if (job == null)
				{
					Log.Warn(this, "Extract not running");
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
					_Client.CancelExtractResponse(requestId, CoDIAException.Success);
					LogTrace.Method.TerminateNormally(this, "CancelExtractRequest"); 
					return;
				}

				// The entry stays in the table; only HandleExtractFinished removes it.
				job.Cancel();

				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				// The response follows Cancel straight away and does not wait for the job to stop.
				_Client.CancelExtractResponse(requestId, CoDIAException.Success);
				LogTrace.Method.TerminateNormally(this, "CancelExtractRequest"); 
			}
			catch(CoDIAException codiaException)
			{
				Trace.CatchedException(this, codiaException);
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.CancelExtractResponse(requestId, codiaException);
				}
				LogTrace.Method.TerminateAbnormal(this, "CancelExtractRequest", codiaException.Message);
			}
			catch(PersistenceServerException persistenceServerException)
			{
				Trace.CatchedException(this, persistenceServerException);
				if (_Client != null)
				{
					CoDIAException codiaException = Helper.CodiaExceptionFromPersistenceServerException(
						"Failed to cancel record extracting.", persistenceServerException);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.CancelExtractResponse(requestId, codiaException);
				}
				LogTrace.Method.TerminateAbnormal(this, "CancelExtractRequest", persistenceServerException.Message);
			}
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				
				if (_Client != null)
				{
					CoDIAException codiaException = new CoDIAException(
						"Failed to cancel record extracting.", exception);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codiaException);
					_Client.CancelExtractResponse(requestId, codiaException);
				}

				LogTrace.Method.TerminateAbnormal(this, "CancelExtractRequest", exception.Message);
			}
		}

		//event handler methods
		protected virtual void HandleExtractProceeded(ExtractJob job, UInt32 current, UInt32 total)
		{
			// Events for jobs no longer in the table are ignored with a warning. That happens
			// after the finish was handled or after a failed start removed the entry. Every
			// exception is logged and swallowed, so none propagates back into the job that raised
			// the event.
			Log.Notice(this, string.Format("MethodEnter: HandleExtractProceeded {0}/{1}", current, total));
			
			try
			{
				if (!_RequestsByJob.Contains(job))
				{
					Log.Warn(this, "Extract not running");
					LogTrace.Method.TerminateNormally(this, "HandleExtractProceeded"); 
					return;
				}
				
				// The lookup succeeds only while the job is registered, which the Contains check
				// above has just confirmed.
				Guid invokeId = (Guid)_RequestsByJob[job];
				
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Indicating to client (id={0},curr={1},total={2})", invokeId, current, total));
					_Client.ExtractProgressChanged(invokeId, current, total);
				}
				LogTrace.Method.TerminateNormally(this, "HandleExtractProceeded"); 
			}
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				LogTrace.Method.TerminateAbnormal(this, "HandleExtractProceeded", exception.Message);
			}
		}
		
		protected virtual void HandleExtractFinished(PersistenceJob job)
		{
			// Unregisters the job and tells the client the extraction completed. Because the
			// handler is given only the job, it reports Success every time and reads no result or
			// error from it.
			Log.Notice(this, "MethodEnter: HandleExtractFinished");
			
			try
			{
				
				// The entry and the event subscriptions are removed when the finish is handled, so
				// finished jobs do not stay in the table.
				if (!_RequestsByJob.Contains(job))
				{
					Log.Warn(this, "Extract not running");
					LogTrace.Method.TerminateNormally(this, "HandleExtractFinished"); 
					return;
				}
				
				Guid invokeId = (Guid)_RequestsByJob[job];
				// Removing the entry first means any later progress event for this job hits the
				// warning path in HandleExtractProceeded.
				_RequestsByJob.Remove(job);
				// Unsubscribing with a new delegate instance works because delegates compare equal
				// when their target and method match.
				job.Finished -= new PersistenceJob.FinishedHandler(HandleExtractFinished);
				// Finished passes the base PersistenceJob, so a cast is needed to reach Proceeded,
				// which is declared on ExtractJob.
				ExtractJob extractJob = job as ExtractJob;
				if (extractJob != null)
				{
					extractJob.Proceeded -= new ExtractJob.ProceededHandler(HandleExtractProceeded);
				}
				
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Indicating to client (id={0})", invokeId));
					// This is the only place ExtractCompleted is sent, so a job that never raises
					// Finished never completes for the client.
					_Client.ExtractCompleted(invokeId, CoDIAException.Success);

				}
				LogTrace.Method.TerminateNormally(this, "HandleExtractFinished"); 
			}
			catch(Exception exception)
			{
				Trace.CatchedException(this, exception);
				LogTrace.Method.TerminateAbnormal(this, "HandleExtractFinished", exception.Message);
			}
		}
		
	}
}
