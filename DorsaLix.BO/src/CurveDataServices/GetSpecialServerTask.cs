/*
 * Carries out one server-side fetch of special records for a data view, handing each result to the
 * registered content receivers and reporting the end of the fetch to a finishing handler.
 * DoExecute copies the requested ids into _PendingSpecialIds and starts the fetch on the view.
 * Answers are expected through HandleServerContentProvided for each id and through
 * HandleServerCompleted once at the end. Receivers must be added with AddContentReceiver before
 * answers arrive, because results are passed on immediately and not kept. HandleServerCompleted
 * reports ids left without an answer as errors, then completes the task, which leads to DoComplete
 * and the finished handler.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using EHEnvelopeCurve.DataExchange.Interfaces;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
	public class GetSpecialServerTask : ViewServerTask, IServerTaskSpecialRecordProvider
	{
		// Data members
		protected ArrayList _SpecialIds;
		protected ServerGetSpecialFinishedHandler _FinishedHandler;
		protected ArrayList _ContentReceivers;

		/// <summary>
		/// Null until DoExecute runs; ids are removed as answers arrive, and those still present
		/// when the server finishes are reported as failed.
		/// </summary>
		protected ArrayList _PendingSpecialIds; // List of Ids that are not provided yet

		#region Public API ------------------------------------------------------------------------------------

		// ---------------------------------------------
		public GetSpecialServerTask(Guid invokeId, IDataView dataView, ArrayList specialIds, ServerGetSpecialFinishedHandler finishedHandler)
			: base(invokeId, dataView)
		{
			Log.Notice(this, "MethodEnter: GetSpecialServerTask, invokeId: " + invokeId);

			// Copied so the caller's list can change without affecting the request; _SpecialIds
			// keeps the full request so that repeated answers can be told apart from unrequested
			// ones.
			_SpecialIds = (ArrayList)specialIds.Clone();
			_FinishedHandler = finishedHandler;
			_ContentReceivers = new ArrayList();

			LogTrace.Method.TerminateNormally(this, "GetSpecialServerTask");
		}

		// ---------------------------------------------
		~GetSpecialServerTask()
		{
			Log.Notice(this, "MethodEnter: ~GetSpecialServerTask");
		}

		// ---------------------------------------------
		public void AddContentReceiver(Guid invokeId, ArrayList specialIds, ServerSpecialProvidedHandler handler)
		{
			Log.Notice(this, "MethodEnter: AddContentReceiver, invokeId: " + invokeId);

			try
			{
				// Each receiver keeps its own invoke id, ids and handler; answers delivered before
				// it was added are not replayed to it.
				_ContentReceivers.Add(new SpecialRecordContentReceiver(invokeId, specialIds, handler));

				LogTrace.Method.TerminateNormally(this, "AddContentReceiver");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "AddContentReceiver", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		public override bool IsChangingSeqRecordStructure
		{
			// These five flags each report false, declaring that fetching special records leaves
			// record structure, content and number mapping unchanged.
			get { return false; }
		}

		// ---------------------------------------------
		public override bool IsChangingSeqRecordContent
		{
			get { return false; }
		}

		// ---------------------------------------------
		public override bool IsChangingRecordNumberMapping
		{
			get { return false; }
		}

		// ---------------------------------------------
		public override bool IsChangingSpecialRecordStructure
		{
			get { return false; }
		}

		// ---------------------------------------------
		public override bool IsChangingSpecialRecordContent
		{
			get { return false; }
		}

		// ---------------------------------------------
		public string[] ProvidedSpecialIds
		{
			get
			{
				// After DoExecute this returns the ids still awaiting an answer; before it, the
				// whole request.
				if (_PendingSpecialIds != null)
				{
					return (string[])_PendingSpecialIds.ToArray(typeof(string));
				}
				return (string[])_SpecialIds.ToArray(typeof(string));
			}
		}

		#endregion

		#region NonPublic API ------------------------------------------------------------------------------------

		// ------------------ Overridden ViewServerTask Functions ------------------

		// ---------------------------------------------
		protected override void DoExecute()
		{
			Log.Notice(this, "MethodEnter: DoExecute");

			try
			{
				// The pending list is rebuilt from the full request on each execution, so every id
				// starts unanswered.
				_PendingSpecialIds = (ArrayList)_SpecialIds.Clone();

				string[] specialIds = (string[])_SpecialIds.ToArray(typeof(string));
				Log.Warn("ECRemoting", "_DataView.InitiateGetSpecialRecords");
				// This only starts the fetch, asking for attributes and record label; results are
				// expected later through HandleServerContentProvided and HandleServerCompleted.
				_DataView.InitiateGetSpecialRecords(_ServerInvokeId, specialIds, RecordContentSelector.AttributesAndRecordLabel);
				Log.Warn("ECRemoting", "_DataView.InitiateGetSpecialRecords done");

				LogTrace.Method.TerminateNormally(this, "DoExecute");
			}
			// Exception from server side
			catch (EHEnvelopeCurve.DataExchange.Interfaces.PersistenceException persExc)
			{
				Trace.CatchedException(this, persExc);
				Trace.Error(this, "Persistence server failed to start getting records", persExc);
				LogTrace.Method.TerminateAbnormal(this, "DoExecute", persExc.Message);
				// A server-side persistence failure is rethrown as PersistenceServerException
				// tagged with InitiateGetSpecialRecords, keeping only the message; other
				// exceptions pass through unchanged.
				throw new PersistenceServerException(BoPersistenceOperation.InitiateGetSpecialRecords, persExc.Message);
			}
			// Exception from server communication
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "DoExecute", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		protected override void DoComplete()
		{
			Log.Notice(this, "MethodEnter: DoComplete");

			try
			{
				if (_FinishedHandler != null)
				{
					// The handler gets the task's own invoke id, not the server invoke id used in
					// DoExecute, together with the error held by the task.
					_FinishedHandler(_InvokeId, _Error);
				}

				LogTrace.Method.TerminateNormally(this, "DoComplete");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "DoComplete", exc.Message);
				throw;
			}
		}

		// ---------------------------------------------
		public virtual void HandleServerContentProvided(string specialId, Exception error, BoRecord record)
		{
			string errorStrg = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleServerContentProvided, specialId:{0}, error:{1}",
				specialId, errorStrg));

			try
			{
				// Repeated or unrequested ids are logged and otherwise ignored, so a second answer
				// for the same id is not passed on.
				if (!(_PendingSpecialIds.Contains(specialId)))
				{
					if (_SpecialIds.Contains(specialId))
					{
						Log.Warn(this, string.Format("Received record is satisfied already (id={0})", specialId));
					}
					else
					{
						Log.Warn(this, string.Format("Received record was not requested (id={0})", specialId));
					}
					return;
				}
				_PendingSpecialIds.Remove(specialId);

				NotifyContentReceivers(specialId, error, record);

				LogTrace.Method.TerminateNormally(this, "HandleServerContentProvided");
			}
			catch (Exception exc)
			{
				// Failures are logged but not rethrown, so an error while handling one answer does
				// not reach the caller delivering the answers.
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "HandleServerContentProvided", exc.Message);
			}
		}

		// The task is now finished passing records
		// ---------------------------------------------
		public virtual void HandleServerCompleted(Exception error)
		{
			Log.Notice(this, "MethodEnter: HandleServerCompleted, error: " + error);

			try
			{
				// Notify receivers pending ids that gave no answer
				if (_PendingSpecialIds.Count > 0)
				{
					// When the server finished without an error, a generic exception still marks
					// each unanswered id as failed, so no pending id is left without a result.
					Exception exceptionToUse;
					if (error == null)
						exceptionToUse = new CoDIAException("Persistence server failed to provide record content");
					else
						exceptionToUse = error;

					foreach (string pendingId in _PendingSpecialIds)
					{
						NotifyContentReceivers(pendingId, exceptionToUse, null);
					}
				}

				// Completion happens even when ids went unanswered; the error passed on is the
				// server's own, not the generic one made above.
				Complete(false, error); // call to DoComplete

				LogTrace.Method.TerminateNormally(this, "HandleServerCompleted");
			}
			catch (Exception exc)
			{
				Trace.CatchedException(this, exc);
				LogTrace.Method.TerminateAbnormal(this, "HandleServerCompleted", exc.Message);
			}
		}

		// ---------------------------------------------
		protected virtual void NotifyContentReceivers(string specialId, Exception error, BoRecord record)
		{
			// Every registered receiver is handed each result in registration order; whether a
			// receiver acts on an id outside its own list is decided by its Notify.
			foreach (SpecialRecordContentReceiver contentReceiver in _ContentReceivers)
			{
				contentReceiver.Notify(specialId, error, record);
			}
		}

		#endregion
	}
}
