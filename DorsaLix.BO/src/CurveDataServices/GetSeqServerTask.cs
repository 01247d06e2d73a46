using System;
using System.Collections;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using EHEnvelopeCurve.DataExchange.Interfaces;
using PrireLin;
using PrireLin.DataTypes;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Task running on the data server within a remote invocation to get sequential records
	/// </summary>
	/// <remarks>
	/// Responsibilities:
	/// - get requested records
	/// - handle interrupt
	/// </remarks>
	public class GetSeqServerTask : ViewServerTask, IServerTaskSeqRecordProvider
	{
		/// <summary>
		/// Records to order
		/// </summary>
		protected SeqRecordIndexRange[] _Ranges;

		/// <summary>
		/// Handler to notify that this task was finished
		/// </summary>
		protected ServerGetSeqFinishedHandler _FinishedHandler;

		/// <summary>
		/// Content receiver objects of this task
		/// </summary>
		protected ArrayList _ContentReceivers; // of SeqRecordContentReceiver

		/// <summary>
		/// Ranges of sequential records, which were not provided yet
		/// </summary>
		protected SeqRecordIndexRange[] _PendingRanges;


		/// <summary>
		/// Creates a new task instance
		/// </summary>
		/// <param name="invokeId">Identifier of the invokation</param>
		/// <param name="dataView">Data view providing data from which records are ordered</param>
		/// <param name="ranges">Ranges of sequential records to get</param>
		/// <param name="finishedHandler"></param>
		public GetSeqServerTask( Guid invokeId, IDataView dataView, SeqRecordIndexRange[] ranges, ServerGetSeqFinishedHandler finishedHandler) : base( invokeId, dataView)
		{
			Log.Notice( this, "MethodEnter: GetSeqServerTask, invokeId: " + invokeId);
			
			// Copied so the caller's array can change without affecting this task.
			_Ranges = (SeqRecordIndexRange[]) ranges.Clone();
			_FinishedHandler = finishedHandler;
			
			_ContentReceivers = new ArrayList();
			
			
			_PendingRanges = null;

			
			LogTrace.Method.TerminateNormally( this, "GetSeqServerTask");				
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~GetSeqServerTask()
		{
			Log.Notice( this, "MethodEnter: ~GetSeqServerTask");
		}



		/// <summary>
		/// Indicates whether the structure of sequential records is updated
		/// </summary>
		public override bool IsChangingSeqRecordStructure
		{
			get
			{				
				// This task only reads records, so it reports no change to record structure,
				// content or number mapping.
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the content of sequential records is updated
		/// </summary>
		public override bool IsChangingSeqRecordContent
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the number mapping is chaged because of operations executed within the task itself
		/// </summary>
		public override bool IsChangingRecordNumberMapping
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the structure of special records is updated
		/// </summary>
		public override bool IsChangingSpecialRecordStructure
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the content of special records is updated
		/// </summary>
		public override bool IsChangingSpecialRecordContent
		{
			get
			{
				return false;
			}
		}


		/// <summary>
		/// Ranges of sequential records, which are provided
		/// </summary>
		public SeqRecordIndexRange[] ProvidedRanges
		{
			get
			{
				// After execution starts, this reports only records not yet provided, which
				// shrinks as content arrives.
				if ( _PendingRanges != null)
				{
					return (SeqRecordIndexRange[]) _PendingRanges.Clone();
				}
				else
				{
					return (SeqRecordIndexRange[]) _Ranges.Clone();
				}
			}
		}
	
		
		
		/// <summary>
		/// Adds a content receiver to the task
		/// </summary>
		/// <param name="invokeId">Identifier of the invocation</param>
		/// <param name="ranges">Ranges for which the content should be provided</param>
		/// <param name="handler">Handler for notifying the content provision</param>
		public void AddContentReceiver( Guid invokeId, SeqRecordIndexRange[] ranges, ServerSeqProvidedHandler handler)
		{
			Log.Notice( this, "MethodEnter: AddContentReceiver, invokeId: " + invokeId);
			
			try
			{
				// Several receivers can share one task; each is notified of every record provided.
				_ContentReceivers.Add( new SeqRecordContentReceiver( invokeId, ranges, handler));			
			
				LogTrace.Method.TerminateNormally( this, "AddContentReceiver");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "AddContentReceiver", e.Message);
				
				throw;
			}
		}
		
		
		
		/// <summary>
		/// Executes the task
		/// </summary>
		protected override void DoExecute()
		{
			Log.Notice( this, "MethodEnter: DoExecute");
			
			try
			{
				// Must be set before the asynchronous request starts, because content callbacks
				// check and shrink this array.
				_PendingRanges = (SeqRecordIndexRange[]) _Ranges.Clone();

				
				Log.Warn( "ECRemoting", "_DataView.InitiateGetSeqRecords");
				// Records arrive asynchronously through HandleServerContentProvided and the end
				// through HandleServerCompleted.
				_DataView.InitiateGetSeqRecords( _ServerInvokeId, _Ranges, RecordContentSelector.WithContentIfPossible);
				Log.Warn( "ECRemoting", "_DataView.InitiateGetSeqRecords done");
				
				
				LogTrace.Method.TerminateNormally( this, "DoExecute");
			}
			catch( PersistenceException e)
			{
				Trace.CatchedException( this, e);
				Trace.Error( this, "Persistence server failed to start getting records", e);

				LogTrace.Method.TerminateAbnormal( this, "DoExecute", e.Message);
				
				// Persistence failures are rethrown as a persistence server exception for the
				// get-content operation; other exceptions pass through unchanged.
				throw new PersistenceServerException( BoPersistenceOperation.GetContent, e.Message);
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "DoExecute", e.Message);
				
				throw;
			}
		}
		
		/// <summary>
		/// Completes the task
		/// </summary>
		protected override void DoComplete()
		{
			Log.Notice( this, "MethodEnter: DoComplete");
			
			try
			{
				if ( _FinishedHandler != null)
				{
					// The finished handler gets the invoke id and the error recorded for the task.
					_FinishedHandler.Invoke( _InvokeId, _Error);
				}

				LogTrace.Method.TerminateNormally( this, "DoComplete");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
	
				LogTrace.Method.TerminateAbnormal( this, "DoComplete", e.Message);
				
				throw;
			}
		}
		
		
		/// <summary>
		/// Handles that a sequential record was provided by the server task (asynchronous context of a data view)
		/// </summary>
		/// <param name="number">Sequential record number</param>
		/// <param name="index">Sequential record index</param>
		/// <param name="error">Exception, which occured while retrieving, or null</param>
		/// <param name="record">Record succesfully retrieved for the original sequential record or null</param>
		public virtual void HandleServerContentProvided( uint number, uint index, Exception error, BoRecord record)
		{
			string errorText = (error == null) ? "-none-" : error.Message; 
			 
			Log.Notice( this, string.Format( "MethodEnter: HandleServerContentProvided, number:{0}, index:{1}, error:{2}", number, index, errorText));

			try
			{
				// Each record number is forwarded at most once; repeats and unrequested numbers
				// are only logged.
				if ( ! SeqRecordIndexRange.RangesContain( _PendingRanges, number))
				{
					if ( SeqRecordIndexRange.RangesContain( _Ranges, number))
					{
						Log.Warn( this, string.Format( "Received record is satisfied already (num={0})", number));
					}
					else
					{
						Log.Warn( this, string.Format( "Received record was not requested (num={0})", number));
					}
					return;
				}

				SeqRecordIndexRange[] satisfiedRange = { new SeqRecordIndexRange( number)};
				// Removing the number here stops a second notification for it, including from
				// HandleServerCompleted.
				_PendingRanges = SeqRecordIndexRange.SubtractRanges( _PendingRanges, satisfiedRange);
				

				NotifyContentReceivers( number, error, record);

				LogTrace.Method.TerminateNormally( this, "HandleServerContentProvided");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "HandleServerContentProvided", e.Message);

				throw;
			}
		}

		/// <summary>
		/// Handles that the task has been completed (asynhronous context of a data view)
		/// </summary>
		/// <param name="error">Exception, which occured while filtering or null</param>
		public virtual void HandleServerCompleted( Exception error)
		{
			String errorText = (error == null) ? "-none-" : error.Message;
		
			Log.Notice( this, "MethodEnter: HandleServerCompleted, error: " + errorText);
			
			try
			{
				// Records still pending when the server finishes are reported with an error, so
				// every receiver hears about every requested number.
				if ( _PendingRanges.Length > 0)
				{
					Exception useError = (error == null) ? (Exception) new CoDIAException( "Persistence server failed to provide record content") : error;

					foreach ( SeqRecordIndexRange range in _PendingRanges)
					{
						for ( uint x = range.Lower; x <= range.Upper; x++)
						{
							NotifyContentReceivers( x, useError, null);
						}
					}
				}
				
				// Exceptions are not rethrown because this runs in the data view's asynchronous
				// context.
				Complete( false, error);

				LogTrace.Method.TerminateNormally( this, "HandleServerCompleted");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "HandleServerCompleted", e.Message);
			}
		}


		/// <summary>
		/// Notfies the content receivers
		/// </summary>
		/// <remarks>
		/// Operates in the asynchronous context of a data view
		/// </remarks>
		/// <param name="number">Sequential record number</param>
		/// <param name="error">Exception, which occured while retrieving, or null</param>
		/// <param name="record">Record succesfully retrieved for the original sequential record or null</param>
		protected virtual void NotifyContentReceivers( uint number, Exception error, BoRecord record)
		{			
			// Receivers are notified in the order they were added.
			foreach ( SeqRecordContentReceiver it in _ContentReceivers)
			{
				it.Notify( number, error, record);
			}
		}
	}
}
