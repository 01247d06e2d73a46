/*
 * Sets the comment of one sequential record in two asynchronous steps. First it requests the
 * record by number from the context view; when the callback delivers it, it writes the remark into
 * the record's info and requests an update. Each step raises a pending flag before its request and
 * clears it in its completion method, which only logs a warning when that flag is already clear.
 * Exceptions thrown while sending a request go into the same completion method as callback errors.
 * After each completion, CheckComplete finishes the job once no step is pending, reporting the get
 * error first, else the update error.
 */
using System;

using CoDIA.Infrastructure.Logging;
using EHEnvelopeCurve.DataExchange.Interfaces;

using LORVINOR.CoDIA.BO.Common;


using PrireLin;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Background job for writing the remark of a sequential record
	/// </summary>
	public class WriteSeqRemarkJob : PersistenceJob
	{
		#region Fields

		//BEAddRemark/In
		protected UInt32 _SeqNumber;
		/// <summary>
		/// Copied into the fetched record's Info.Comment, replacing whatever comment it had.
		/// </summary>
		protected String _Remark;

		//local
		protected Boolean _GetPending;
		/// <summary>
		/// Error of the fetch step; null means it succeeded. CheckComplete reports it in preference
		/// to _UpdateError.
		/// </summary>
		protected Exception _GetError;

		/// <summary>
		/// Same pattern as the get fields, for the update request.
		/// </summary>
		protected Boolean _UpdatePending;
		protected Exception _UpdateError;

		#endregion

		#region Construction

		/// <summary>
		/// Only stores the inputs; no request is sent here.
		/// </summary>
		public WriteSeqRemarkJob(UInt32 seqNumber, String remark) : base()
		{
			_SeqNumber = seqNumber;
			_Remark = remark;
		}

		#endregion

		#region Properties

		//BEAddRemark/Get
		public UInt32 SeqNumber { get { return (_SeqNumber); } }
		public String Remark { get { return (_Remark); } }

		#endregion

		#region Methods

		protected override void PerformRunActions()
		{
			Log.Notice(this, "MethodEnter: PerformRunActions");

			try
			{
				//reset infos/errors
				_GetPending = false;
				// Both flags start false, so CheckComplete waits only on steps that have actually
				// been started.
				_UpdatePending = false;

				ExecuteInitialTasks();
				LogTrace.Method.TerminateNormally(this, "PerformRunActions");
			}
			catch (Exception traceExc)
			{
				Trace.CatchedException(this, traceExc);
				LogTrace.Method.TerminateAbnormal(this, "PerformRunActions", traceExc.Message);
				// Rethrown so the failure still reaches the caller. Request failures are already
				// caught inside ExecuteInitialTasks, so only other exceptions get here.
				throw;
			}
		}

		protected virtual void ExecuteInitialTasks()
		{
			// Raised before the request so that a callback arriving at any time, even during
			// GetSequentialRecords itself, is accepted by CompleteGetSeqRecord.
			_GetPending = true;

			try
			{
				//inputs
				UInt32 number = _SeqNumber;

				//request record
				SeqRecordIndexRange[] indRanges = new SeqRecordIndexRange[1];
				// One range holding just the requested number; a fresh Guid is passed as the
				// invoke id, which the handlers do not check.
				indRanges[0] = new SeqRecordIndexRange(number);
				_Context.View.GetSequentialRecords(Guid.NewGuid(), indRanges, HandleSeqRecordProvided);
			}
			catch (Exception traceExc)
			{
				// A failure while sending completes the get step with that exception and no
				// record, so no update is attempted.
				Trace.CatchedException(this, traceExc);
				//complete
				CompleteGetSeqRecord(_SeqNumber, traceExc, null);
			}
		}

		//complete
		//	SeqRecord - called by ExecuteInitialTasks/Catch
		protected virtual void CompleteGetSeqRecord(UInt32 number, Exception error, BoRecord record)
		{
			Log.Notice(this, "MethodEnter: CompleteGetSeqRecord");

			try
			{
				//inputs
				//-none-

				//additional complete action

				if (_GetPending == false)
				{
					//already pending
					if (number == _SeqNumber)
					{
						//same number as requested
						Log.Warn(this, String.Format("Getting seq record is satisfied already (id={0})", number));
					}
					else
					{
						//different number as requested
						Log.Warn(this, String.Format("Getting seq record was not requested (id={0})", number));
					}

					//exit
					LogTrace.Method.TerminateNormally(this, "CompleteGetSeqRecord");
					// For example, if the catch path has already completed the get step and a
					// callback then arrives, the flag is clear, so the job only warns and keeps
					// the first result.
					return;
				}

				//mark as pending
				_GetPending = false;
				_GetError = error;

				// Update only on success. _GetPending is already false and ExecuteUpdateSeqRecord
				// raises _UpdatePending, so the CheckComplete below waits for the update. If the
				// update completed inside that call, the job is already complete and CheckComplete
				// returns at once.
				if (error == null)
				{
					//request update
					ExecuteUpdateSeqRecord(number, record);
				}

				//check overall completion
				CheckComplete();

				LogTrace.Method.TerminateNormally(this, "CompleteGetSeqRecord");
			}
			catch (Exception traceExc)
			{
				Trace.CatchedException(this, traceExc);
				LogTrace.Method.TerminateAbnormal(this, "CompleteGetSeqRecord", traceExc.Message);
			}
		}

		protected virtual void ExecuteUpdateSeqRecord(UInt32 number, BoRecord record)
		{
			_UpdatePending = true;
			try
			{
			    // Any exception here or in the request is routed to CompleteUpdateSeqRecord as the
			    // update error.
			    record.Info.Comment = _Remark;
                _Context.View.UpdateSequentialRecord(Guid.NewGuid(), record, true, HandleSeqRecordUpdated);
			}
			catch (Exception traceExc)
			{
				Trace.CatchedException(this, traceExc);
				//complete
				CompleteUpdateSeqRecord(number, traceExc);
			}
		}

		//complete
		//	SeqRecord - called by ExecuteUpdateSeqRecord/Catch
		protected virtual void CompleteUpdateSeqRecord(UInt32 number, Exception error)
		{
			Log.Notice(this, "MethodEnter: CompleteUpdateSeqRecord");

			try
			{
				//inputs
				//-none-

				//additional complete action

				if (_UpdatePending == false)
				{
					//already pending
					if (number == _SeqNumber)
					{
						//same number as requested
						Log.Warn(this, String.Format("Updating seq record is satisfied already (id={0})", number));
					}
					else
					{
						//different number as requested
						Log.Warn(this, String.Format("Updating seq record was not requested (id={0})", number));
					}

					//exit
					LogTrace.Method.TerminateNormally(this, "CompleteUpdateSeqRecord");
					return;
				}

				//mark as pending
				_UpdatePending = false;
				// Reported by CheckComplete only if the get step had no error.
				_UpdateError = error;

				//check overall completion
				CheckComplete();

				LogTrace.Method.TerminateNormally(this, "CompleteUpdateSeqRecord");
			}
			catch (Exception traceExc)
			{
				Trace.CatchedException(this, traceExc);
				LogTrace.Method.TerminateAbnormal(this, "CompleteUpdateSeqRecord", traceExc.Message);
			}
		}

		//check
		//	overall completion
		protected virtual void CheckComplete()
		{
			// Stays null when both steps succeeded, so Complete receives null.
			Exception error = null;

			//check
			if (IsComplete == true)
			{
				//already complete
				return;
			}
			// For example, right after a successful get, _UpdatePending is true and this returns;
			// the update's completion then finishes the job.
			if ((_GetPending == true) || (_UpdatePending == true))
			{
				//subsequent pending
				return;
			}

			//get error
			if (_GetError != null)
			{
				//the providing error
				error = _GetError;
			}
			else if (_UpdateError != null)
			{
				//the saving error
				error = _UpdateError;
			}

			//complete
			Complete(error);
		}

		protected virtual void HandleSeqRecordProvided(Guid invokeId, UInt32 number, Exception error, BoRecord record)
		{
			// "-none-" is used only in the log text; the original error is passed on unchanged.
			String errorText = (error == null) ? "-none-" : error.Message;

			Log.Notice(this, String.Format("MethodEnter: HandleSeqRecordProvided number:{0}, error:{1}", number, errorText));

			try
			{
				//complete
				CompleteGetSeqRecord(number, error, record);

				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordProvided");
			}
			catch (Exception traceExc)
			{
				Trace.CatchedException(this, traceExc);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordProvided", traceExc.Message);
			}
		}

		/// <summary>
		/// Delegates to CompleteUpdateSeqRecord, which decides from _UpdatePending whether this
		/// callback counts.
		/// </summary>
		protected virtual void HandleSeqRecordUpdated(Guid invokeId, UInt32 number, Exception error)
		{
			String errorText = (error == null) ? "-none-" : error.Message;

			Log.Notice(this, String.Format("MethodEnter: HandleSeqRecordUpdated number:{0}, error:{1}", number, errorText));

			try
			{
				//complete
				CompleteUpdateSeqRecord(number, error);

				LogTrace.Method.TerminateNormally(this, "HandleSeqRecordUpdated");
			}
			catch (Exception traceExc)
			{
				Trace.CatchedException(this, traceExc);
				LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordUpdated", traceExc.Message);
			}
		}

		#endregion
	}
}
