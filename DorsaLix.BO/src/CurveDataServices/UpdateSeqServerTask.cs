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
	/// Task for updating record in sequential curve data
	/// </summary>
	public class UpdateSeqServerTask : ViewServerTask
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public UpdateSeqServerTask( Guid invokeId, IDataView dataView, BoRecord record, bool updateCurveData,
			ServerUpdateSeqFinishedHandler finishedHandler ) : base( invokeId, dataView )
		{
			_Record = record;
			_UpdateCurveData = updateCurveData;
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
			get { return true; }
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
			get { return false; }
		}
		/// <summary>
		/// Task changes content of special values (does not change nested structure, though.)
		/// </summary>
		public override bool IsChangingSpecialRecordContent
		{
			get { return false; }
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
				// Without curve data only the record info is sent, and the parts string is empty,
				// so the server updates the record's info alone.
				if( _UpdateCurveData )
				{
					ServerHelper.SerializeRecord( _Record, out recordInfo, out recordParts );
				}
				else
				{
					recordInfo = ServerHelper.SerializeRecordInfo( _Record );
					recordParts = "";
				}

				// Initiate request
				Log.Warn( "ECRemoting", "_DataView.InitiateUpdateSeqRecord" );
				// This only starts the request; the result arrives later through
				// HandleServerCompleted.
				_DataView.InitiateUpdateSeqRecord( _ServerInvokeId, _Record.SeqNumber, recordInfo, recordParts );
				Log.Warn( "ECRemoting", "_DataView.InitiateUpdateSeqRecord done" );
				LogTrace.Method.TerminateNormally( this, "DoExecute" );
			}
			catch( PersistenceException ex )
			{
				Trace.CatchedException( this, ex );
				Trace.Error( this, "Persistence server failed to start updating record", ex );
				LogTrace.Method.TerminateAbnormal( this, "DoExecute", ex.Message );

				// Raise persistence error
				throw new PersistenceServerException( BoPersistenceOperation.UpdateSeqRecord, ex.Message );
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
				// The handler is optional; with no handler the result of the task is simply
				// dropped.
				if( _FinishedHandler != null )
				{
					// Invoke completion event handler
					_FinishedHandler( _InvokeId, _Record.SeqNumber, _Error );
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
		/// Record to update
		/// </summary>
		protected BoRecord _Record;
		/// <summary>
		/// Update curve data with record?
		/// </summary>
		protected bool _UpdateCurveData;
		/// <summary>
		/// Delegate for action after completion
		/// </summary>
		protected ServerUpdateSeqFinishedHandler _FinishedHandler;

		#endregion


		#region Server Action Handling

		/// <summary>
		/// Update of sequential record has been completed by server.
		/// </summary>
		public void HandleServerCompleted( uint number, Exception error )
		{
			string errorString = ( error == null ? "-none-" : error.Message );
			Log.Notice( this, string.Format( "MethodEnter: HandleServerCompleted, number:{0}, error:{1}", number, errorString ) );

			try
			{
				// Check result
				if( error == null && number != _Record.SeqNumber )
				{
					Trace.Error( this, string.Format( "Invalid seq number (req={0},res={1})", _Record.SeqNumber, number ) );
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
