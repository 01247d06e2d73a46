using System;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using Trace = PrireLin.Trace;

using EHEnvelopeCurve.DataExchange.Interfaces;

using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Task updating special record
	/// </summary>
	public class UpdateSpecialServerTask : ViewServerTask
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public UpdateSpecialServerTask( Guid invokeId, IDataView dataView, BoRecord record,
			ServerUpdateSpecialFinishedHandler finishedHandler ) : base( invokeId, dataView )
		{
			_Record = record;
			_FinishedHandler = finishedHandler;
		}


		#region ServerTask

		/// <summary>
		/// Task  changes structure of sequential data?
		/// </summary>
		public override bool IsChangingSeqRecordStructure
		{
			get { return false; }
		}
		/// <summary>
		/// Task changes content of sequential data (does not change the number of parts per seq record, though.)
		/// </summary>
		public override bool IsChangingSeqRecordContent
		{
			get { return false; }
		}
		/// <summary>
		/// Task changes record number mapping table?
		/// </summary>
		public override bool IsChangingRecordNumberMapping
		{
			get { return false; }
		}
		/// <summary>
		/// Task changes structure of special values?
		/// </summary>
		public override bool IsChangingSpecialRecordStructure
		{
			get { return true; }
		}
		/// <summary>
		/// Task changes content of special values (does not change nested structure, though.)
		/// </summary>
		public override bool IsChangingSpecialRecordContent
		{
			get { return true; }
		}

		/// <summary>
		/// Make server operation call.
		/// </summary>
		protected override void DoExecute()
		{
			Log.Notice( this, "MethodEnter: DoExecute" );

			try
			{
				// Serialize request argument
				string recordInfo;
				string recordParts;
				// Curve data is always sent for a special record, unlike the sequential task,
				// where it is optional.
				ServerHelper.SerializeRecord( _Record, out recordInfo, out recordParts );

				// Initiate request
				Log.Warn( "ECRemoting", "_DataView.InitiateAddOrUpdateSpecialRecord" );
				// The server adds the special record if it does not exist, which is why this task
				// reports that it changes the structure of the special values as well as their
				// content.
				_DataView.InitiateAddOrUpdateSpecialRecord( _ServerInvokeId, _Record.SpecialId, recordInfo, recordParts );
				Log.Warn( "ECRemoting", "_DataView.InitiateAddOrUpdateSpecialRecord done" );
				LogTrace.Method.TerminateNormally( this, "DoExecute" );
			}
			catch( PersistenceException ex )
			{
				// Persistence failures become a server exception tagged with the operation; the
				// message names the special ID to help trace which record failed.
				Trace.CatchedException( this, ex );
				Trace.Error( this, "Persistence server failed to start updating special record (id=" + _Record.SpecialId + ")", ex );
				LogTrace.Method.TerminateAbnormal( this, "DoExecute", ex.Message );

				// Raise persistence error
				throw new PersistenceServerException(
					BoPersistenceOperation.UpdateSpecialRecord, ex.Message );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "DoExecute", ex.Message );
				throw;
			}
		}

		/// <summary>
		/// After task has been completed or abandoned.
		/// </summary>
		protected override void DoComplete()
		{
			Log.Notice( this, "MethodEnter: DoComplete" );

			try
			{
				// The handler is optional; with no handler the result of the task is dropped.
				if( _FinishedHandler != null )
				{
					// Invoke completion event handler
					_FinishedHandler( _InvokeId, _Record.SpecialId, _Error );
				}

				LogTrace.Method.TerminateNormally( this, "DoComplete" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "DoComplete", ex.Message );
				throw;
			}
		}
		#endregion


		#region Implementation

		#endregion


		#region Data

		/// <summary>
		/// Special record to update
		/// </summary>
		protected BoRecord _Record;
		/// <summary>
		/// Delegate for action after completion
		/// </summary>
		protected ServerUpdateSpecialFinishedHandler _FinishedHandler;

		#endregion


		#region Server Action Handling

		/// <summary>
		/// Update of special record has been completed in server.
		/// </summary>
		/// <remarks>
		/// Invoked when updating special record completes.
		/// </remarks>
		public virtual void HandleServerCompleted( string specialId, Exception error )
		{
			string errorString = ( error == null ? "-none-" : error.Message );
			Log.Notice( this, string.Format( "MethodEnter: HandleServerCompleted, specialId:{0}, error:{1}", specialId, errorString ) );

			try
			{
				// Check result
				if( error == null )
				{
					// A null or mismatched special ID is only logged; the task still completes
					// without an error, so the caller sees success.
					if( specialId == null )
					{
						Trace.Error( this, "null special ID" );
				    }
				    else if( specialId != _Record.SpecialId )
				    {
						Trace.Error( this, string.Format( "Invalid special ID (req={0},res={1})", _Record.SpecialId, specialId ) );
						// NOTE: Above test will fail if result does not reflect server code using invariant style to format numbers.
				    }
				}

				// Notify completion
				Complete( false, error );

				LogTrace.Method.TerminateNormally( this, "HandleServerCompleted" );
			}
			catch( Exception ex )
			{
				Trace.CatchedException( this, ex );
				LogTrace.Method.TerminateAbnormal( this, "HandleServerCompleted", ex.Message );
				throw;
			}
		}
		#endregion
	}
}
