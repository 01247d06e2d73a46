using System;
using PrireLin;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.Common;
using PrireLin.DataTypes.EC.Enumerations;

namespace DorsaLix.BO.CurveDataServices
{
  /// <summary>
  /// Is the type of the handler to handle server <c>AppendSeqFinished()</c> event.
  /// </summary>
  /// <param name="clientInvokeId">Is the identifier of invocation.</param>
  /// <param name="number">Is the number of the record in the server's sequence.</param>
  /// <param name="error">Is the error occurred.</param>
  public delegate void ServerAppendSeqFinishedHandler(Guid clientInvokeId, UInt32 number, Exception error);

  /// <summary>
  /// Is a method invocation request to be sent to the <c>PersistenceServer</c>,
  /// on an <c>IDataView</c> for appending a sequence record.
  /// </summary>
  public class AppendSeqServerTask : ViewServerTask
  {
    #region Construction

    /// <summary>
    /// Constructs an instance.
    /// </summary>
    /// <param name="invokeId">Is the unique identifier of the method invocation to
    /// be sent to <c>PF.CoDIA.OCP.EHEnvelopeCurve.Server</c> by the persistence server.</param>
    /// <param name="dataView">Is the target data view</param>
    /// <param name="record">Is the record to be appended.</param>
    /// <param name="finishedHandler">Is the handler to handle server <c>AppendSeqFinished()</c>
    /// event.</param>
    public AppendSeqServerTask(
      Guid invokeId,
      IDataView dataView,
      BoRecord record,
      ServerAppendSeqFinishedHandler finishedHandler)
      : base(invokeId, dataView)
    {
      Log.Notice(this, "MethodEnter: AppendSeqServerTask, invokeId: " + invokeId.ToString());
      _Record = record;
      _FinishedHandler = finishedHandler;
    }
    
    /// <summary>
    /// Destructs.
    /// </summary>
    ~AppendSeqServerTask()
    {
      // The finalizer only logs. It releases nothing.
      Log.Notice(this, "MethodEnter: ~AppendSeqServerTask");
    }

    #endregion

    #region ServerTask overriding

    /// <summary>
    /// Tells whether this task changes the structure of sequence records.
    /// </summary>
    public override Boolean IsChangingSeqRecordStructure
    {
      // Appending adds a sequence record and a new number in the record mapping, but it does not
      // change any existing record's content or special records.
      get { return true; }
    }

    /// <summary>
    /// Tells whether this task changes the content of a sequence record.
    /// </summary>
    public override Boolean IsChangingSeqRecordContent
    {
      get { return false; }
    }

    /// <summary>
    /// Tells whether this task changes the structure of the mapping of
    /// the sequence record numbers.
    /// </summary>
    public override Boolean IsChangingRecordNumberMapping
    {
      get { return true; }
    }

    /// <summary>
    /// Tells whether this task changes the structure of special records.
    /// </summary>
    public override Boolean IsChangingSpecialRecordStructure
    {
      get { return false; }
    }

    /// <summary>
    /// Tells whether this task changes the content of special records.
    /// </summary>
    public override Boolean IsChangingSpecialRecordContent
    {
      get { return false; }
    }

    /// <summary>
    /// Performs the request method invocation.
    /// </summary>
    protected override void DoExecute()
    {
      String methodName = "DoExecute";
      Log.Notice(this, "MethodEnter: " + methodName);
      try
      {
        // Cleared first so a failed or cancelled append reports 0 rather than a number left from
        // an earlier run on this task.
        _SeqNumber = 0;

        // Serialize
        String recordXml, seqLabels;
        ServerHelper.SerializeRecord(_Record, out recordXml, out seqLabels);

        // Append.
        Log.Warn("ECRemoting", "_DataView.InitiateAppendSeqRecord");
        // This only starts the append. The result arrives later through HandleServerCompleted,
        // which must be called to finish the task. The request carries _ServerInvokeId, not the
        // caller's _InvokeId.
        _DataView.InitiateAppendSeqRecord(_ServerInvokeId, recordXml, seqLabels);
        Log.Warn("ECRemoting", "_DataView.InitiateAppendSeqRecord done");
        LogTrace.Method.TerminateNormally(this, methodName);
      }
      catch (EHEnvelopeCurve.DataExchange.Interfaces.PersistenceException caught)
      {
        PrireLin.Trace.CatchedException(this, caught);
        Log.Error(this, "Persistence server failed to start appending record", caught);
        LogTrace.Method.TerminateAbnormal(this, methodName, caught.Message);
        throw new PersistenceServerException(BoPersistenceOperation.AppendSeqRecord, caught.Message);
      }
      catch (Exception caught)
      {
        PrireLin.Trace.CatchedException(this, caught);
        LogTrace.Method.TerminateAbnormal(this, methodName, caught.Message);
        throw;
      }
    }

    /// <summary>
    /// Completes this task and invokes the finished handler.
    /// </summary>
    protected override void DoComplete()
    {
      String methodName = "DoComplete";
      Log.Notice(this, "MethodEnter: " + methodName);
      try
      {
        if (_FinishedHandler != null)
        {
          // The handler receives the caller's _InvokeId, not the server id. On error the number is
          // 0 because it was reset in DoExecute.
          _FinishedHandler(_InvokeId, _SeqNumber, _Error);
        }
        //
        LogTrace.Method.TerminateNormally(this, methodName);
      }
      catch (Exception caught)
      {
        PrireLin.Trace.CatchedException(this, caught);
        LogTrace.Method.TerminateAbnormal(this, methodName, caught.Message);
        throw;
      }
    }

    #endregion

    /// <summary>
    /// Handles asynchronous completion event of the server's <c>AppendSeqFinished</c> event.
    /// </summary>
    /// <param name="number">Is the number of the record in the server's sequence.</param>
    /// <param name="error">Is the error occurred.</param>
    public void HandleServerCompleted(UInt32 number, Exception error)
    {
      String errorMsg = (error == null)? "-none-": error.Message;
      Log.Notice(this, String.Format("MethodEnter: HandleServerCompleted, number:{0}, error:{1}", number, errorMsg));
      try
      {
        // The server's number is kept only on success. With an error it is ignored and _SeqNumber
        // stays 0.
        if (error == null)
        {
          _SeqNumber = number;
        }
        // If the task is no longer running, Complete ignores this call, so a late or repeated
        // server event is dropped.
        Complete(false, error);
        LogTrace.Method.TerminateNormally(this, "HandleServerCompleted");
      }
      catch (Exception caught)
      {
        PrireLin.Trace.CatchedException(this, caught);
        LogTrace.Method.TerminateAbnormal(this, "HandleServerCompleted", caught.Message);
        throw;
      }
    }

    #region protected members

    /// <summary>
    /// Is the record to be appended.
    /// </summary>
    protected BoRecord _Record;

    /// <summary>
    /// Is the handler to handle <c>AppendSeqFinished</c> event.
    /// </summary>
    protected ServerAppendSeqFinishedHandler _FinishedHandler;

    /// <summary>
    /// Is the number assigned to the appended record by the server.
    /// </summary>
    protected UInt32 _SeqNumber;

    #endregion
  }
}
