using System;
using PrireLin;
using CoDIA.Infrastructure.Logging;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
  /// <summary>
  /// Is a method invocation request to be sent to the <c>PersistenceServer</c>.
  /// </summary>
  public abstract class ServerTask
  {
    /// <summary>
    /// Is the handler type to handle <c>Complete()</c> event.
    /// </summary>
    public delegate void CompleteHandler(ServerTask task);

    /// <summary>
    /// Is the unique identifier of the method invocation.
    /// </summary>
    protected Guid _InvokeId;

    /// <summary>
    /// Is the handler to be invoked after this task completes.
    /// </summary>
    protected CompleteHandler _CompleteHandler;
    
    /// <summary>
    /// Tells whether the task is being executed.
    /// </summary>
    protected Boolean _Executing;

    /// <summary>
    /// Tells whether the task is canceled.
    /// </summary>
    protected Boolean _Canceled;

    /// <summary>
    /// Is the error if any occurs during the execution.
    /// </summary>
    protected Exception _Error;

    /// <summary>
    /// Constructs an instance.
    /// </summary>
    /// <param name="invokeId">Is the unique identifier of the method invocation.</param>
    public ServerTask(Guid invokeId)
    {
      _InvokeId = invokeId;
    }

    /// <summary>
    /// Tells whether this task changes the structure of sequence records.
    /// </summary>
    public abstract Boolean IsChangingSeqRecordStructure
    {
      get;
    }

    /// <summary>
    /// Tells whether this task changes the content of a sequence record.
    /// </summary>
    public abstract Boolean IsChangingSeqRecordContent
    {
      get;
    }

    /// <summary>
    /// Tells whether this task changes the structure of the mapping of
    /// the sequence record numbers.
    /// </summary>
    public abstract Boolean IsChangingRecordNumberMapping
    {
      get;
    }

    /// <summary>
    /// Tells whether this task changes the structure of special records.
    /// </summary>
    public abstract Boolean IsChangingSpecialRecordStructure
    {
      get;
    }

    /// <summary>
    /// Tells whether this task changes the content of special records.
    /// </summary>
    public abstract Boolean IsChangingSpecialRecordContent
    {
      get;
    }

    /// <summary>
    /// (Getter only) Is the unique identifier of the method invocation.
    /// </summary>
    public Guid InvokeId
    {
      get { return _InvokeId; }
    }

    /// <summary>
    /// (Getter only) Is the data set that this task was generated from, if
    /// this task was generated from some data set.  Usually, the data set
    /// is the root in a ".PF Server". This property should be <c>null</c> if
    /// this task was not generated from any data set.
    /// </summary>
    public virtual IDataSet ServerDataSet
    {
      get { return null; }
    }

    /// <summary>
    /// (Getter only) Is the data view that this task was generated from, if
    /// this task was generated from some data view.  Usually, the data view
    /// is the ".PF Server" data view itself. This property should be <c>null</c>
    /// if this task was not generated from any data view.
    /// </summary>
    public virtual IDataView ServerDataView
    {
      get { return null; }
    }

    /// <summary>
    /// Executes this task.
    /// </summary>
    /// <param name="handler">The handler to be invoked after this task completes.</param>
    public void Execute(CompleteHandler handler)
    {
      String methodName = "Execute";
      Log.Notice(this, "MethodEnter: " + methodName);
      Boolean bErrorHandled = false;
      try
      {
        // Refuse to start again while a run is pending. A second Execute before Complete would
        // replace the pending completion handler, and that caller would never be called back.
        if (_Executing)
        {
          Trace.Error(this, "Executing already");
          throw new CoDIA.Infrastructure.Exceptions.CoDIAException("Task is being executed already.");
        }
        //
        _Executing = true;
        _CompleteHandler = handler;
        _Canceled = false;
        _Error = null;
        //
        DoExecute();
        LogTrace.Method.TerminateNormally(this, methodName);
      }
      catch (Exception caught)
      {
        PrireLin.Trace.CatchedException(this, caught);
        if (bErrorHandled)
        {
          Complete(false, caught);
          LogTrace.Method.TerminateAbnormal(this, "DoExecute", caught.Message);
        }
        else
        {
          LogTrace.Method.TerminateAbnormal(this, "DoExecute", caught.Message);
          // After a rethrow _Executing stays true, so a later Execute on this task throws until
          // Complete is called.
          throw;
        }
      }
    }

    /// <summary>
    /// Completes this task, indicating that this task is finished.
    /// </summary>
    /// <param name="canceled">Tells whether this task is canceled.</param>
    /// <param name="error">Is the error when <c>UnifiedModelDataServer</c> failed
    /// to finish this task. It should be <c>null</c> if no error occurred.</param>
    public void Complete(Boolean canceled, Exception error)
    {
      String methodName = "Complete";
      Log.Notice(this, "MethodEnter: " + methodName);
      try
      {
        // Complete on a task that is not running is only logged. A duplicate or late completion
        // therefore never reaches the handler twice.
        if (!_Executing)
        {
          Log.Warn(this, "Not executing");
          LogTrace.Method.TerminateNormally(this, methodName);
          return;
        }
        //
        _Executing = false;
        _Canceled = canceled;
        _Error = error;
        //
        CompleteHandler handler = _CompleteHandler;
        _CompleteHandler = null;
        //
        DoComplete();
        if (handler != null)
        {
          handler(this);
        }
        //
        LogTrace.Method.TerminateNormally(this, methodName);
      }
      catch (Exception caught)
      {
        PrireLin.Trace.CatchedException(this, caught);
        LogTrace.Method.TerminateAbnormal(this, "Complete", caught.Message);
        throw;
      }
    }

    /// <summary>
    /// Hook for subclasses to report results. It runs after the state fields are set, so it can
    /// read _Canceled and _Error.
    /// </summary>
    protected virtual void DoComplete()
    {
    }

    /// <summary>
    /// Starts the request. It may return before the work finishes; the run ends only when Complete
    /// is called.
    /// </summary>
    protected abstract void DoExecute();
  }
}
