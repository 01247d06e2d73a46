using System;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing
{
	/// <summary>
	/// Summary description for PrintJobRoot.
	/// </summary>
public class PrintJobRoot : PrintJobBase
{
	//---	attributes

	/// <summary>
	/// Container to store this Object in
	/// </summary>
protected LORVINOR.CoDIA.Interface.BusinessLogic.IBusinessLogicBase businessObjectItem = null;
	/// <summary>
	/// True only for the job that reads the entire table; decides whether data already read during
	/// this print run is deleted before a new read starts.
	/// </summary>
	private bool thisIsTheRootJob; 



//---	public methods
	
	/// <summary>
	/// standard constructor
	/// </summary>
    public PrintJobRoot(LORVINOR.CoDIA.Interface.BusinessLogic.IBusinessLogicBase businessObject,
						bool rootJob,
						LORVINOR.CoDIA.OCPBase.Interface.Printing.IPrintSettingsBase settings)
						: base(settings)
	{
		Log.Notice(this, "MethodEnter: OnPrint");

		businessObjectItem = businessObject;
		thisIsTheRootJob = rootJob;
        // Tighter spacing between tables for every job built on this class.
        smallerTableGap = true;
	}

	/// <summary>
	/// dispose resources of this object
	/// </summary>
    protected override void Dispose(bool disposing)
	{
		LogTrace.Method.Disposing(this);

		if (disposing)
		{
			// no need to release referenced objects, 
			//   referenced objectes are created without this object and 
			//   this object is not responsible for their lifetime
			businessObjectItem = null;
		}

		base.Dispose(disposing);
	}

	#region " OcpInterface callbacks "
    /// <summary>
    /// Without a HistoROM business object the job is left as is: no read starts and Complete is not
    /// called from here.
    /// </summary>
    protected override void OnRun()
	{
		// create job only if read is successful
		if (HasBusinessObjInterface)
		{
			// start read sequence
			// proceed after wait for reading is available
			ProceedAfterWaitForReadingAvailable(true);
		}
	}

	/// <summary>
	/// OCP notifies to cancel the job
	/// </summary>
    protected override void OnCancel()
	{
		// Stops the read and detaches the handlers first, so a late completion event does not
		// drive a job that is already completed.
		StopReadHistoRomTable();
		// Completes as successful because nothing has been printed yet.
		Complete(true);	// nothing is printed, so no need to cancel
	}

	/// <summary>
	/// OCP notifies that an error is occurred outside of this object
	/// </summary>
    protected override void OnRunError()
	{
		// Only stops the read; completing the job is left to the caller that reported the error.
		StopReadHistoRomTable();
	}

	/// <summary>
	/// notify the read phase has progress, EventListPrintProgressEvent will be fired
	/// </summary>
	/// <param name="current">the current progress done numbers</param>
	/// <param name="final">the total progress numbers</param>
    protected override void OnNotifyReadPhaseProgress(uint current, uint final)
	{
		// The three MaxValue arguments fill the progress slots that do not apply during the read
		// phase.
		NotifyProgress(current, final, HistoROMBoResources.Printing.General.HistoRomReadRecordPhase,
									  UInt32.MaxValue, UInt32.MaxValue, UInt32.MaxValue);
	}

    protected override bool OnPrint(IPrintContextBase context)
	{
		Log.Notice(this, "MethodEnter: OnPrint");
		DbC.RequireParameterNotNull(this, context);
		DbC.RequireMemberNotNull(this, businessObjectItem);
		DbC.RequireMemberNotNull(this, businessObjectItem.ResourceManager);

		// The root job renders nothing and reports itself finished at once; derived jobs override
		// this to print.
		return true;
	}

	#endregion

	#region " generated sequence code "
	//-------------------------------------------------------------------------
	// Subroutine:  Sequence_StartUpdateSequence_Impl_fceeae9a
	//-------------------------------------------------------------------------
	#region Sequence_StartUpdateSequence_Impl_fceeae9a body
	private void Sequence_StartUpdateSequence_Impl_fceeae9a(SequenceContext context,LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic businessLogic)
	{
		
        //generated-li-VCSC-Entry-2-5
		if (context.ExecutionPosition<0)
		{
			// A negative position means the coroutine never started this sequence.
			throw  new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
		}
		//generated-li-VCSC-Entry-2-9
		context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
        //generated-li-VCSC-Body-3-22
		
    if(context.ExecutionPosition==0)
    {
    //generated-li-VCSC-Body-3-23
	}
	
		//generated-li-VCSC-Body-3-24
		if (context.ExecutionPosition>0)
		{
			// Any position above zero means the single step already ran; the sequence has no
			// resume points.
			throw  new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
		}


				Log.Notice(this, "MethodEnter: Sequence_StartUpdateSequence()");
				DbC.RequireParameterNotNull(this, businessLogic);
				DbC.RequireParameterNotNull(this, businessLogic.Manager);


				// Only the root job clears earlier data, so jobs sharing the business object
				// within one print run keep what was already read.
				if (thisIsTheRootJob)
				{
					// Delete previous contents only when the current job is the root job (the debugging or Reading Entire Table job)
					businessLogic.DeleteDataWhenReadDuringOCP();
				}
				// start the reading sequence, everything is done in StartUpdate
				businessLogic.StartUpdate();

		//generated-li-VCSC-Entry-2-6
		context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		//generated-li-VCSC-Body-3-28

	}
	#endregion

	#region Sequence_StartUpdateSequence_Proxy_fceeae9a
	//-------------------------------------------------------------------------
	// Subroutine:  Sequence_StartUpdateSequence_Proxy_fceeae9a
	//-------------------------------------------------------------------------
	[global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.ContextSynchronized)]
	private void Sequence_StartUpdateSequence_Proxy_fceeae9a( 
			 global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context
	)
	{
		// The parameter order matches the arguments given to ExecuteSequence: index 0 is the
		// business logic.
		object[] SequenceParameters=context.SequenceParameters;
		//generated-li-VCSC-Entry-2-2
	Sequence_StartUpdateSequence_Impl_fceeae9a(context,(LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic)SequenceParameters[0]);
	}
	#endregion

	//-------------------------------------------------------------------------
	// Subroutine:  Sequence_StartUpdateSequence
	//-------------------------------------------------------------------------
	private void Sequence_StartUpdateSequence(
		global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context,
		LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic businessLogic
		)
	{

		global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction seqFunction = new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_StartUpdateSequence_Proxy_fceeae9a);

		// A null context starts a fresh run; a disposed context cannot be reused and throws.
		if (context==null)context= new global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
		if (context.IsDisposed())throw new System.ObjectDisposedException("SequenceContext",
			  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
		context.ContextInformation.SequenceFunction = seqFunction;
		global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(
					context,
					businessLogic
		);

	}

	#endregion
	#region " sequence characteristic "
	/// <summary>
	/// Returns false when the read cannot start (no HistoROM interface, or a read is already
	/// running); the caller then proceeds synchronously.
	/// </summary>
	protected bool StartReadHistoRomTable()
	{
		Log.Notice(this, "MethodEnter: StartReadEventListTable");

		bool readRequested = HasBusinessObjInterface;

		if (readRequested)
		{
			LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic historoRomBo = GetBusinessObjInterface();
			// A read already in progress is not joined, and no handlers are attached in that case.
			readRequested = (historoRomBo.IsReadRunning==false);
			if( readRequested == true )
			{
				// The handlers are attached before the sequence starts, so a completion raised
				// during StartUpdate is not lost.
				historoRomBo.ProgressChangedEvent += new ProgressChangedEventHandler( OnProgressChangedEvent );
				historoRomBo.ReadingCompletedEvent += new ReadingCompletedEventHandler( OnReadingCompletedEvent );

				_ReadSequenceStarted = true;
				// This state acts as the guard for StopReadHistoRomTable and
				// OnReadingCompletedEvent.
				_JobState = PrintJobState.WaitingReadData;
				Sequence_StartUpdateSequence(null, historoRomBo);
			}
		}
		return readRequested;
	}

	protected void StopReadHistoRomTable()
	{
		// Runs only while waiting for data, so a repeated call, for example cancel after
		// completion, does nothing.
		if(_JobState != PrintJobState.WaitingReadData)
		{
			return;
		}

		if (HasBusinessObjInterface)
		{
			LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic hisToRomBo = GetBusinessObjInterface();
			hisToRomBo.ProgressChangedEvent -= new ProgressChangedEventHandler( OnProgressChangedEvent );
			hisToRomBo.ReadingCompletedEvent -= new ReadingCompletedEventHandler( OnReadingCompletedEvent );

			// StopUpdate is called only when this job started the read, never for a read that
			// another caller owns.
			if (_ReadSequenceStarted)
			{
				// Set before StopUpdate so the business logic knows the stop is an abort.
				hisToRomBo.HasAborted = true;
				hisToRomBo.StopUpdate();
			}
		}
	}
	#endregion
	#region " EventHandler callbacks (blocking OCP and reading records) "
	/// <summary>
	/// Any exception ends the job as failed instead of reaching the caller.
	/// </summary>
	protected void ProceedAfterWaitForReadingAvailable(bool available)
	{
		Log.Notice(this, "MethodEnter: ProceedAfterWaitForReadingAvailable");
		try
		{
			if (available == false)
			{
				Log.Error(this, "Reading HistoRom table is not available");
				Complete(false);
				LogTrace.Method.TerminateNormally(this, "ProceedAfterWaitForReadingAvailable");
				return;
			}

			// When no read is started, the following step runs at once with no error.
			if (StartReadHistoRomTable() == false)
			{
				// no asynchronuous sequence started, proceed directly
				ProceedAfterReadHistoRomTable(null);
			}

			// If read has started do nothing. we have to wait for the read completed event
			LogTrace.Method.TerminateNormally(this, "ProceedAfterWaitForReadingAvailable");
		}
		catch (Exception ex)
		{
			Complete(false);
			LogTrace.Method.TerminateAbnormal(this, "ProceedAfterWaitForReadingAvailable", ex.Message);
		}
	}

	/// <summary>
	/// Don't forget to call base implementation at least to discover calls of this method.
	/// If exception is reported the function may not call base implementatiion to signal
	/// error has occured outside.
	/// </summary>
	/// <param name="error"></param>
    protected virtual void ProceedAfterReadHistoRomTable(System.Exception error)
	{
		// In this class every path ends with Complete(false); derived jobs override this to build
		// and print the table.
		Log.Notice(this, "MethodEnter: ProceedAfterReadHistoRomTable");

		try
		{
			if (error != null)
			{
				Complete(false);
				LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
				return;
			}

			// set state after job read is started
			_RenderState = RenderState.Start;
				// Tells the job loop to stop early, because the root job has no table to print.
				printFinishedIntentionalPrematurely = true;	// Tell the Job working loop to emergency stop
			//==========================
			// abort if the no table due to no reading, etc. is available fod printing 

			Complete(false);
			LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
		}
		catch(Exception ex)
		{
			Complete(false);
			LogTrace.Method.TerminateAbnormal(this, "ProceedAfterReadRecord", ex.Message);
		}
	}

    protected override void OnReadingCompletedEvent(bool cancel)
	{
		Log.Notice(this, "MethodEnter: OnReadingCompletedEvent");

		try
		{
			// Ignores completion events that do not belong to a read this job is waiting for.
			if(_JobState != PrintJobState.WaitingReadData)
			{
				// job object is reading another table, or job is finished.
				Log.Warn(this, "Not reading HistoRom table");
				LogTrace.Method.TerminateNormally(this, "OnReadingCompletedEvent");
				return;
			}

			// Detaches the handlers before proceeding, so this handler runs once per read.
			StopReadHistoRomTable();

			Exception error;
			if (cancel)
			{
				// reading is aborted - either by stop adjustment button or due to an error
				error = new Exception("Reading HistoRom has aborted.", null);
			}
			else error = null;

			// Exceptions from the next step are caught below and logged, and are not passed on to
			// the event source.
			ProceedAfterReadHistoRomTable( error );
			LogTrace.Method.TerminateNormally(this, "OnReadingCompletedEvent");
		}
		catch (Exception ex)
		{
			LogTrace.Method.TerminateAbnormal(this, "OnReadingCompletedEvent", ex.Message);
		}
	}
	#endregion

	#region " protected method "
	protected bool HasBusinessObjInterface
	{
		// Any business object that does not implement IHistoROMBusinessLogic counts as absent.
		get {return ( businessObjectItem as IHistoROMBusinessLogic)!=null;}
	}

	private IHistoROMBusinessLogic GetBusinessObjInterface()
	{
		IHistoROMBusinessLogic businessObject = (businessObjectItem as IHistoROMBusinessLogic);
		return businessObject;
	}
	#endregion
}
}
