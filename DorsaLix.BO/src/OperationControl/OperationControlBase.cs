using System;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.BaseLib.CALTEZO.UserInteraction;

namespace DorsaLix.BO.OperationControl
{
  /// <summary>
  /// Enumerates the modes of a curver sequence.
  /// </summary>
  public enum CurveSequenceMode
  {
    OneShotSeqRead,       // read one loop sequence (i.e. do waitTime, read, process)
    CyclicSeqRead,        // read loop sequences until it is stopped (x times waittime, read, process)
    OneShotSpecialRead,   // read an special curve
    OneShotSpecialWrite,  // write an special curve to the device
    /// <summary>
    /// NotSet means no sequence has run yet. It is not a mode that can be started.
    /// </summary>
    NotSet,               // no sequence has run yet
  }

  /// <summary>
  /// Enumerates the states of a curve sequence.
  /// </summary>
  public enum CurveSequenceState
  {
    Inactive,             // inactive sequence - no further curve job is started
    Idle,                 // idle seqeunce - no execution, but further curve jobs can be executed
    Retrieving,           // retrieving sequence - sequence is executed
    Transmitting,         // transmitting sequence - sequence is executed
    Terminating,          // terminating sequence - sequence is terminating
    /// <summary>
    /// NotSet means the state is not known yet. It is distinct from Inactive and Idle.
    /// </summary>
    NotSet,               // no sequence state known yet
  }

  public enum CurveReadingStrategyState
  {
    Stopped,              // the reading strategy is stopped
    Running,              // the reading strategy is running (i.e. reading the sequences in the desired manner)
  };

  /// <summary>
  /// Indeterminate lets a condition report that it cannot be decided, which keeps it apart from
  /// False.
  /// </summary>
  public enum ConditionResult
  {
    True,
    False,
    Indeterminate,
  }

  #region Delegates

  public delegate void CycleStartedHandler();
  public delegate void CycleCompletedHandler( BoCurveCycleCompletionInfo completionInfo );
  public delegate void CycleStateChangedHandler( BoCurveCycleStateChangeInfo stateChangeInfo );
  public delegate void WritingAvailableChangedHandler( bool available );
  public delegate void CommEnabledChangedHandler( bool enabled );
  public delegate void ReadingAvailableChangedHandler( bool available );
  public delegate void SequenceStartedHandler();
  public delegate void SequenceEndedHandler( CurveSequenceMode mode );
  /// <summary>
  /// isComplete and error come in one callback, so a finished append and a failed one share a
  /// single notification path.
  /// </summary>
  public delegate void AppendSeqRecordFinishedHandler( bool isComplete, Exception error );

  #endregion

  /// <summary>
  /// Read-only view of the curve reader: state, availability flags and change events, with no
  /// control methods.
  /// </summary>
  public interface ICurveReader
  {
    event AppendSeqRecordFinishedHandler AppendSeqRecordFinished;

    event SequenceStartedHandler SequenceStarted;

    event SequenceEndedHandler SequenceEnded;

    event CycleStartedHandler CycleStarted;

    event CycleCompletedHandler CycleCompleted;

    event CycleStateChangedHandler CycleStateChanged;

    event WritingAvailableChangedHandler WritingAvailableChanged;

    event CommEnabledChangedHandler CommEnabledChanged;

    event ReadingAvailableChangedHandler ReadingAvailableChanged;

    /// <summary>
    /// Each availability flag has a matching Changed event that signals updates of the value.
    /// </summary>
    bool ReadingAvailable
    {
      get;
    }

    bool WritingAvailable
    {
      get;
    }

    bool CommEnabled
    {
      get;
    }

    CurveSequenceState SequenceState
    {
      get;
    }

    CurveSequenceMode SequenceMode
    {
      get;
    }

    BoCurveCycleStateInfo GetXmitState();

    FunctionExecutionManager FuncExeManager
    {
      get;
    }
  }

  /// <summary>
  /// Adds control methods to the reader. Sequence calls take a client name, the same kind of string
  /// that AddClient and RemoveClient take.
  /// </summary>
  public interface ICurveReaderClientManager:ICurveReader
  {
    void SetCommEnabled( bool commEnabled );
    void Deactivate();
    void Activate();

    void AddClient( string client );
    void RemoveClient( string client );

    void StartOneShotReadSequence( string client );
    void StartCyclicReadSequence( string client );
    /// <summary>
    /// A special read needs both a sequence number and a curve id. A special write needs only the
    /// curve id.
    /// </summary>
    void StartSpecialReadSequence( string client, uint seqNumber, string curveId );
    void StartSpecialWriteSequence( string client, string curveId );
    void CancelSequence( string client );
  }
}
