using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation;
using EHEnvelopeCurve.DataExchange.Interfaces;
using PrireLin;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.DataReferences;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// This class provides access to the data of the CODIA Envelope Curves CODIA BO.
	/// </summary>
	public class CurveDataAccessServer : ServiceBase, IDataAccessServer
	{
		/// <summary>
		/// Reference to the client interface instance of the service.
		/// By convention all service servers store the reference under the name _Client
		/// </summary>
		protected IDataAccessClient _Client;
		/// <summary>
		/// Reference to the persistence control object.
		/// </summary>
		protected PersistenceControl _PersistenceControl;


		/// <summary>
		/// Maps each started persistence job to the CurveDataRequest that owns it. An entry exists
		/// only from just before the job is run until its item is completed or the start fails. The
		/// event handlers use it to find the request for a job.
		/// </summary>
		protected Hashtable _RequestsByJob;
		#region Construction, finalization

		/// <summary>
		/// Creates a new instance of the <see cref="CurveDataAccessServer"/> class.
		/// </summary>
		public CurveDataAccessServer()
		{
			Log.Notice(this, "MethodEnter: CurveDataAccessServer");

			// The job map must exist before any request arrives. Initialize and SetClient supply
			// the persistence control and the client.
			_RequestsByJob = new Hashtable();
		}

        /// <summary>
        /// Finalizes an instance of the <see cref="CurveDataAccessServer"/> class.
        /// </summary>
        ~CurveDataAccessServer()
		{
			Log.Notice(this, "MethodEnter: CurveDataAccessServer");
		}
		#endregion

		#region ServiceBase overrides

		/// <summary>
		/// Initializes the server service.
		/// </summary>
		/// 
		/// <remarks>
		/// This method is called by the CODIA instance when the server service
		/// instance is requested.
		/// </remarks>
		/// 
		/// <param name="persistenceControl">
		/// A reference to the persistence control object to control access to the
		/// on-disk representation of the CODIA BO instance.
		/// </param>
		public virtual void Initialize(PersistenceControl persistenceControl)
		{
			Log.Notice(this, "MethodEnter: Initialize");

			try
			{
				// Initialize must receive a persistence control; a null one is rejected, and the
				// exception is rethrown after logging.
				if(persistenceControl == null)
				{
					throw new ArgumentNullException("persistenceControl");
				}

				_PersistenceControl = persistenceControl;

				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message);
				throw;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Disposing implementation of the <see cref="CurveDataAccessServer"/> class.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization means the finalizer's log entry appears only for instances
			// that were never disposed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		/// 
		/// <param name="disposing">
		/// When true, releases all resources that are used, otherwise only those
		/// that are known to be un-used.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			
			LogTrace.Method.Disposing(this);

			if(disposing)
			{
				// After disposal there is no persistence control. Reading global info or counts,
				// or starting any job, then fails, and the failure is reported to the client as an
				// error item.
				_PersistenceControl = null;
			}
		}

		/// <summary>
		/// Set client interface.
		/// </summary>
		/// 
		/// <remarks>
		/// Called by the client as part of the initialization after creation of the server object.
		/// </remarks>
		/// 
		/// <param name="client">
		/// Interface to the client.
		/// </param>
		public void SetClient(IDataAccessClient client)
		{
			
			Log.Notice(this, "MethodEnter: SetClient");

			try
			{
				DbC.RequireParameterNotNull(this, client);
				_Client = client;

				LogTrace.Method.TerminateNormally(this, "SetClient");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "SetClient", ex.Message);
				throw;
			}
		}
   
		#endregion

		#region Implementation of IDataAccessServer
   
		/// <summary>
		/// Request to set the data access mode for the client.
        /// 
        /// For CurveDataAccess this function is not impelemented. 
        /// It is a requirement of the interface /InterfaceConnector.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id generated by the client used to identify the request
		/// </param>
		/// <param name="accessMode">
		/// Access mode to be set for the client
		/// </param>
		public virtual void SetAccessModeRequest(int requestId, DataAccessMode accessMode)
		{
			Log.Notice(this, "MethodEnter: SetAccessModeRequest, requestId:"+requestId + ", accessMode:" + accessMode);

			try
			{
				// SetClient must have been called before any request, since every response goes
				// through _Client.
				DbC.RequireMemberNotNull(this, _Client);

				// InvalidOperationException is not a CoDIAException. This request therefore always
				// ends in the second catch below, and the client receives the refusal wrapped in a
				// CoDIAException.
				throw new InvalidOperationException("Operation not supported");
			}
			catch(CoDIAException ex)
			{
				Trace.CatchedException(this, ex);

				// Without a client there is nobody to answer, so the failure is only logged.
				if(_Client != null)
				{
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
					_Client.SetAccessModeResponse(requestId, ex);
				}

				LogTrace.Method.TerminateAbnormal(this, "SetAccessModeRequest", ex.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				if(_Client != null)
				{
					CoDIAException newException = new CoDIAException("Failed to set access mode", ex);
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), newException);
					_Client.SetAccessModeResponse(requestId, newException);
				}

				LogTrace.Method.TerminateAbnormal(this, "SetAccessModeRequest", ex.Message);
			}
		}

		/// <summary>
		/// Request to read data objects.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id generated by the client used to identify the request
		/// </param>
		/// <param name="dataReferences">
		/// Data object references
		/// </param>
		public virtual void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
		{
			Log.Notice(this, "MethodEnter: ReadDataObjectsRequest, requestId: " + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				HandleReadRequest(requestId, dataReferences);

				LogTrace.Method.TerminateNormally(this, "ReadDataObjectsRequest");
			}
			catch(CoDIAException codiaEx)
			{
				Trace.CatchedException(this, codiaEx);

				if(_Client != null)
				{
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), codiaEx);
					_Client.ReadDataObjectsResponse(requestId, codiaEx, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "ReadDataObjectsRequest", codiaEx.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				if(_Client != null)
				{
					CoDIAException newException = new CoDIAException("Failed to read curve data.", ex);
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), newException);
					_Client.ReadDataObjectsResponse(requestId, newException, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "ReadDataObjectsRequest", ex.Message);
			}
		}

		/// <summary>
		/// Request to write data objects.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id generated by the client used to identify the request
		/// </param>
		/// <param name="writeRequestDatas">
		/// Data object references and data objects to write
		/// </param>
		public virtual void WriteDataObjectsRequest(int requestId, WriteRequestData[] writeRequestDatas)
		{
			Log.Notice(this, "MethodEnter: WriteDataObjectsRequest, requestId: " + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				HandleWriteRequest(requestId, writeRequestDatas);

				LogTrace.Method.TerminateNormally(this, "WriteDataObjectsRequest");
			}
			catch(CoDIAException codiaEx)
			{
				Trace.CatchedException(this, codiaEx);

				if(_Client != null)
				{
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), codiaEx);
					_Client.WriteDataObjectsResponse(requestId, codiaEx, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "WriteDataObjectsRequest", codiaEx.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				if(_Client != null)
				{
					CoDIAException newException = new CoDIAException("Failed", ex);
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), newException);
					_Client.WriteDataObjectsResponse(requestId, newException, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "WriteDataObjectsRequest", ex.Message);
			}
		}

		/// <summary>
		/// Request to commit the previously locked data objects.
		/// 
		/// For CurveDataAccess this function is not impelemented. 
		/// It is a requirement of the interface /InterfaceConnector.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id to identify the request
		/// </param>
		public virtual void CommitRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: CommitRequest, requestId: " + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				throw new InvalidOperationException("Operation not supported");
			}
			catch(CoDIAException codiaEx)
			{
				Trace.CatchedException(this, codiaEx);

				if(_Client != null)
				{
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), codiaEx);
					_Client.CommitResponse(requestId, codiaEx);
				}

				LogTrace.Method.TerminateAbnormal(this, "CommitRequest", codiaEx.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				if(_Client != null)
				{
					CoDIAException newException = new CoDIAException("Failed to commit.", ex);
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), newException);
					_Client.CommitResponse(requestId, new CoDIAException("Failed to commit", ex));
				}

				LogTrace.Method.TerminateAbnormal(this, "CommitRequest", ex.Message);
			}
		}

		/// <summary>
		/// Request to rollback the previously locked data objects.
		/// 
		/// For CurveDataAccess this function is not impelemented. 
		/// It is a requirement of the interface /InterfaceConnector.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id to identify the request
		/// </param>
		public virtual void RollbackRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: RollbackRequest, requestId: " + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				throw new InvalidOperationException("Operation not supported");
			}
			catch(CoDIAException codiaEx)
			{
				Trace.CatchedException(this, codiaEx);

				if(_Client != null)
				{
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), codiaEx);
					_Client.RollbackResponse(requestId, codiaEx);
				}

				LogTrace.Method.TerminateAbnormal(this, "RollbackRequest", codiaEx.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				if(_Client != null)
				{
					CoDIAException newException = new CoDIAException("Failed to rollback.", ex);
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), newException);
					_Client.RollbackResponse(requestId, newException);
				}

				LogTrace.Method.TerminateAbnormal(this, "RollbackRequest", ex.Message);
			}
		}

		/// <summary>
		/// Request to freeze the previously locked data objects.
		/// 
		/// For CurveDataAccess this function is not impelemented. 
		/// It is a requirement of the interface /InterfaceConnector.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id to identify the request
		/// </param>
		public virtual void FreezeRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: FreezeRequest, requestId: " + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				throw new InvalidOperationException("Operation not supported");
			}
			catch(CoDIAException codiaEx)
			{
				Trace.CatchedException(this, codiaEx);

				if(_Client != null)
				{
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), codiaEx);
					_Client.FreezeResponse(requestId, codiaEx);
				}

				LogTrace.Method.TerminateAbnormal(this, "FreezeRequest", codiaEx.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				if(_Client != null)
				{
					CoDIAException newException = new CoDIAException("Failed to freeze.", ex);
					Log.Debug(this, string.Format("Responding to client (id={0})", requestId), newException);
					_Client.FreezeResponse(requestId, newException);
				}

				LogTrace.Method.TerminateAbnormal(this, "FreezeRequest", ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// Handles a read request.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id generated by the client used for identifying the request
		/// </param>
		/// 
		/// <param name="dataRefs">
		/// Array of <see cref="IDataObjectReference"/> objects containing the data to be
		/// read.
		/// </param>
		protected virtual void HandleReadRequest(int requestId, DataReference[] dataRefs)
		{			
			Log.Notice(this, "MethodEnter: HandleReadRequest");

			try
			{
				// Create a curve data request
				var curveDataRequest = new CurveDataRequest(requestId, CurveDataRequestKind.Read);

				// Loop over the object references to fill the request object
				foreach(var objectReference in dataRefs)
				{
					try
					{
						PersistenceJob job = null;
						CoDIAValue dataValue = null;
                            
						// Global info, record total and record count are answered at once from the
						// persistence control. Numbered and special records need a job that
						// reports back through an event. The first matching type check wins.
						if(objectReference.DataObjectReference is BoGlobalInfoReferenceValue)
						{
							dataValue = BuildGlobalInfoData();
						}
						else if (objectReference.DataObjectReference is BoSequentialRecordTotalReferenceValue)
						{
							dataValue = BuildSeqRecordTotalData();
						}
						else if (objectReference.DataObjectReference is BoSequentialRecordCountReferenceValue)
						{
							dataValue = BuildSeqRecordCountData();
						}
						else if(objectReference.DataObjectReference is BoSequentialRecordReferenceValue)
						{
							job = BuildGetSeqRecordJob(
								objectReference.DataObjectReference as BoSequentialRecordReferenceValue);
						}
						else if(objectReference.DataObjectReference is BoSpecialRecordReferenceValue)
						{
							job = BuildGetSpecialRecordJob(
								objectReference.DataObjectReference as BoSpecialRecordReferenceValue);
						}
						else
						{
							// An unknown reference type becomes an error item for this reference
							// only, and the other references are still built. This includes a null
							// DataObjectReference, whose GetType call throws here.
							Log.Error(this, string.Format(
								"Invalid data object reference type (id={0},type={1})",
								requestId,
								objectReference.DataObjectReference.GetType()));
							throw new CoDIAException("Unknown request data reference.");
						}

						CurveDataReadRequestItem requestItem;
						// A non-null value means the item was answered synchronously; otherwise
						// the item waits for its job to report.
						if(dataValue != null)
						{
							// Create a finished request item
							requestItem = new CurveDataReadRequestItem(
								objectReference.ClientReference,
								dataValue);
						}
						else
						{
							// Create a pending request item
							requestItem = new CurveDataReadRequestItem(
								objectReference.ClientReference,
								job);
						}
                            
						// Add that item to the request
						curveDataRequest.AddItem(requestItem);
					}
					catch(Exception bitformationException)
					{
						// Catching per reference keeps one bad reference from aborting the others.
						// The failure is stored as an error item and reported when the items are
						// completed below.
						Trace.CatchedException(this, bitformationException);

						// Add error item to the request
						curveDataRequest.AddItem(new CurveDataReadRequestItem(
							objectReference.ClientReference,
							bitformationException));
					}
				}

				// Loop over all persistence requests of the curve data request item that
				// we got back from the process record table service call
				foreach (CurveDataRequestItem curveDataRequestItem in curveDataRequest.Items)
				{
					// For all curve data request items that already contain an error there
					// is no need to query the process record table service since the
					// error already indicates a real problem.
					if (curveDataRequestItem.Error != null)
					{
						// Error item that was added to the request; The request item is
						// simply completed.
						CompleteItem(curveDataRequestItem);
					}
					else
					{
						try
						{
							if (curveDataRequestItem.Job != null)
							{
								// Persistence job item added to the request; Register the
								// job item at the request and begin the job to query the
								// process record table for the data that is requested
								_RequestsByJob[curveDataRequestItem.Job] = curveDataRequest;
								// The job is registered in _RequestsByJob before it is started.
								// The retrieval handlers drop any job they cannot find in the map.
								// A job that reported back before being registered would leave its
								// item pending, and the request would never be answered.
								_PersistenceControl.RunViewJob(curveDataRequestItem.Job);
							}
							else if (curveDataRequestItem is CurveDataReadRequestItem &&
								(((CurveDataReadRequestItem)curveDataRequestItem).Data
									!= null))
							{
								// Already filled; The request item is simply completed.
								CompleteItem(curveDataRequestItem);
							}
						}
						catch(Exception ex)
						{
							Trace.CatchedException(this, ex);

							// The failed job is unregistered so that a late event for it is
							// ignored by the handlers instead of completing the same item a second
							// time.
							if (curveDataRequestItem.Job != null && _RequestsByJob.Contains(curveDataRequestItem.Job))
							{
								_RequestsByJob.Remove(curveDataRequestItem.Job);
							}

							curveDataRequestItem.Error = ex;
							CompleteItem(curveDataRequestItem);
						}
					}
				}

				LogTrace.Method.TerminateNormally(this, "HandleReadRequest");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleReadRequest", ex.Message);
				throw;
			}
		} 
       
		/// <summary>
		/// Builds the global info data.
		/// </summary>
		/// 
		/// <returns>
		/// A <see cref="CoDIAValue"/> instance representing the global info data.
		/// </returns>
		protected virtual CoDIAValue BuildGlobalInfoData()
		{
			Log.Debug(this, "Building global info data");

			return new BoGlobalInfoValue(_PersistenceControl.GlobalInfo);
		}

		/// <summary>
		/// Builds the seq record total data.
		/// </summary>
		/// 
		/// <returns>
		/// A <see cref="CoDIAValue"/> instance representing the seq record total data.
		/// </returns>
		protected virtual CoDIAValue BuildSeqRecordTotalData()
		{
			// The value is read once, so the log entry and the returned value agree.
			uint total = _PersistenceControl.RecordTotal;

			Log.Debug(this, string.Format("Building seq record total data (value={0})", total));

			return new U32Value(total);
		}

		/// <summary>
		/// Builds the seq record count data.
		/// </summary>
		/// 
		/// <returns>
		/// A <see cref="CoDIAValue"/> instance representing the seq record count data.
		/// </returns>
		protected virtual CoDIAValue BuildSeqRecordCountData()
		{
			uint count = _PersistenceControl.RecordCount;

			Log.Debug(this, string.Format("Building seq record count data (value={0})", count));

			return new U32Value(count);
		}

		/// <summary>
		/// Builds a job for retrieving a seq record.
		/// </summary>
		/// 
		/// <param name="seqRecordRef">
		/// A reference to a seq record.
		/// </param>
		/// 
		/// <returns>
		/// A persistence job (<see cref="PersistenceJob"/> derivative).
		/// </returns>
		protected virtual PersistenceJob BuildGetSeqRecordJob(BoSequentialRecordReferenceValue seqRecordRef)
		{
			var number = seqRecordRef.RecordNumber;
			// Each job covers a single-record range, so a request naming three records starts
			// three separate jobs, each tracked on its own.
			var job = new GetSeqRecordJob(new[] { new SeqRecordIndexRange(number) }, true);
			job.ContentRetrieved += HandleSeqContentRetrieved;

			Log.Debug(this, string.Format(
				"Building get seq record job (id={0},num={1})",
				job.Id,
				number));

			return job;
		}

		/// <summary>
		/// Builds a job for retrieving a specific record.
		/// </summary>
		/// 
		/// <param name="specialRecordRef">
		/// A reference to a specific record.
		/// </param>
		/// 
		/// <returns>
		/// A persistence job (<see cref="PersistenceJob"/> derivative).
		/// </returns>
		protected virtual PersistenceJob BuildGetSpecialRecordJob(BoSpecialRecordReferenceValue specialRecordRef)
		{
			var curve = specialRecordRef.SpecialId;
			var job = new GetSpecialRecordJob(new[] { curve });
			job.ContentRetrieved += HandleSpecialContentRetrieved;

			Log.Debug(this, string.Format(
				"Building get special record job (id={0},curve={1})",
				job.Id,
				curve));

			return job;
		}

		/// <summary>
		/// Handle content retrieved event for seq record
		/// </summary>
		/// 
		/// <param name="job">
		/// The job the content was retrieved for
		/// </param>
		/// <param name="number">
		/// Record number
		/// </param>
		/// <param name="error">
		/// Error, if occurred
		/// </param>
		/// <param name="record">
		/// The record
		/// </param>
		protected virtual void HandleSeqContentRetrieved(GetSeqRecordJob job,
			uint number,
			Exception error,
			BoRecord record)
		{
			var errorMessage = error == null ? "-none-" : error.Message;

			Log.Notice(this,
				"MethodEnter: HandleSeqContentRetrieved, number:" + number + ", error:" + errorMessage);

			try
			{
				// Only jobs still present in the map are handled. CompleteItem removes the entry,
				// so a repeated or late event for an already completed job ends here with a
				// warning and changes nothing.
				if (!_RequestsByJob.ContainsKey(job))
				{
					Log.Warn(this, string.Format(
						"Corresponding request not found (id={0},num={1})",
						job.Id,
						number));
					LogTrace.Method.TerminateNormally(this, "HandleSeqContentRetrieved");
					return;
				}

				// The handler is detached only after the job is known to belong to a pending
				// request. A job that is not tracked keeps its subscription.
				job.ContentRetrieved -= HandleSeqContentRetrieved;

				var request = (CurveDataRequest)_RequestsByJob[job];
				var requestItem = request.LookupJobItem(job);
				if (requestItem == null)
				{
					Log.Warn(this, string.Format(
						"Corresponding request item not found (id={0},num={1})",
						job.Id,
						number));
					LogTrace.Method.TerminateNormally(this, "HandleSeqContentRetrieved");
					return;
				}

				if (error != null)
				{
					Trace.Error(this, string.Format(
						"Failed to retrieve seq content (id={0},num={1})", job.Id,
						number), error);

					requestItem.Error = error;
				}
				else
				{
					Log.Debug(this, string.Format(
						"Retrieved seq content (id={0},num={1})",
						job.Id,
						number));

					((CurveDataReadRequestItem)requestItem).Data = new BoRecordValue(record);
				}

				CompleteItem(requestItem);

				LogTrace.Method.TerminateNormally(this, "HandleSeqContentRetrieved");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqContentRetrieved", ex.Message);
			}
		}

		/// <summary>
		/// Handle content retrieved event for special record
		/// </summary>
		/// 
		/// <param name="job">
		/// The job the content was retrieved for
		/// </param>
		/// <param name="specialId">
		/// Record number
		/// </param>
		/// <param name="error">
		/// Error, if occurred
		/// </param>
		/// <param name="record">
		/// The record
		/// </param>
		protected virtual void HandleSpecialContentRetrieved(GetSpecialRecordJob job,
			string specialId,
			Exception error,
			BoRecord record)
		{
			var errorMessage = error == null ? "-none-" : error.Message;

			Log.Notice(this,
				"MethodEnter: HandleSpecialContentRetrieved, specialId:" + specialId + ", error:" + errorMessage);

			try
			{
				// Mirrors the sequential record handler: untracked jobs are ignored, and tracked
				// ones are detached and completed once.
				if (!_RequestsByJob.ContainsKey(job))
				{
					Log.Warn(this, string.Format(
						"Corresponding request not found (id={0},curve={1})",
						job.Id,
						specialId));
					LogTrace.Method.TerminateNormally(this, "HandleSpecialContentRetrieved");
					return;
				}

				job.ContentRetrieved -= HandleSpecialContentRetrieved;

				var request = (CurveDataRequest)_RequestsByJob[job];
				var requestItem = request.LookupJobItem(job);
				if (requestItem == null)
				{
					Log.Warn(this, string.Format(
						"Corresponding request item not found (id={0},curve={1})",
						job.Id,
						specialId));
					LogTrace.Method.TerminateNormally(this, "HandleSpecialContentRetrieved");
					return;
				}

				if (error != null)
				{
					Trace.Error(this, string.Format(
						"Failed to retrieve special content (id={0},curve={1})", job.Id,
						specialId), error);

					requestItem.Error = error;
				}
				else
				{
					Log.Debug(this, string.Format(
						"Retrieved special content (id={0},curve={1})",
						job.Id,
						specialId));

					((CurveDataReadRequestItem)requestItem).Data = new BoRecordValue(record);
				}

				CompleteItem(requestItem);

				LogTrace.Method.TerminateNormally(this, "HandleSpecialContentRetrieved");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleSpecialContentRetrieved", ex.Message);
			}
		}

		/// <summary>
		/// Handles a write request.
		/// </summary>
		/// 
		/// <param name="requestId">
		/// An id generated by the client used for identifying the request.
		/// </param>
		/// 
		/// <param name="writeDatas">
		/// Array of contatiner objects (<see cref="DataContainer"/> derivative)
		/// containing the data references and the data to be written.
		/// </param>
		protected virtual void HandleWriteRequest(int requestId, WriteRequestData[] writeDatas)
		{			
			Log.Notice(this, "MethodEnter: HandleWriteRequest, requestId: " + requestId);

			try
			{
				// Create a curve data request
				var curveDataRequest = new CurveDataRequest(requestId, CurveDataRequestKind.Write);

				// Loop over the object references to fill the request object
				foreach(var writeData in writeDatas)
				{
					try
					{
						PersistenceJob job;
						if (writeData.DataObjectReference is BoSequentialRecordRemarksReferenceValue)
						{
							job = BuildWriteSeqRemarkJob(
								writeData.DataObjectReference as BoSequentialRecordRemarksReferenceValue,
								writeData.Value);
						}
						else if(writeData.DataObjectReference is BoSpecialRecordReferenceValue)
						{
							job = BuildUpdateSpecialRecordJob(
								writeData.DataObjectReference as BoSpecialRecordReferenceValue,
								writeData.Value);
						}
						else
						{
							Trace.Error(this, string.Format(
								"Invalid data object reference type (id={0},type={1})",
								requestId,
								writeData.DataObjectReference.GetType()));
							throw new CoDIAException("Unknown request data reference.");
						}

						// Add a pending request item
						var requestItem = new CurveDataWriteRequestItem(
							writeData.ClientReference,
							job);

						// Add that item to the request
						curveDataRequest.AddItem(requestItem);
					}
					catch(Exception ex)
					{
						Trace.CatchedException(this, ex);

						// Add error item to the request
						curveDataRequest.AddItem(new CurveDataWriteRequestItem(
							writeData.ClientReference,
							ex));
					}
				}

				// Loop over all persistence requests of the curve data request item that
				// we got back from the process record table service call
				foreach (CurveDataRequestItem curveDataRequestItem in curveDataRequest.Items)
				{
					// For all curve data request items that already contain an error there
					// is no need to query the process record table service since the
					// error already indicates a real problem.
					if (curveDataRequestItem.Error != null)
					{
						// Error item that was added to the request; The request item is
						// simply completed.
						CompleteItem(curveDataRequestItem);
					}
					else
					{
						try
						{
							// Register the job item at the request and begin the job to
							// write to the process record table
							// New write job item added to the request
							_RequestsByJob[curveDataRequestItem.Job] = curveDataRequest;
							_PersistenceControl.RunViewJob(curveDataRequestItem.Job);
						}
						catch(Exception ex)
						{
							Trace.CatchedException(this, ex);

							// Removing the failed job keeps a late Finished event from completing
							// this item again.
							_RequestsByJob.Remove(curveDataRequestItem.Job);

							curveDataRequestItem.Error = ex;
							CompleteItem(curveDataRequestItem);
						}
					}
				}

				LogTrace.Method.TerminateNormally(this, "HandleWriteRequest");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleWriteRequest", ex.Message);
				throw;
			}
		} 

		/// <summary>
		/// Builds a update seq record remark job.
		/// </summary> 
		/// 
		/// <param name="seqRemarkRef">
		/// A seq record remarks reference.
		/// </param>
		/// 
		/// <param name="data">
		/// The seq record remarks data.
		/// </param>
		/// 
		/// <returns>
		/// A persistence job (<see cref="PersistenceJob"/> derivative).
		/// </returns>
		protected virtual PersistenceJob BuildWriteSeqRemarkJob(BoSequentialRecordRemarksReferenceValue seqRemarkRef, CoDIAValue data)
		{
			var number = seqRemarkRef.RecordNumber;
			// The remark is stored as the string form of whatever value the client sent. A null
			// value throws here and turns into an error item for that reference.
			var job = new WriteSeqRemarkJob(number, data.ToString());
			job.Finished += HandleWriteSeqRemarkFinished;

			Log.Debug(this, string.Format(
				"Building write seq remark job (id={0},num={1},data={2})",
				job.Id,
				number,
				data));

			return job;
		}

		/// <summary>
		/// Handle write seq remark job finished event
		/// </summary>
		/// 
		/// <param name="job">
		/// The job that finished
		/// </param>
		protected virtual void HandleWriteSeqRemarkFinished(PersistenceJob job)
		{
			Log.Notice(this, "MethodEnter: HandleWriteSeqRemarkFinished");

			try
			{
				// Same rule as the retrieval handlers: only a job still in the map is detached and
				// completed.
				if (!_RequestsByJob.ContainsKey(job))
				{
					Log.Warn(this, string.Format("Corresponding request not found (id={0})", job.Id));
					LogTrace.Method.TerminateNormally(this, "HandleWriteSeqRemarkFinished");
					return;
				}

				job.Finished -= HandleWriteSeqRemarkFinished;

				var request = (CurveDataRequest)_RequestsByJob[job];
				var requestItem = request.LookupJobItem(job);
				if (requestItem == null)
				{
					Log.Warn(this, string.Format("Corresponding request item not found (id={0})", job.Id));
					LogTrace.Method.TerminateNormally(this, "HandleWriteSeqRemarkFinished");
					return;
				}

				// Write jobs report their outcome through job.Error on Finished. On success the
				// item is completed without data.
				if (job.Error != null)
				{
					Trace.Error(this, string.Format(
						"Failed to write seq remark (id={0})", job.Id), job.Error);

					requestItem.Error = job.Error;
				}
				else
				{
					Log.Debug(this, string.Format("Wrote seq remark (id={0})", job.Id));
				}

				CompleteItem(requestItem);

				LogTrace.Method.TerminateNormally(this, "HandleWriteSeqRemarkFinished");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleWriteSeqRemarkFinished", ex.Message);
			}
		}

		/// <summary>
		/// Builds a update special record job.
		/// </summary> 
		/// 
		/// <param name="specialRecordRef">
		/// A special record reference.
		/// </param>
		/// 
		/// <param name="data">
		/// The special record data.
		/// </param>
		/// 
		/// <returns>
		/// A persistence job (<see cref="PersistenceJob"/> derivative).
		/// </returns>
		protected virtual PersistenceJob BuildUpdateSpecialRecordJob(BoSpecialRecordReferenceValue specialRecordRef, CoDIAValue data)
		{
			var curve = specialRecordRef.SpecialId;
			// The written value must be a BoRecordValue; any other type throws
			// InvalidCastException, which becomes an error item for this reference. The special id
			// is used only for logging, while the record itself goes to the job.
			var record = ((BoRecordValue)data).Value;
			var job = new UpdateSpecialRecordJob(record);
			job.Finished += HandleUpdateSpecialRecordFinished;

			Log.Debug(this, string.Format(
				"Building update special record job (id={0},rec={1})",
				job.Id,
				curve));
			return job;
		}

		/// <summary>
		/// Handle update special record job finished event
		/// </summary>
		/// 
		/// <param name="job">
		/// The job that finished
		/// </param>
		protected virtual void HandleUpdateSpecialRecordFinished(PersistenceJob job)
		{
			Log.Notice(this, "MethodEnter: HandleUpdateSpecialRecordFinished");

			try
			{
				// Same rule as the retrieval handlers: only a job still in the map is detached and
				// completed.
				if (!_RequestsByJob.ContainsKey(job))
				{
					Log.Warn(this, string.Format("Corresponding request not found (id={0})", job.Id));
					LogTrace.Method.TerminateNormally(this, "HandleUpdateSpecialRecordFinished");
					return;
				}

				job.Finished -= HandleUpdateSpecialRecordFinished;

				var request = (CurveDataRequest)_RequestsByJob[job];
				var requestItem = request.LookupJobItem(job);
				if (requestItem == null)
				{
					Log.Warn(this, string.Format("Corresponding request item not found (id={0})", job.Id));
					LogTrace.Method.TerminateNormally(this, "HandleUpdateSpecialRecordFinished");
					return;
				}

				if (job.Error != null)
				{
					Trace.Error(this, string.Format(
						"Failed to write seq remark (id={0})", job.Id), job.Error);

					requestItem.Error = job.Error;
				}
				else
				{
					Log.Debug(this, string.Format("Wrote seq remark (id={0})", job.Id));
				}

				CompleteItem(requestItem);

				LogTrace.Method.TerminateNormally(this, "HandleUpdateSpecialRecordFinished");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleUpdateSpecialRecordFinished", ex.Message);
			}
		}

		/// <summary>
		/// Complete the item with the given error.
		/// 
		/// Check if the request complets and complete the request, then.
		/// </summary>
		/// 
		/// <param name="item">
		/// The item to complete
		/// </param>
		protected virtual void CompleteItem(CurveDataRequestItem item)
		{
			Log.Notice(this, "MethodEnter: CompleteItem");

			try
			{
				if (item.Job != null)
				{
					// Removing the mapping here sends any later event for the same job into the
					// "not found" branch of the handlers, so an item is completed at most once
					// that way.
					_RequestsByJob.Remove(item.Job);
				}

				item.Complete();

				// Every completed item triggers a check of its owning request. The response is
				// therefore sent from whichever call completes the last outstanding item, which
				// may be a persistence event handler rather than the request method.
				CheckRequestComplete(item.Owner);

				LogTrace.Method.TerminateNormally(this, "CompleteItem");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "CompleteItem", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Check if the request is complete and, if so, complete it.
		/// </summary>
		/// 
		/// <param name="request">
		/// The request to check
		/// </param>
		protected virtual void CheckRequestComplete(CurveDataRequest request)
		{
			Exception error = null;
			// Items are scanned in request order. Any pending item ends the check without a
			// response, even after a failed one, so the request is answered once. The first error
			// found becomes the error for the whole request. Example: items [ok, pending, ok]
			// return at the second item; items [ok, failed, failed] report only the first failure.
			foreach (CurveDataRequestItem item in request.Items)
			{
				if (!item.IsComplete)
				{
					Log.Debug(this, string.Format(
						"Not complete because of pending request item (id={0})",
						request.RequestId));
					return;
				}

				if (item.Error != null && error == null)
				{
					error = item.Error;
				}
			}

			if (error == null)
			{
				Log.Debug(this, string.Format(
					"Complete because all request items succeeded (id={0})",
					request.RequestId));
			}
			else
			{
				Log.Debug(this, string.Format(
					"Complete because of failed request item (id={0})",
					request.RequestId),
					error);
			}

			// Only Read and Write kinds are answered; a request of another kind would complete
			// without any response.
			if (request.Kind == CurveDataRequestKind.Read)
			{
				CompleteReadRequest(request, error);
			}
			else if (request.Kind == CurveDataRequestKind.Write)
			{
				CompleteWriteRequest(request, error);
			}
		}

		/// <summary>
		/// Completes a read request
		/// </summary>
		/// 
		/// <param name="request">
		/// The request
		/// </param>
		/// <param name="error">
		/// A global error, if occurred
		/// </param>
		protected virtual void CompleteReadRequest(CurveDataRequest request, Exception error)
		{
			if (request == null) 
			{
				Trace.Error(this, "MethodEnter: CompleteReadRequest, request object is 'null'");
			} 
			else 
			{			
				Log.Notice(this, string.Format("MethodEnter: CompleteReadRequest, RequestId:{0}, error:{1}", request.RequestId, error));	
			}

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				if (_Client == null)
				{
					Log.Warn(this, "No client to respond to");
					return;
				}
				if (error != null)
				{
					CoDIAException codiaEx;
					// A CoDIAException is passed on unchanged so the client sees its original
					// message; any other exception is wrapped.
					if (error is CoDIAException)
					{
						codiaEx = error as CoDIAException;
					}
					else
					{
						codiaEx = new CoDIAException("Read request failed.", error);
					}

					Log.Debug(this, string.Format("Responding to client (id={0})", request.RequestId), codiaEx);
					_Client.ReadDataObjectsResponse(request.RequestId, codiaEx, null);
				}
				else
				{
					var list = new ArrayList(request.Items.Count);
					// The foreach casts each item, so a read request must hold only
					// CurveDataReadRequestItem instances, which is all HandleReadRequest adds. The
					// response has one entry per item, each carrying the client reference back.
					foreach (CurveDataReadRequestItem requestItem in request.Items)
					{
						list.Add(new ReadResponseData(
							null,
							requestItem.ClientRef,
							requestItem.Data));
					}

					// ToArray with the element type builds a typed ReadResponseData array; a plain
					// ToArray would return object[] and this cast would fail.
					ReadResponseData[] responseDataArray = (ReadResponseData[])list.ToArray(typeof(ReadResponseData));
					Log.Debug(this, string.Format("Responding to client (id={0})", request.RequestId));
					_Client.ReadDataObjectsResponse(request.RequestId, null, responseDataArray);
				}

				LogTrace.Method.TerminateNormally(this, "CompleteReadRequest");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "CompleteReadRequest", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Completes a write request
		/// </summary>
		/// 
		/// <param name="request">
		/// The request
		/// </param>
		/// <param name="error">
		/// A global error, if occurred
		/// </param>
		protected virtual void CompleteWriteRequest(CurveDataRequest request, Exception error)
		{
			if (request == null) 
			{
				Trace.Error(this, "MethodEnter: CompleteWriteRequest, request object is 'null'");
			} 
			else 
			{			
				Log.Notice(this, string.Format("MethodEnter: CompleteWriteRequest, RequestId:{0}, error:{1}", request.RequestId, error));	
			}

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				if (_Client == null)
				{
					Log.Warn(this, "No client to respond to");
					return;
				}
				if (error != null)
				{
					CoDIAException codiaEx;
					if (error is CoDIAException)
					{
						codiaEx = error as CoDIAException;
					}
					else
					{
						codiaEx = new CoDIAException("Read request failed.", error);
					}

					Log.Debug(this, string.Format("Responding to client (id={0})", request.RequestId), codiaEx);
					_Client.WriteDataObjectsResponse(request.RequestId, codiaEx, null);
				}
				else
				{
					// A write item carries no data, so the success response is just the list of
					// client references, one per item.
					var list = new ArrayList(request.Items.Count);
					foreach (CurveDataWriteRequestItem requestItem in request.Items)
					{
						list.Add(requestItem.ClientRef);
					}

					// ArrayList.ToArray(Type) needs every element to be a boxed Int32 for the cast
					// to int[] to succeed, so ClientRef values must be ints; otherwise an
					// InvalidCastException is thrown.
					int[] responseDataArray = (int[])list.ToArray(typeof(Int32));
					Log.Debug(this, string.Format("Responding to client (id={0})", request.RequestId));
					_Client.WriteDataObjectsResponse(request.RequestId, null, responseDataArray);
				}

				LogTrace.Method.TerminateNormally(this, "CompleteWriteRequest");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "CompleteWriteRequest", ex.Message);
				throw;
			}
		}
	}
}
