using System;
using System.Collections;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using EHEnvelopeCurve.DataExchange.Interfaces;
using PrireLin;
using PrireLin.DataTypes;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{

	/// <summary>
	/// Job for getting sequntial records
	/// </summary>
	public class GetSeqRecordJob : PersistenceJob
	{  
		/// <summary>
		/// Handler for notification on retrieved sequential records
		/// </summary>
		public delegate void ContentRetrievedHandler( GetSeqRecordJob job, uint number, Exception error, BoRecord record);
		
	  
		/// <summary>
		/// Ranges of sequential records to get
		/// </summary>
		protected SeqRecordIndexRange[] _Ranges;
	
		/// <summary>
		/// Indicates whether the record to change the current sequential record within the cache
		/// </summary>
		protected bool _ChangeCurrent;

		/// <summary>
		/// Ranges of sequential records to get, which were not retrieved yet
		/// </summary>
		protected SeqRecordIndexRange[] _PendingRanges;



		/// <summary>
		/// Creates a new job instance
		/// </summary>
		/// <param name="ranges">Ranges of sequential record to get</param>
		/// <param name="changeCurrent">Indicates whether the requested record becomes the current sequential record within the cache</param>
		public GetSeqRecordJob( SeqRecordIndexRange[] ranges, bool changeCurrent)
		{
			Log.Notice( this, "MethodEnter: GetSeqRecordJob, changeCurrent: " + changeCurrent);
			
			// Copied so that later changes to the caller's array do not alter what this job
			// requests.
			_Ranges = (SeqRecordIndexRange[]) ranges.Clone();
			_ChangeCurrent = changeCurrent;				
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~GetSeqRecordJob()
		{
			Log.Notice( this, "MethodEnter: ~GetSeqRecordJob");
		}



		/// <summary>
		/// Ranges of sequential records to get
		/// </summary>
		public SeqRecordIndexRange[] Ranges
		{
			get
			{
				// Returns a copy so callers cannot change the ranges held by the job.
				return (SeqRecordIndexRange[]) _Ranges.Clone();
			}
		}

		/// <summary>
		/// Indicates whether the record to change the current sequential record within the cache
		/// </summary>
		public bool ChangeCurrent
		{
			get
			{
				return _ChangeCurrent;
			}
		}



		/// <summary>
		/// Performs job specific actions when the job starts running
		/// </summary>
		protected override void PerformRunActions()
		{
			Log.Notice( this, "MethodEnter: PerformRunActions");			
			
			try
			{
				_PendingRanges = null;

				ExecuteInitialTasks();
				
				LogTrace.Method.TerminateNormally( this, "PerformRunActions");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				_PendingRanges = null;
				
				LogTrace.Method.TerminateAbnormal( this, "PerformRunActions", e.Message);
				
				throw;
			}
		}

		/// <summary>
		/// Executes the actions which need to be performed after the job has been started.
		/// </summary>
		protected virtual void ExecuteInitialTasks()
		{
			Log.Notice( this, "MethodEnter: ExecuteInitialTasks");
			
			try
			{				
				// Working copy that shrinks as records arrive; _Ranges keeps the full request.
				_PendingRanges = (SeqRecordIndexRange[]) _Ranges.Clone();

				// An empty request completes at once without contacting the cache or the server.
				if ( _PendingRanges.Length == 0)				
				{
					CompleteGetSeqRecords( null);

					LogTrace.Method.TerminateNormally( this, "ExecuteInitialTasks");

					return;
				}
				
				if ( _ChangeCurrent && _Context.RecordCache != null)
				{
					// The lower bound of the first range becomes the cache's current record.
					_Context.RecordCache.CurrentRecord = _PendingRanges[0].Lower;
				}
				
				if ( _Context.RecordCache != null)
				{
					// Hits are collected first and processed afterwards, because processing
					// replaces _PendingRanges while the loop still reads it.
					ArrayList cachedRecords = new ArrayList();
					
					foreach ( SeqRecordIndexRange range in _PendingRanges)
					{
						for ( uint x = range.Lower; x <= range.Upper; x++)
						{
							BoRecord it = _Context.RecordCache.GetCachedSeqRecord( x);

							if ( it != null)
							{
								cachedRecords.Add( it);
							}
						}
					}

					foreach ( BoRecord it in cachedRecords)
					{
						// Processing a cached record removes it from the pending ranges and may
						// complete the job, which sets _PendingRanges to null; the check below
						// relies on that.
						ProcessProvidedSeqRecord( (uint) it.SeqNumber, null, it);
					}
				}
				
				// Only records missing from the cache are requested from the server.
				if ( _PendingRanges != null && _PendingRanges.Length > 0)
				{
					try
					{
						_Context.View.GetSequentialRecords( Guid.NewGuid(), _PendingRanges, new ServerSeqProvidedHandler( HandleSeqRecordProvided));
					}
					catch ( Exception e)
					{
						Trace.CatchedException( this, e);
					
						// A failing server request reports every still pending record with that
						// error and then completes the job, instead of throwing.
						CompleteGetSeqRecords( e);
					}
				}
				
				LogTrace.Method.TerminateNormally( this, "ExecuteInitialTasks");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "ExecuteInitialTasks", e.Message);
				
				throw;
			}
		}

		/// <summary>
		/// Handles that a sequential record was provided by the server for the client
		/// </summary>
		/// <param name="number">Sequential record number</param>
		/// <param name="record">Record content or null</param>
		protected virtual void ProcessProvidedSeqRecord( uint number, Exception error, BoRecord record)
		{
			Log.Notice( this, string.Format( "MethodEnter: ProcessProvidedSeqRecord, number:{0}, error:{1}", number, error));

			try
			{
				// Ignores duplicates, records outside the request, and records arriving after
				// completion.
				if ( _PendingRanges == null || ! SeqRecordIndexRange.RangesContain( _PendingRanges, number))
				{
					Log.Warn( this, string.Format( "Provided record not pending (num={0})", number));
					
					LogTrace.Method.TerminateNormally( this, "ProcessProvidedSeqRecord");
					
					return;
				}

				
				Log.Debug( this, string.Format( "Satisfying record request (num={0})", number));

				SeqRecordIndexRange[] satisfiedRange = { new SeqRecordIndexRange( number)};
				// For example pending 1-5 with record 3 provided leaves 1-2 and 4-5.
				_PendingRanges = SeqRecordIndexRange.SubtractRanges( _PendingRanges, satisfiedRange);
				
				
				if ( ContentRetrieved != null)
				{
					ContentRetrieved.Invoke( this, number, error, record);
				}		
				
				// The last pending record completes the job.
				if ( _PendingRanges.Length == 0)
				{
					CompleteGetSeqRecords( null);
				}		
				
				LogTrace.Method.TerminateNormally( this, "ProcessProvidedSeqRecord");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
		
				LogTrace.Method.TerminateAbnormal( this, "ProcessProvidedSeqRecord", e.Message);
				
				throw;
			}
		}

		/// <summary>
		/// Completes performing the job in order to notify the requestor, when the content is not available within the data server
		/// </summary>
		/// <param name="error"></param>
		protected virtual void CompleteGetSeqRecords( Exception error)
		{
			Log.Notice( this, "MethodEnter: CompleteGetSeqRecords", error);

			try
			{
				// Any record still pending at this point is reported with an error, so each
				// requested number gets exactly one ContentRetrieved notification.
				if ( ContentRetrieved != null && _PendingRanges != null && _PendingRanges.Length > 0)
				{
					// there has to be an error ifpending ranges is not empty
				
					Exception useError = (error == null) ? (Exception) new CoDIAException( "Persistence server failed to provide record content") : error;


					foreach ( SeqRecordIndexRange range in _PendingRanges)
					{
						for ( uint x = range.Lower; x <= range.Upper; x++)
						{
							ContentRetrieved.Invoke( this, x, useError, null);
						}
					}
				}
				
				// Cleared before CheckComplete, which completes only when no ranges are pending.
				_PendingRanges = null;

				CheckComplete();
				
				LogTrace.Method.TerminateNormally( this, "CompleteGetSeqRecords");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "CompleteGetSeqRecords", e.Message);
				
				throw;
			}
		}
		
		/// <summary>
		/// Checks whether the job can be completed and complete it
		/// </summary>
		protected virtual void CheckComplete()
		{
			Log.Notice( this, "MethodEnter: CheckComplete");
			
			try
			{
				// Guards against completing twice when completion is reached by more than one
				// path.
				if ( IsComplete)
				{
					Log.Warn( this, "Not running");				
					
					LogTrace.Method.TerminateNormally( this, "CheckComplete");
	
					return;
				}

				if ( _PendingRanges != null)
				{
					Log.Debug( this, "Still getting");
					
					LogTrace.Method.TerminateNormally( this, "CheckComplete");

					return;
				}

				Log.Debug( this, "Completing");

				Complete( null);
				
				LogTrace.Method.TerminateNormally( this, "CheckComplete");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "CheckComplete", e.Message);
				
				throw;
			}
		}
		
		/// <summary>
		/// Handler that a sequential record was provided by the server for the client
		/// </summary>
		/// <param name="invokeId">Identifier of the server request</param>
		/// <param name="number">Sequential record number</param>
		/// <param name="record">Record content or null</param>
		protected virtual void HandleSeqRecordProvided( Guid invokeId, uint number, Exception error, BoRecord record)
		{
			string errorText = (error == null) ? "-none-" : error.Message; 
			
			Log.Notice( this, string.Format( "MethodEnter: HandleSeqRecordProvided, invokeId:{0}, number:{1}, error:{2}", invokeId, number, errorText));
			
			try
			{
				ProcessProvidedSeqRecord( number, error, record);

				LogTrace.Method.TerminateNormally( this, "HandleSeqRecordProvided");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "HandleSeqRecordProvided", e.Message);
				
				throw;
			}
		}



		/// <summary>
		/// Content retrieved event
		/// </summary>
		public event ContentRetrievedHandler ContentRetrieved;
	}
}
