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
	/// Job updating special record (PersistenceJob)
	/// </summary>
	public class UpdateSpecialRecordJob : PersistenceJob
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public UpdateSpecialRecordJob( BoRecord specialRecord ) : base()
		{
			// Verify parameter
			DbC.RequireParameterNotNull( this, specialRecord );

			_SpecialRecord = specialRecord;
			// Zero marks a job that updates the special record only; no sequential record is read
			// or written.
			_SeqNumber = 0;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public UpdateSpecialRecordJob( BoRecord specialRecord, uint seqNumber ) : base()
		{
			// Verify parameter
			DbC.RequireParameterNotNull( this, specialRecord );
			// Zero is reserved to mean that no sequential record is to be updated, so it cannot be
			// passed as a real record number.
			DbC.Require( this, seqNumber != 0, "Zero passed as sequential record number" );

			_SpecialRecord = specialRecord;
			_SeqNumber = seqNumber;
		}


		#region Implementation of Abstract Methods

		/// <summary>
		/// Perform actual job
		/// </summary>
		protected override void PerformRunActions()
		{
			Log.Notice( this, "MethodEnter: PerformRunActions" );

			try
			{
				// Notify pending
				_SpecialUpdatePending = true;

				// Clear any prior error
				_SpecialUpdateError = null;

				// Set pending flags if update operations shall be performed, otherwise notify satisfied
				if( _SeqNumber == 0 )
				{
					_SeqGetPending = false;
					_SeqUpdatePending = false;
				}
				else
				{
					_SeqGetPending = true;
					_SeqUpdatePending = true;
				}

				// Clear errors
				_SeqGetError = null;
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

				// Initiate server tasks

				// Update special record:

				try
				{
					// The special update and the fetch of the sequential record run side by side;
					// completion is decided by the pending flags, so the order in which their
					// callbacks arrive does not matter.
					_Context.View.UpdateSpecialRecord( Guid.NewGuid(), _SpecialRecord,
						new ServerUpdateSpecialFinishedHandler( this.HandleSpecialRecordUpdated ) );
				}
				catch( Exception ex )
				{
					Trace.CatchedException( this, ex );
					CompleteUpdateSpecialRecord( _SpecialRecord.SpecialId, ex );
				}
				if( _SeqNumber != 0 )
				{
					// Get sequential record:

					// Check internal cache
					BoRecord record;
					// Without a cache every request goes to the server.
					if( _Context.RecordCache == null )
					{
						record = null;
					}
					else
					{
						record = _Context.RecordCache.GetCachedSeqRecord( _SeqNumber );
					}

					// A cached record completes the get step at once, which starts the sequential
					// update straight away.
					if( record != null )
					{
						// Record is cached
						CompleteGetSeqRecord( _SeqNumber, null, record );
					}
					else
					{
						try
						{
							// The range holds this one record number, so at most one record is
							// asked for.
							SeqRecordIndexRange[] ranges = new SeqRecordIndexRange[] { new SeqRecordIndexRange( _SeqNumber ) };
							_Context.View.GetSequentialRecords( Guid.NewGuid(), ranges,
								new ServerSeqProvidedHandler( this.HandleSeqRecordProvided ) );
						}
				catch( Exception ex )
				{
							Trace.CatchedException( this, ex );
							// A failure to request the record is handled like a failed get, which
							// also drops the sequential update so the job can still finish.
							CompleteGetSeqRecord( _SeqNumber, ex, null );
						}
					}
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
		/// Complete updating special record.
		/// </summary>
		protected virtual void CompleteUpdateSpecialRecord( string specialId, Exception error )
		{
			Log.Notice( this, string.Format( "MethodEnter: CompleteUpdateSpecialRecord, specialId:{0}, error:{1}", specialId, error ) );

			try
			{
				// Confirm update pending: Action might complete out of order e.g. if operation suffers a timeout
				if( !_SpecialUpdatePending )
				{
					// When nothing is pending, a matching ID means a late duplicate and a
					// different ID means a result this job never asked for; both are only logged.
					if( specialId == _SpecialRecord.SpecialId )
					{
						Log.Warn( this, string.Format( "Updating special record is satisfied already (id={0})", specialId ) );
					}
					else
					{
						Log.Warn( this, string.Format( "Updating special record was not requested (id={0})", specialId ) );
					}

					LogTrace.Method.TerminateNormally( this, "CompleteUpdateSpecialRecord" );
					return;
				}

				// Notify no longer pending
				_SpecialUpdatePending = false;

				_SpecialUpdateError = error;

				CheckComplete();

				LogTrace.Method.TerminateNormally( this, "CompleteUpdateSpecialRecord" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "CompleteUpdateSpecialRecord", ex.Message );
			}
		}

		/// <summary>
		/// Complete getting sequential record.
		/// </summary>
		protected virtual void CompleteGetSeqRecord( uint number, Exception error, BoRecord record )
		{
			Log.Notice( this, string.Format( "MethodEnter: CompleteGetSeqRecord, number:{0}, error:{1}", number, error ) );

			try
			{
				// Confirm get pending: Action might complete out of order e.g. if operation suffers a timeout
				if( !_SeqGetPending )
				{
					if( number == _SeqNumber )
					{
						Log.Warn( this, string.Format( "Getting seq record is satisfied already (id={0})", number ) );
					}
					else
					{
						Log.Warn( this, string.Format( "Getting seq record was not requested (id={0})", number ) );
					}

					LogTrace.Method.TerminateNormally( this, "CompleteGetSeqRecord" );
					return;
				}

				// Notify get not longer pending
				_SeqGetPending = false;

				// Save error
				_SeqGetError = error;

				// The sequential update can only start once the record has been read, since the
				// special curves are merged into that record.
				if( error == null )
				{
					// Start update
					ExecuteUpdateSeqRecord( number, record );
				}
				else
				{
					// No update will be started
					_SeqUpdatePending = false;
				}

				CheckComplete();

				LogTrace.Method.TerminateNormally( this, "CompleteGetSeqRecord" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "CompleteGetSeqRecord", ex.Message );
			}
		}

		/// <summary>
		/// Start updating sequential record.
		/// </summary>
		protected virtual void ExecuteUpdateSeqRecord( uint number, BoRecord record )
		{
			Log.Notice( this, "MethodEnter: ExecuteUpdateSeqRecord, number: " + number );

			try
			{
				// Notify update pending
				_SeqUpdatePending = true;

				try
				{
					// Add all curves (dropping potentially existing curves with same kind)
					foreach( BoCurve curve in _SpecialRecord.Curves.Values )
					{
						record.AddCurve( curve );
					}

					// 01.12.2005 SEQ+ compatibility

					if( ( _SpecialRecord.Info.RefCurveTimeStampString != null ) &&
						( _SpecialRecord.Info.RefCurveTimeStampString != string.Empty ) )
					{
						record.Info.RefCurveTimeStampString = _SpecialRecord.Info.RefCurveTimeStampString;
					}

					// The curve data is always sent with this update, since the merged curves are
					// the point of the update.
					_Context.View.UpdateSequentialRecord( Guid.NewGuid(), record, true,
						new ServerUpdateSeqFinishedHandler( this.HandleSeqRecordUpdated ) );
				}
				catch( Exception ex )
				{
					Trace.CatchedException( this, ex );
					// A failure to start the update completes that step with the error so the job
					// does not hang.
					CompleteUpdateSeqRecord( number, ex );
				}

				LogTrace.Method.TerminateNormally( this, "ExecuteUpdateSeqRecord" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "ExecuteUpdateSeqRecord", ex.Message );
			}
		}

		/// <summary>
		/// Complete updating sequential record.
		/// </summary>
		protected virtual void CompleteUpdateSeqRecord( uint number, Exception error )
		{
			Log.Notice( this, string.Format( "MethodEnter: CompleteUpdateSeqRecord, number:{0}, error:{1}", number, error ) );

			try
			{
				// Confirm update pending: Action might complete out of order e.g. if operation suffers a timeout
				if( !_SeqUpdatePending )
				{
					if( number == _SeqNumber )
					{
						Log.Warn( this, string.Format( "Updating seq record is satisfied already (id={0})", number ) );
					}
					else
					{
						Log.Warn( this, string.Format( "Updating seq record was not requested (id={0})", number ) );
					}

					LogTrace.Method.TerminateNormally( this, "CompleteUpdateSeqRecord" );
					return;
				}

				// Notify no longer pending
				_SeqUpdatePending = false;

				_SeqUpdateError = error;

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

				if( _SpecialUpdatePending )
				{
					Log.Debug( this, "Still updating special record" );
					LogTrace.Method.TerminateNormally( this, "CheckComplete" );
					return;
				}

				if( _SeqGetPending )
				{
					Log.Debug( this, "Still getting seq record" );
					LogTrace.Method.TerminateNormally( this, "CheckComplete" );
					return;
				}

				if( _SeqUpdatePending )
				{
					Log.Debug( this, "Still updating seq record" );
					LogTrace.Method.TerminateNormally( this, "CheckComplete" );
					return;
				}

				// Only one error is reported: a special update error first, then a get error, then
				// a sequential update error.
				if( _SpecialUpdateError != null )
				{
					completeError = _SpecialUpdateError;
				}
				else if( _SeqGetError != null )
				{
					completeError = _SeqGetError;
				}
				else if( _SeqUpdateError != null )
				{
					completeError = _SeqUpdateError;
				}

				// Notify okay and fire OnComplete
				Log.Debug( this, "Completing", completeError );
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
		/// Record for  special value
		/// </summary>
		protected BoRecord _SpecialRecord;

		/// <summary>
		/// Sequential record number to update with special value (if any)
		/// </summary>
		protected uint _SeqNumber;

		/// <summary>
		/// Updating special record is still pending?
		/// </summary>
		/// <remarks>
		/// Note: Must check timeout occurrance before testing this flag
		/// </remarks>
		protected bool _SpecialUpdatePending;

		/// <summary>
		/// Error for special record update
		/// </summary>
		protected Exception _SpecialUpdateError;


		/// <summary>
		/// Getting seq record is still pending?
		/// </summary>
		/// <remarks>
		/// Note: Must check timeout occurrance before testing this flag
		/// </remarks>
		protected bool _SeqGetPending;
		/// <summary>
		/// Error for seq record get
		/// </summary>
		protected Exception _SeqGetError;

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
		/// Special record to update
		/// </summary>
		public BoRecord SpecialRecord
		{
			get { return _SpecialRecord; }
		}

		/// <summary>
		/// Sequential record number to update with special record (if any)
		/// </summary>
		public uint SeqNumber
		{
			get { return _SeqNumber; }
		}

		#endregion


		#region Server Action Handling

		/// <summary>
		/// Special record has been updated.
		/// </summary>
		/// <remarks>
		/// Invoked when updating special record completes.
		/// </remarks>
		protected virtual void HandleSpecialRecordUpdated( Guid invokeId, string specialId, Exception error )
		{
			string errorString = ( error == null ? "-none-" : error.Message );
			Log.Notice( this, string.Format( "MethodEnter: HandleSpecialRecordUpdated, invokeId:{0}, specialId:{1}, error:{2}",
				invokeId, specialId, errorString ) );

			try
			{
				// Process completion
				CompleteUpdateSpecialRecord( specialId, error );

				LogTrace.Method.TerminateNormally( this, "HandleSpecialRecordUpdated" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "HandleSpecialRecordUpdated", ex.Message );
			}
		}

		/// <summary>
		/// Sequential record has been provided.
		/// </summary>
		/// <remarks>
		/// Invoked when the seq record asked for in advance of the update is provided.
		/// </remarks>
		protected virtual void HandleSeqRecordProvided( Guid invokeId, uint number,
			Exception error, BoRecord record )
		{
			string errorString = ( error == null ? "-none-" : error.Message );
			Log.Notice( this, string.Format( "MethodEnter: HandleSeqRecordProvided, invokeId:{0}, number:{1}, error:{2}",
				invokeId, number, errorString ) );

			try
			{
				// Process completion
				CompleteGetSeqRecord( number, error, record );

				LogTrace.Method.TerminateNormally( this, "HandleSeqRecordProvided" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "HandleSeqRecordProvided", ex.Message );
			}
		}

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
				CompleteUpdateSeqRecord( number, error );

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
