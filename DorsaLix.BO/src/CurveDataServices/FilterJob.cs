using System;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.DataTypes;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{

	/// <summary>
	/// Job for filtering an data set, which populates a data view
	/// </summary>
	public class FilterJob : PersistenceJob
	{
		/// <summary>
		/// Handler for proceeded notifications
		/// </summary>
		public delegate void ProceededHandler( FilterJob sender, uint current, uint total);

		/// <summary>
		/// Handler for filtered notifications
		/// </summary>
		public delegate void FilteredHandler( FilterJob sender, Exception error);

		/// <summary>
		/// Condition used for filtering
		/// </summary>
		protected BoExpression _Condition;

		/// <summary>
		/// Set only when this job suspended the record cache window; every resume path checks it so
		/// the window is resumed exactly once, on failure, on filtering or on completion.
		/// </summary>
		protected bool _CacheWindowSuspended;

		/// <summary>
		/// Identifier used for populate invokations
		/// </summary>
		protected Guid _PopulateInvokeId;


		/// <summary>
		/// Creates a new filter job instanze
		/// </summary>
		/// <param name="condition">Condition for filtering</param>
		public FilterJob( BoExpression condition)
		{
			Log.Notice( this, "MethodEnter: FilterJob");
			
			_Condition = condition;
			 
			LogTrace.Method.TerminateNormally( this, "FilterJob");
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~FilterJob()
		{
			Log.Notice( this, "MethodEnter: ~FilterJob");
		}

		/// <summary>
		/// Condition used for filtering
		/// </summary>
		public BoExpression Condition
		{
			get
			{
				return _Condition;
			}
		}



		/// <summary>
		/// Cancels the job
		/// </summary>
		public virtual void Cancel()
		{
			Log.Notice( this, "MethodEnter: Cancel");

			try
			{
				// Uses the id set in ExecuteInitialTasks; before the job runs it is still the
				// empty Guid. A job not run yet, or completed (Complete drops the context before
				// Finished is raised), has no populate to cancel.
				PersistenceContext context = _Context;
				if ( context != null)
				{
					context.View.CancelPopulate( _PopulateInvokeId);
				}

				LogTrace.Method.TerminateNormally( this, "Cancel");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "Cancel", e.Message);
				
				throw;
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
				// Without a record cache there is nothing to clear or suspend, and the populate
				// count below becomes 0.
				if ( _Context.RecordCache != null)
				{
					// Cached sequential records were numbered under the previous filter, so they
					// are discarded before the view is repopulated.
					_Context.RecordCache.ClearSeqRecordCache();
					
					_Context.RecordCache.SuspendWindow( );
					
					_CacheWindowSuspended = true;
				}

				ExecuteInitialTasks();
				
				LogTrace.Method.TerminateNormally( this, "PerformRunActions");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);

				// Only resumes if this method got as far as suspending, so a failure before
				// suspension leaves the window alone.
				if ( _CacheWindowSuspended)
				{
					_Context.RecordCache.ResumeWindow();

					_CacheWindowSuspended = false;
				}
				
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
				// A fresh id per run, so callbacks and Cancel refer to the latest populate call.
				_PopulateInvokeId = Guid.NewGuid();

				// Sequential numbering starts at 1, so the first window of records begins at the
				// first record.
				uint index = 1;

				// Prefetches at most one cache window; for example a window of 50 and 1200 records
				// in the data set gives count 50, and 8 records give 8.
				uint count = (_Context.RecordCache == null) ? 0 : Math.Min( _Context.RecordCache.WindowMaxSize, _Context.DataSet.SeqRecordCount);

				Log.Debug( this, string.Format( "Starting data view populating (inv={0},index={1},count={2})", _PopulateInvokeId, index, count));

				// The job completes only when the finished callback calls Complete, not when this
				// call returns.
				_Context.View.Populate( _PopulateInvokeId, _Condition, index, count, new ServerPopulateProceededHandler( HandlePopulateProceeded), new ServerPopulateFinishedHandler( HandlePopulateFinished), new ServerPopulateFilteredHandler( HandlePopulateFiltered), null, null);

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
		/// Performs job specific actions, when the job completes running
		/// </summary>
		protected override void PerformCompleteActions()
		{
			// Covers the case where completion arrives without a filtered notification, so a
			// suspended window is not left suspended.
			if ( _CacheWindowSuspended)
			{
				_Context.RecordCache.ResumeWindow();

				_CacheWindowSuspended = false;
			}
		}



		/// <summary>
		/// Handler for view populate process progress events
		/// </summary>
		/// <param name="invokeId">Invoke id of the process</param>
		/// <param name="current">Current index</param>
		/// <param name="total">Total record number</param>
		protected virtual void HandlePopulateProceeded( Guid invokeId, uint current, uint total)
		{
			Log.Notice( this, string.Format( "MethodEnter: HandlePopulateProceeded, invokeId:{0}, current:{1}, total:{2}", invokeId, current, total));

			try
			{
				if ( Proceeded != null)
				{
					Proceeded.Invoke( this, current, total);
				}
				
				LogTrace.Method.TerminateNormally( this, "HandlePopulateProceeded");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "HandlePopulateProceeded", e.Message);
				// no rethrow because this is a callback invoked by the communication infrastructure
			}
		}

		/// <summary>
		/// Handler for view populate process completed events
		/// </summary>
		/// <param name="invokeId">Invoke id of the process</param>
		/// <param name="error">Error which occured while processing the task or null</param>
		protected virtual void HandlePopulateFinished( Guid invokeId, Exception error)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			
			Log.Notice( this, string.Format( "MethodEnter: HandlePopulateFinished, invokeId:{0}, error:{1}", invokeId, errorText));

			try
			{
				this.Complete( error);
				
				LogTrace.Method.TerminateNormally( this, "HandlePopulateFinished");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "HandlePopulateFinished", e.Message);
				// no rethrow because this is a callback invoked by the communication infrastructure
			}
		}

		/// <summary>
		/// Handler for view populate filtered events
		/// </summary>
		/// <param name="invokeId">Invoke id of the filter process</param>
		/// <param name="error">Error which occured while filtering or null</param>
		/// <param name="recordCount">Number of records matching the filter</param>
		protected virtual void HandlePopulateFiltered( Guid invokeId, Exception error, uint recordCount)
		{
			string errorText = (error == null) ? "-none-" : error.Message;
			
			Log.Notice( this, string.Format( "MethodEnter: HandlePopulateFiltered, invokeId:{0}, recordCount:{1}, error{2}", invokeId, recordCount, errorText));

			try
			{
				// The record count is known once filtering is done, so the cache window is resumed
				// here rather than waiting for the populate to finish.
				if ( _CacheWindowSuspended)
				{
					_Context.RecordCache.ResumeWindow();

					_CacheWindowSuspended = false;
				}
				
				// Subscribers get the filter error, but the job itself is completed only by
				// HandlePopulateFinished.
				if ( Filtered != null)
				{
					Filtered.Invoke( this, error);
				}
				
				LogTrace.Method.TerminateNormally( this, "HandlePopulateFiltered");
			}
			catch( Exception e)
			{
				Trace.CatchedException( this, e);
				
				LogTrace.Method.TerminateAbnormal( this, "HandlePopulateFiltered", e.Message);
				// no rethrow because this is a callback invoked by the communication infrastructure
			}
		}



		/// <summary>
		/// Proceeded event
		/// </summary>
		public event ProceededHandler Proceeded;

		/// <summary>
		/// Filtered event
		/// </summary>
		public event FilteredHandler Filtered;

	}

}
