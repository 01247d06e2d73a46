using System;
using CoDIA.Infrastructure.Logging;
	

namespace DorsaLix.BO.CurveDataServices
{
	public class ServerTaskScheduler : IDisposable
	{
		protected System.Collections.ArrayList _Tasks = null;
		protected bool _Disposed = false; 

		public ServerTaskScheduler()
		{
			this._Tasks = new System.Collections.ArrayList();
		}

		~ServerTaskScheduler()
		{
			this.Dispose( false );
		}

		#region IDisposable Member

		public void Dispose() 
		{
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		protected virtual void Dispose( bool disposing ) 
		{
			LogTrace.Method.Disposing( this );

			// Set first, so RunTask rejects new tasks while open ones are being completed.
			this._Disposed = true;
			// On the finalizer path the list is left alone, since the tasks may already be
			// finalized.
			if ( disposing && ( this._Tasks != null ) )
			{
				// A copy is enumerated because completion handlers may remove entries, and
				// changing an ArrayList during enumeration throws.
				System.Collections.ArrayList tasks = new System.Collections.ArrayList( this._Tasks );
				foreach ( ServerTask task in tasks )
				{
					task.Complete( true , null );
				}
				this._Tasks.Clear();
				this._Tasks = null;
			}
		}

		#endregion

		/// <summary>
		/// set of server tasks
		/// </summary>
		public System.Collections.ArrayList Tasks
		{
			get
			{
				return new System.Collections.ArrayList( this._Tasks );
			}
		}

		/// <summary>
		/// forward a new task to this scheduler to get it executed
		/// </summary>
		/// <param name="task"></param>
		public virtual void RunTask( ServerTask task )
		{
			Log.Notice( this, "MethodEnter: RunTask" );
			bool cntAdded = false;
			try
			{
				if ( this._Disposed )
				{
					throw new ObjectDisposedException( "ServerTaskScheduler" );
				}
				// Added before Execute, so a completion handled during Execute still finds and
				// removes the task.
				this._Tasks.Add( task );
				cntAdded = true;
				task.Execute( new ServerTask.CompleteHandler( this.HandleTaskCompleted ) );
				LogTrace.Method.TerminateNormally(this, "RunTask");
			}
			catch ( Exception ex )
			{
				PrireLin.Trace.CatchedException( this, ex );
				// A task is removed only if it was added; a rejected task never entered the list.
				if ( cntAdded )
				{
					this.RemoveTask(task);
				}
				LogTrace.Method.TerminateAbnormal(this, "RunTask", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// called when a task is completed, remove task from list of managed tasks
		/// </summary>
		/// <param name="task"></param>
		protected virtual void HandleTaskCompleted( ServerTask task)
		{
			Log.Notice( this, "MethodEnter: HandleTaskCompleted" );
			try
			{
				// After Dispose(true) the list is null, so late completions are ignored.
				if ( this._Tasks != null )
				{
					this.RemoveTask( task );
				}		
				LogTrace.Method.TerminateNormally(this, "HandleTaskCompleted");
			}
			catch ( Exception ex )
			{
				PrireLin.Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal(this, "HandleTaskCompleted", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// remove task from scheduler object
		/// </summary>
		/// <param name="task"></param>
		protected void RemoveTask( ServerTask task )
		{
			for( int i=0; i < this._Tasks.Count; i++ )
			{
				// Matched by reference; only the first occurrence is removed.
				if ( this._Tasks[ i ] == task )
				{
					this._Tasks.RemoveAt( i );
					return;
				}
			}
		}

		/// <summary>
		/// look up task by invocation id
		/// </summary>
		/// <param name="invokeId"></param>
		/// <returns></returns>
		public virtual ServerTask LookupTask( System.Guid invokeId )
		{
			for( int i=0; i < this._Tasks.Count; i++ )
			{
				ServerTask task = (ServerTask)this._Tasks[ i ];
				if ( task.InvokeId == invokeId )
				{
					return task;
				}
			}
			// Returns null when no task has this id.
			return null;
		}

		/// <summary>
		/// look up task by owner server task invocation id
		/// </summary>
		/// <param name="serverInvokeId"></param>
		/// <returns></returns>
		public virtual ViewServerTask LookupViewTask( System.Guid serverInvokeId )
		{
			for( int i=0; i < this._Tasks.Count; i++ )
			{
				// Entries that are not ViewServerTask are skipped.
				ViewServerTask task = this._Tasks[ i ] as ViewServerTask;
				if ( task != null && task.ServerInvokeId == serverInvokeId )
				{
					return task;
				}
			}
			return null;
		}
	}
}
