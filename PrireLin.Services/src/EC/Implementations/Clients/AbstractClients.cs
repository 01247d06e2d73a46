/*
 * Three service clients take answers and notices from a curve service and hand them on. An answer
 * carries a request id: the client logs it, wraps the id, the error and any payload in a result
 * object, and passes it to CoRoutine.ContinueSequence under that id. A notice carries no id: the
 * client logs it and raises a C# event of the same name if any handler is attached. The reading
 * answers use the sealed result types nested in BoCurveReadingClientData, and the writing answers
 * use those from BoCurveWritingClientData. The clients keep no state of their own beyond their
 * event subscriptions.
 */
using System;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Implementation;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Services.AbstractService;
using PrireLin.AssemblyInfo;
using PrireLin.AssemblyInfo.RevisionNr;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.Services.EC.DataReferences;
using PrireLin.Services.EC.Interfaces;

namespace PrireLin.Services.EC.Implementations.Clients
{

  /// <summary>
  /// Forwards load answers from the service to the sequence that waits under the same request id.
  /// </summary>
  public class BoCurveLoadingClient : ServiceBase, IBoCurveLoadingClient, IAbstractClient
  {
    #region Construction

    #endregion

    #region IBoCurveLoadingClient implementation

    #region Functional interface

    /// <summary>
    /// Unlike the reading and writing clients, this answer is wrapped in the general AsyncResult
    /// and not in a type of its own, so the waiting sequence gets only the request id and the
    /// error.
    /// </summary>
    public void LoadCurveResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      // String.Format writes a null error as empty text, so a successful answer for request 7 logs
      // as "MethodEnter: LoadCurveResponse, requestId:7, error:" with nothing after the last
      // colon.
      Log.Notice(this, String.Format("MethodEnter: LoadCurveResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  // The request id both keys the waiting sequence and goes into the result, so it
                  // must be the id the request was sent with; a null error is passed on unchanged.
                  CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, error));
    }

    #endregion

    #endregion
  }

  /// <summary>
  /// Answers with a request id resume a waiting sequence, while unsolicited notices are raised as
  /// events to subscribers.
  /// </summary>
  public class BoCurveReadingClient : ServiceBase, IBoCurveReadingClient, IAbstractClient
  {
    #region Construction

    #endregion

    #region IBoCurveReadingClient implementation

    #region Functional interface

    /// <summary>
    /// Raised by ReadCurvesCompleted; like every field-like event here it stays null until a
    /// handler is attached.
    /// </summary>
    public event ReadCurvesCompletedEventHandler ReadCurvesCompletedEvent;
    /// <summary>
    /// The log line is written before the sequence is resumed, so the entry exists even if resuming
    /// throws.
    /// </summary>
    public void CancelReadCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      Log.Notice(this, String.Format("MethodEnter: CancelReadCurvesResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  // Each answer kind has its own result type, so the waiting sequence can tell
                  // which request was completed.
                  BoCurveReadingClientData.CancelReadCurvesResponse completion =
        new BoCurveReadingClientData.CancelReadCurvesResponse(requestId, error);

      // Nothing goes back to the service; this hand-over and the log line are the whole effect of
      // the answer.
      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// Carries no data of its own, so the waiting sequence learns whether the cyclic read was
    /// accepted only from the error.
    /// </summary>
    public void CyclicReadCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      Log.Notice(this, String.Format("MethodEnter: CyclicReadCurvesResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  BoCurveReadingClientData.CyclicReadCurvesResponse completion =
        new BoCurveReadingClientData.CyclicReadCurvesResponse(requestId, error);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// The state info is kept in the result so that the resumed sequence can read it without
    /// another request.
    /// </summary>
    public void GetReadCurvesXmitStateResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error, BoCurveCycleStateInfo info)
    {
      // info is formatted through its ToString, and a null info leaves the text after "info:"
      // empty.
      Log.Notice(this, String.Format("MethodEnter: GetReadCurvesXmitStateResponse, requestId:{0}, error:{1}, info:{2}", 
                                                                      requestId, error, info));

                  BoCurveReadingClientData.GetReadCurvesXmitStateResponse completion =
        new BoCurveReadingClientData.GetReadCurvesXmitStateResponse(requestId, error, info);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// No curve data travels with this answer; the error alone tells the resumed sequence whether
    /// the special read worked.
    /// </summary>
    public void ReadSpecialCurveResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      Log.Notice(this, String.Format("MethodEnter: ReadSpecialCurveResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  BoCurveReadingClientData.ReadSpecialCurveResponse completion =
        new BoCurveReadingClientData.ReadSpecialCurveResponse(requestId, error);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// Ends a single read request and, like the cyclic answer, reports its outcome only through the
    /// error.
    /// </summary>
    public void SingleReadCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      Log.Notice(this, String.Format("MethodEnter: SingleReadCurvesResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  BoCurveReadingClientData.SingleReadCurvesResponse completion =
        new BoCurveReadingClientData.SingleReadCurvesResponse(requestId, error);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// These four events carry no arguments, and each one is raised by the method of the matching
    /// name below.
    /// </summary>
    public event ReadCurvesStartedEventHandler ReadCurvesStartedEvent;
    public event ReadCurvesTriggeredEventHandler ReadCurvesTriggeredEvent;
    public event ReadSequenceEndedEventHandler ReadSequenceEndedEvent;
    public event ReadSequenceStartedEventHandler ReadSequenceStartedEvent;
    /// <summary>
    /// The event is checked for null because raising an event that has no subscribers would throw.
    /// </summary>
    public void ReadCurvesCompleted(BoReadCurvesCompletionInfo completionInfo)
    {
      // The completion info is not written to the log, unlike the info of the transfer state
      // notice.
      Log.Notice(this, "MethodEnter: ReadCurvesCompleted");

      // If nobody has subscribed, the notice is only logged and then dropped.
      if(ReadCurvesCompletedEvent != null)
      {
        // Handlers run one after another on the calling thread in the order they were attached, so
        // a slow handler delays the return to the service, and if one throws, the rest are skipped
        // and the exception reaches the caller.
        ReadCurvesCompletedEvent(completionInfo);
      }
    }

    /// <summary>
    /// Without a request id this notice cannot resume a sequence and is only offered to
    /// subscribers.
    /// </summary>
    public void ReadCurvesStarted()
    {
      Log.Notice(this, "MethodEnter: ReadCurvesStarted");

      if(ReadCurvesStartedEvent != null)
      {
        ReadCurvesStartedEvent();
      }
    }

    public void ReadCurvesTriggered()
    {
      Log.Notice(this, "MethodEnter: ReadCurvesTriggered");

      if(ReadCurvesTriggeredEvent != null)
      {
        ReadCurvesTriggeredEvent();
      }
    }

    public void ReadSequenceEnded()
    {
      Log.Notice(this, "MethodEnter: ReadSequenceEnded");

      if(ReadSequenceEndedEvent != null)
      {
        ReadSequenceEndedEvent();
      }
    }

    /// <summary>
    /// Start and end of a read sequence come as separate notices, and nothing here checks that they
    /// arrive in pairs or in order.
    /// </summary>
    public void ReadSequenceStarted()
    {
      Log.Notice(this, "MethodEnter: ReadSequenceStarted");

      if(ReadSequenceStartedEvent != null)
      {
        ReadSequenceStartedEvent();
      }
    }

    /// <summary>
    /// Carries change info, a different type from the state info that
    /// GetReadCurvesXmitStateResponse returns for a request.
    /// </summary>
    public event ReadCurvesXmitStateChangedEventHandler ReadCurvesXmitStateChangedEvent;
    public void ReadCurvesXmitStateChanged(BoCurveCycleStateChangeInfo info)
    {
      // Concatenation turns a null info into empty text, so the line then ends at "info:".
      Log.Notice(this, "MethodEnter: ReadCurvesXmitStateChanged, info:" + info);

      if(ReadCurvesXmitStateChangedEvent != null)
      {
        ReadCurvesXmitStateChangedEvent(info);
      }
    }

    /// <summary>
    /// The available flag is left out of the log line but is still passed on in the result.
    /// </summary>
    public void GetCurveReadingAvailableResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error, bool available)
    {
      Log.Notice(this, String.Format("MethodEnter: GetCurveReadingAvailableResponse, requestId:{0}, error:{1}", 
                                     requestId, error));

      BoCurveReadingClientData.GetCurveReadingAvailableResponse completion 
          = new BoCurveReadingClientData.GetCurveReadingAvailableResponse(requestId, error, available);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    public event CurveReadingAvailableChangedEventHandler CurveReadingAvailableChangedEvent;
    /// <summary>
    /// Sent unasked whenever availability changes, while GetCurveReadingAvailableResponse gives the
    /// flag for one request; subscribers see the first and a waiting sequence the second.
    /// </summary>
    public void CurveReadingAvailableChanged(bool available)
    {
      // A bool prints as True or False, so a change to available logs "available:True".
      Log.Notice(this, "MethodEnter: CurveReadingAvailableChanged, available:" + available);

      if(CurveReadingAvailableChangedEvent != null)
      {
        CurveReadingAvailableChangedEvent(available);
      }
    }

    public event ReadRangeChangedEventHandler ReadRangeChangedEvent;
    /// <summary>
    /// The range and unit are passed on as they arrive, even when valid is false, so subscribers
    /// have to check valid before using the bounds.
    /// </summary>
    public void ReadRangeChanged(bool valid, float rangeLower, float rangeUpper, string unitCode)
    {
      // The floats are formatted with the current culture, so a bound of 0.5 may show as "0,5" on
      // some systems.
      Log.Notice(this, String.Format("MethodEnter: ReadRangeChanged, valid:{0}, rangeLower:{1}, rangeUpper:{2}, unitCode:{3}", 
                                     valid, rangeLower, rangeUpper, unitCode));

      if(ReadRangeChangedEvent != null)
      {
        // Nothing here checks that rangeLower is below rangeUpper or that unitCode is set.
        ReadRangeChangedEvent(valid, rangeLower, rangeUpper, unitCode);
      }
    }

    public event DynAlgFeaturesChangedEventHandler DynAlgFeaturesChangedEvent;
    /// <summary>
    /// Both flags go to handlers unchanged; valid is not used here to hold anything back.
    /// </summary>
    public void DynAlgFeaturesChanged(bool valid, bool available)
    {
      Log.Notice(this, String.Format("MethodEnter: DynAlgFeaturesChanged, valid:{0}, available:{1}", 
                                     valid, available));

      if(DynAlgFeaturesChangedEvent != null)
      {
        DynAlgFeaturesChangedEvent(valid, available);
      }
    }

    #endregion

    #endregion
  }


  /// <summary>
  /// A container only for the nested result types; the private constructor keeps it from being
  /// created.
  /// </summary>
  [Serializable()]
  public class BoCurveReadingClientData
  {
    #region Construction

    private BoCurveReadingClientData() {}

    #endregion

    #region CancelReadCurvesResponse

    /// <summary>
    /// Signals the end of a cancel request; there is no payload beyond the request id and the
    /// error.
    /// </summary>
    public sealed class CancelReadCurvesResponse : ServiceClientBaseData
    {
      /// <summary>
      /// The error is named result here and is passed together with the id to the
      /// ServiceClientBaseData constructor, which is all this type does.
      /// </summary>
      public CancelReadCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result)
    : base (requestId, result)
      {}
    }

    #endregion

    #region CyclicReadCurvesResponse

    /// <summary>
    /// Sealed like all six result types in this container, so a waiting sequence can match on the
    /// exact type.
    /// </summary>
    public sealed class CyclicReadCurvesResponse : ServiceClientBaseData
    {
      public CyclicReadCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result)
    : base (requestId, result)
      {}
    }

    #endregion

    #region GetReadCurvesXmitStateResponse

    /// <summary>
    /// Adds the cycle state info to the id and error and is the only reading result whose payload
    /// is an object.
    /// </summary>
    public sealed class GetReadCurvesXmitStateResponse : ServiceClientBaseData
    {
      /// <summary>
      /// Readonly, so the value stays fixed after the result is built.
      /// </summary>
      public readonly BoCurveCycleStateInfo Info;
      public GetReadCurvesXmitStateResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, BoCurveCycleStateInfo info)
    : base (requestId, result)
      {
        // Stored exactly as given, so a null info stays null in the result.
        this.Info = info;
      }
    }

    #endregion

    #region ReadSpecialCurveResponse

    /// <summary>
    /// Built by the reading client method of the same name and holds nothing beyond the id and the
    /// error.
    /// </summary>
    public sealed class ReadSpecialCurveResponse : ServiceClientBaseData
    {
      public ReadSpecialCurveResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result)
    : base (requestId, result)
      {}
    }

    #endregion

    #region SingleReadCurvesResponse

    public sealed class SingleReadCurvesResponse : ServiceClientBaseData
    {
      public SingleReadCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result)
    : base (requestId, result)
      {}
    }

    #endregion

    #region GetCurveReadingAvailableResponse

    /// <summary>
    /// Holds the flag from one availability request; unasked changes go through
    /// CurveReadingAvailableChanged instead.
    /// </summary>
    public sealed class GetCurveReadingAvailableResponse : ServiceClientBaseData
    {
      /// <summary>
      /// Readonly, so the value stays fixed after the result is built.
      /// </summary>
      public readonly bool Available;
      public GetCurveReadingAvailableResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, bool available)
    : base (requestId, result)
      {
        // The flag is kept here even though the client's log line leaves it out.
        this.Available = available;
      }
    }

    #endregion

  }

  /// <summary>
  /// Mirrors the reading client for write requests and write notices.
  /// </summary>
  public class BoCurveWritingClient : ServiceBase, IBoCurveWritingClient, IAbstractClient
  {
    #region Construction

    #endregion

    #region IBoCurveWritingClient implementation

    #region Functional interface

    /// <summary>
    /// Raised by WriteCurvesCompleted with the write completion info, a different type from the
    /// reading one.
    /// </summary>
    public event WriteCurvesCompletedEventHandler WriteCurvesCompletedEvent;
    /// <summary>
    /// As on the reading side, the log line comes before the sequence is resumed.
    /// </summary>
    public void CancelWriteCurvesResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      Log.Notice(this, String.Format("MethodEnter: CancelWriteCurvesResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  // This uses the writing result types, so a sequence waiting on a write never
                  // gets a reading result.
                  BoCurveWritingClientData.CancelWriteCurvesResponse completion =
        new BoCurveWritingClientData.CancelWriteCurvesResponse(requestId, error);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// Uses the same BoCurveCycleStateInfo type as the reading side, but wraps it in the writing
    /// result type.
    /// </summary>
    public void GetWriteCurvesXmitStateResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error, BoCurveCycleStateInfo info)
    {
      Log.Notice(this, String.Format("MethodEnter: GetWriteCurvesXmitStateResponse, requestId:{0}, error:{1}, info:{2}", 
                                                                      requestId, error, info));

                  BoCurveWritingClientData.GetWriteCurvesXmitStateResponse completion =
        new BoCurveWritingClientData.GetWriteCurvesXmitStateResponse(requestId, error, info);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// No curve data comes with this answer; the error alone tells the resumed sequence whether the
    /// special write worked.
    /// </summary>
    public void WriteSpecialCurveResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error)
    {
      Log.Notice(this, String.Format("MethodEnter: WriteSpecialCurveResponse, requestId:{0}, error:{1}", 
                                                                      requestId, error));

                  BoCurveWritingClientData.WriteSpecialCurveResponse completion =
        new BoCurveWritingClientData.WriteSpecialCurveResponse(requestId, error);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    /// <summary>
    /// These four events carry no arguments and are raised by the write methods of the matching
    /// names below.
    /// </summary>
    public event WriteCurvesStartedEventHandler WriteCurvesStartedEvent;
    public event WriteCurvesTriggeredEventHandler WriteCurvesTriggeredEvent;
    public event WriteSequenceEndedEventHandler WriteSequenceEndedEvent;
    public event WriteSequenceStartedEventHandler WriteSequenceStartedEvent;
    /// <summary>
    /// The completion info is neither logged nor checked; handlers get it just as it arrived.
    /// </summary>
    public void WriteCurvesCompleted(BoWriteCurvesCompletionInfo completionInfo)
    {
      Log.Notice(this, "MethodEnter: WriteCurvesCompleted");

      if(WriteCurvesCompletedEvent != null)
      {
        WriteCurvesCompletedEvent(completionInfo);
      }
    }

    public void WriteCurvesStarted()
    {
      Log.Notice(this, "MethodEnter: WriteCurvesStarted");

      if(WriteCurvesStartedEvent != null)
      {
        WriteCurvesStartedEvent();
      }
    }

    public void WriteCurvesTriggered()
    {
      Log.Notice(this, "MethodEnter: WriteCurvesTriggered");

      if(WriteCurvesTriggeredEvent != null)
      {
        WriteCurvesTriggeredEvent();
      }
    }

    public void WriteSequenceEnded()
    {
      Log.Notice(this, "MethodEnter: WriteSequenceEnded");

      if(WriteSequenceEndedEvent != null)
      {
        WriteSequenceEndedEvent();
      }
    }

    /// <summary>
    /// Start and end of a write sequence come as separate notices, and nothing here checks their
    /// order.
    /// </summary>
    public void WriteSequenceStarted()
    {
      Log.Notice(this, "MethodEnter: WriteSequenceStarted");

      if(WriteSequenceStartedEvent != null)
      {
        WriteSequenceStartedEvent();
      }
    }

    public event WriteCurvesXmitStateChangedEventHandler WriteCurvesXmitStateChangedEvent;
    /// <summary>
    /// Takes the same change info type as the reading notice, so one handler body can serve both
    /// events.
    /// </summary>
    public void WriteCurvesXmitStateChanged(BoCurveCycleStateChangeInfo info)
    {
      // A null info ends the line at "info:", because concatenation treats null as empty text.
      Log.Notice(this, "MethodEnter: WriteCurvesXmitStateChanged, info:" + info);

      if(WriteCurvesXmitStateChangedEvent != null)
      {
        WriteCurvesXmitStateChangedEvent(info);
      }
    }

    /// <summary>
    /// The flag is left out of the log line, so only the result object shows whether writing is
    /// available.
    /// </summary>
    public void GetCurveWritingAvailableResponse(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException error, bool available)
    {
      Log.Notice(this, String.Format("MethodEnter: GetCurveWritingAvailableResponse, requestId:{0}, error:{1}", 
                                     requestId, error));

      BoCurveWritingClientData.GetCurveWritingAvailableResponse completion 
          = new BoCurveWritingClientData.GetCurveWritingAvailableResponse(requestId, error, available);

      CoRoutine.ContinueSequence(requestId, completion);
    }

    public event CurveWritingAvailableChangedEventHandler CurveWritingAvailableChangedEvent;
    /// <summary>
    /// Sent unasked when write availability changes, while GetCurveWritingAvailableResponse answers
    /// one request.
    /// </summary>
    public void CurveWritingAvailableChanged(bool available)
    {
      // Logs, for example, "available:False" when writing becomes unavailable.
      Log.Notice(this, "MethodEnter: CurveWritingAvailableChanged, available:" + available);

      if(CurveWritingAvailableChangedEvent != null)
      {
        CurveWritingAvailableChangedEvent(available);
      }
    }

    #endregion

    #endregion
  }

}
