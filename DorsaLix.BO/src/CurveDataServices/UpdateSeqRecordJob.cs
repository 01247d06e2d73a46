using System;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

using EHEnvelopeCurve.DataExchange.Interfaces;

using DorsaLix.Calculation;
using Trace = PrireLin.Trace;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Job for updating record in sequential curve data
	/// </summary>
	public class UpdateSeqRecordJob : PersistenceJob
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public UpdateSeqRecordJob(BoRecord seqRecord, bool updateCurveData) : base()
		{
			// The record is kept as given; no null check is made here, so a null record only fails
			// when the server task serializes it.
			_SeqRecord = seqRecord;
			_UpdateCurveData = updateCurveData;
		}


		#region Implementation of Abstract Methods

		/// <summary>
		/// Start actual performance of run (derived classes must implement.)
		/// </summary>
		protected override void PerformRunActions()
		{
			Log.Notice( this, "MethodEnter: PerformRunActions" );

			// Setting the pending flag and clearing the error first makes a rerun of the job start
			// from a clean state, so an error from an earlier run cannot leak into this one.
			try
			{
				// Notify pending
				_SeqUpdatePending = true;

				// Clear any prior error
				_SeqUpdateError = null;

				// Run given tasks 
				ExecuteInitialTasks();

				LogTrace.Method.TerminateNormally( this, "PerformRunActions" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "PerformRunActions", ex.Message );
				throw;
			}
		}

		#endregion


		#region Implementation

		/// <summary>
		/// Start given tasks and check if any have completed immediately.
		/// </summary>
		protected virtual void ExecuteInitialTasks()
		{
			Log.Notice( this, "MethodEnter: ExecuteInitialTasks" );

			try
			{
				//NOTE: Order in which to initiate these tasks is immaterial.

				// Update sequential record:

				// Notify pending
				_SeqUpdatePending = true;

				try
				{
					// The completion handler may run before this call returns, so the pending flag
					// must already be set above; otherwise CompleteUpdateSeqRecord would treat the
					// callback as already satisfied.
					_Context.View.UpdateSequentialRecord( Guid.NewGuid(), _SeqRecord, _UpdateCurveData,
						new ServerUpdateSeqFinishedHandler( this.HandleSeqRecordUpdated ) );
				}
				catch( Exception ex )
				{
					Trace.CatchedException( this, ex );
					// A failure to start the request is handled like a failed completion, so the
					// job still finishes and reports the error instead of staying pending forever.
					CompleteUpdateSeqRecord( ex );
				}

				LogTrace.Method.TerminateNormally( this, "ExecuteInitialTasks" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "ExecuteInitialTasks", ex.Message );
				throw;
			}
		}

		/// <summary>
		/// Complete updating sequential record.
		/// </summary>
		protected virtual void CompleteUpdateSeqRecord( Exception error )
		{
			Log.Notice( this, "MethodEnter: CompleteUpdateSeqRecord", error );

			try
			{
				// Confirm update pending: Action might complete out of order e.g. if operation suffers a timeout
				if( !_SeqUpdatePending )
				{
					Log.Warn( this, "Appending seq record is satisfied already" );
					LogTrace.Method.TerminateNormally( this, "CompleteUpdateSeqRecord" );
					return;
				}

				// Notify no longer pending
				_SeqUpdatePending = false;

				_SeqUpdateError = error;

				// CheckComplete is the only place that calls Complete, and only once nothing is
				// pending any more.
				CheckComplete();

				LogTrace.Method.TerminateNormally( this, "CompleteUpdateSeqRecord" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "CompleteUpdateSeqRecord", ex.Message );
			}
		}

		/// <summary>
		/// Check if all tasks are satisfied and fire OnComplete if appropriate.
		/// </summary>
		protected virtual void CheckComplete()
		{
			Log.Notice( this, "MethodEnter: CheckComplete" );

			try
			{
				Exception completeError = null;

				// Confirm still running
				if( IsComplete )
				{
					Log.Warn( this, "Not running" );
					LogTrace.Method.TerminateNormally( this, "CheckComplete" );
					return;
				}

				if( _SeqUpdatePending )
				{
					Log.Debug( this, "Still updating" );
					LogTrace.Method.TerminateNormally( this, "CheckComplete" );
					return;
				}

				if( _SeqUpdateError != null )
				{
					completeError = _SeqUpdateError;
				}

				// Notify okay and fire OnComplete
				Log.Debug( this, "Completing", completeError );
				// A null error reports success; otherwise the stored update error is passed to the
				// caller.
				Complete( completeError );

				LogTrace.Method.TerminateNormally( this, "CheckComplete" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "CheckComplete", ex.Message );
				throw;
			}
		}

		#endregion


		#region Data

		/// <summary>
		/// Sequential record to update
		/// </summary>
		protected BoRecord _SeqRecord;
		/// <summary>
		/// Updating Curve data?
		/// </summary>
		protected bool _UpdateCurveData;

		/// <summary>
		/// Updating seq record is still pending?
		/// </summary>
		/// <remarks>
		/// Note: Must check timeout occurrance before testing this flag
		/// </remarks>
		protected bool _SeqUpdatePending;
		/// <summary>
		/// Error for seq record update
		/// </summary>
		protected Exception _SeqUpdateError;

		#endregion


		#region Properties

		/// <summary>
		/// Sequential record to update (if any)
		/// </summary>
		public BoRecord SeqRecord
		{
			get { return _SeqRecord; }
		}

		/// <summary>
		/// Updating curve data?
		/// </summary>
		public bool UpdatesCurveData
		{
			get { return _UpdateCurveData; }
		}

		#endregion


		#region Server Action Handling

		/// <summary>
		/// Sequential record has been updated.
		/// </summary>
		/// <remarks>
		/// Invoked when updating sequential record completes.
		/// </remarks>
		protected virtual void HandleSeqRecordUpdated( Guid invokeId, uint number, Exception error )
		{
			string errorString = ( error == null ? "-none-" : error.Message );
			Log.Notice( this, string.Format( "MethodEnter: HandleSeqRecordUpdated, invokeId:{0}, number:{1}, error:{2}",
				invokeId, number, errorString ) );

			try
			{
				// Process completion
				CompleteUpdateSeqRecord( error );

				LogTrace.Method.TerminateNormally( this, "HandleSeqRecordUpdated" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "HandleSeqRecordUpdated", ex.Message );
			}
		}

		#endregion
	}
}
