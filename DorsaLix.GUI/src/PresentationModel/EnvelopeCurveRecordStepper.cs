/*
 * Steps through recorded envelope-curve records one at a time on a timer, forward or backward,
 * driven through the IEnvelopeCurveDataModel passed in. StartRecordStepping asks for the record
 * count and then the next record; on success it marks stepping as started and starts the timer.
 * Each tick picks the neighbouring record number and stops the timer while that record is fetched.
 * The timer restarts once the reply has been forwarded to the GUI callback. StopRecordStepping
 * applies a stop filter, reloads the current record, stops the timer and reports to a continue
 * callback; all replies pass through the data model's proxy with message ids.
 */
using System;
using System.ComponentModel;
using System.Timers;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
	/// <summary>
	/// Declares the behavior of a EnvelopeCurveRecordStepper
  /// Description: this class enables the viewing of records with a delay (slide-show)  
	/// </summary> 
	public class EnvelopeCurveRecordStepper : Component
	{  
    #region Member Variables
    /// <summary>
    /// Step delays in milliseconds for the System.Timers timer; IsFastPlayback is true only when
    /// the interval equals the fast value exactly.
    /// </summary>
    private const int                        _FastInterval = 70;
    private const int                        _NormalInterval = 700;
    /// <summary>
    /// Request ids compared in OnStartRecordStepping and OnStopRecordStepping. Each of those
    /// callbacks receives both the count reply and the record reply and tells them apart by these
    /// ids.
    /// </summary>
    private const int                        _RequestRecordTotalCount = 112;
    private const int                        _RequestSequentialRecord = 100;
    /// <summary>
    /// Message ids for the proxy's SendMessage: the first forwards a value reply to _GuiCallback,
    /// the second forwards a result to _ContinueCallback.
    /// </summary>
    private const int                        _MessageSendValueCallback = 28;
    private const int                        _MessageSendResultCallback = 29;
    private bool                             _RecordSteppingPaused;
    private bool                             _RecordSteppingStarted;
    private bool                             _RecordSteppingForward;
    /// <summary>
    /// Saved by StopRecordStepping and handed back with _ContinueCallback once the stop has
    /// finished; StartRecordStepping resets them to -1 and null.
    /// </summary>
    private int                              _ContinueRequestId;      
    private ResultEventHandler               _ContinueCallback;
    private CoDIAValueReaderCallback         _GuiCallback;
    private Timer                            _StepTimer;   
    private IEnvelopeCurveDataModel         _DataModel;
    /// <summary>
    /// Set by ActivateTimer and cleared by DeactivateTimer and Dispose; ticks that arrive while it
    /// is false are ignored.
    /// </summary>
    private bool                             _Activated;

    private System.ComponentModel.IContainer _Components = null;

		#endregion

    #region Properties
    public bool IsRecordSteppingStarted
    {
      get { return _RecordSteppingStarted; }
    }

    public bool IsRecordSteppingForward
    {
      get { return _RecordSteppingForward; }
    }

    public bool IsRecordSteppingPaused
    {
      get { return _RecordSteppingPaused; }
    }

    public bool IsFastPlayback
    {
      get { return Convert.ToInt32(_StepTimer.Interval) == FastRecordSteppingDelay; }
    }

    public int NormalRecordSteppingDelay
    {
      get { return _NormalInterval; }
    }

    public int FastRecordSteppingDelay
    {
      get { return _FastInterval; }
    }
    #endregion

    #region Construction and co.
    /// <summary>
    /// Class default constructor
    /// </summary>
    public EnvelopeCurveRecordStepper(IEnvelopeCurveDataModel owner) : base()
    {
      _DataModel = owner;

      // The stepper registers itself in its own container, which Dispose disposes.
      _Components = new Container();
      _Components.Add(this);

      _StepTimer = new Timer();
      // Uses the normal delay until StartRecordStepping sets the caller's delay.
      _StepTimer.Interval = _NormalInterval;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        _Activated = false;
        if (_StepTimer != null)
        {
          _StepTimer.Stop();
          _StepTimer.Dispose();
        }

        if (_Components != null)
        {
          _Components.Dispose();
        }
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Public Methods
    #endregion

    #region Private Methods
    /// <summary>
    /// Matches every record number from 1 upward; StopRecordStepping applies it together with
    /// BoStop.
    /// </summary>
    private BoExpression BuildStopExpression()
    {      
      BoExpression exp = new BoExpression(
          new BoExpressionRelational(
            BoExpressionRelationalKind.GreaterThanOrEqual,
            new BoExpressionRecordNumber(), 
            new BoExpressionVariable(new I32Value(1)))); 

      return exp;
    }
    #endregion


    /// <summary>
    /// Each call adds one Elapsed subscription and each DeactivateTimer call removes one, so the
    /// two pair up one for one; exceptions are only logged.
    /// </summary>
    public void ActivateTimer() 
    {
      try
      {
        _StepTimer.Elapsed += new ElapsedEventHandler(TimerEventProcessor);
        _Activated = true;
        _StepTimer.Start();
      }
      catch (Exception e)
      {
        LogTrace.Method.TerminateAbnormal(this, "ActivateTimer", e.Message, null);
      }
    }

    public void DeactivateTimer() 
    {
      try
      {
        _StepTimer.Elapsed -= new ElapsedEventHandler(TimerEventProcessor);
        _Activated = false;
        _StepTimer.Stop();
      }
      catch (Exception e)
      {
        LogTrace.Method.TerminateAbnormal(this, "DeactivateTimer", e.Message, null);
      }
    }
    
    /// <summary>
    /// Stepping has not started when this returns. The count reply goes to OnStartRecordStepping,
    /// which sets IsRecordSteppingStarted only after the first record arrives.
    /// </summary>
    public void StartRecordStepping(CoDIAValueReaderCallback callback, bool forward, int delay)
    {
      _GuiCallback         = callback;  
      _ContinueRequestId   = -1;
      _ContinueCallback    = null;
      _StepTimer.Interval  = delay;    
      _RecordSteppingForward = forward;
      _DataModel.GetSequentialBoRecordTotalCountValue(new CoDIAValueReaderCallback(OnStartRecordStepping), 0);
    }    

    /// <summary>
    /// The stop filter and its reply, OnStopFilteringByExpression, come first; callback and
    /// requestId are kept until OnStopRecordStepping reports back.
    /// </summary>
    public void StopRecordStepping(ResultEventHandler callback, int requestId)
    {      
      _ContinueCallback  = callback;
      _ContinueRequestId = requestId;
      _DataModel.FilteringByExpression(new ResultEventHandler(OnStopFilteringByExpression), BuildStopExpression(), RecorderState.BoStop);
    }

    public void SetRecordSteppingForward(bool forward)
    {
      _RecordSteppingForward = forward;
      // Changing direction also unpauses stepping and restarts the timer.
      SetRecordSteppingPaused(false);
    }

    public void SetRecordSteppingPaused(bool paused)
    {
      _RecordSteppingPaused = paused;

      if (_RecordSteppingPaused)
      {
        DeactivateTimer();
      }
      else
      {
        ActivateTimer();
      }
    }

    public void SetRecordSteppingDelay(int delay)
    {
      // Ignored while paused or while the timer is stopped, and the value is not kept for later;
      // StartRecordStepping sets its own delay.
      if (_StepTimer.Enabled && !_RecordSteppingPaused)
      {
        _StepTimer.Interval = delay;
      }
    }

    /// <summary>
    /// Returns the record number to show next, or 0 when there is none. With 10 records: forward
    /// from 4 gives 5 and forward from 10 gives 0; backward from 4 gives 3 and backward from 1
    /// gives 0.
    /// </summary>
    private uint GetSelectedIndex()
    {
      uint index = 0;

      if (_RecordSteppingForward && _DataModel.GetCurrentRecordNumber() < _DataModel.GetRecordCount())
      {
        index = _DataModel.GetCurrentRecordNumber()+1;
      }
      else if (!_RecordSteppingForward && _DataModel.GetCurrentRecordNumber() > 0)
      {
        index = _DataModel.GetCurrentRecordNumber()-1;
      }

      return index;
    }

    private void TimerEventProcessor(object sender, ElapsedEventArgs args)
    {
      if (!_Activated)
      {
        return;
      }

      if (sender is Timer)
      {
        uint index = GetSelectedIndex();

        // 0 means the end in the stepping direction was reached, so stepping pauses and the timer
        // stops.
        if (index != 0)
        {
          if (!_RecordSteppingPaused)
          {
            if (_RecordSteppingStarted)
            {
              // The timer stops before the fetch so no tick starts a second request.
              // OnUpdateResult restarts it only on success, so a failed fetch leaves stepping
              // halted.
              DeactivateTimer();
              _DataModel.GetSequentialBoRecordValue(new CoDIAValueReaderCallback(OnUpdateResult), index);
            }
          }
        }
        else
        {
          SetRecordSteppingPaused(true);
        }
      }
    }

    private void OnStartRecordStepping(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
    {
      switch (requestId)
      {
        case _RequestRecordTotalCount:

        // Always requests the record after the current one, whatever the direction.
        _DataModel.GetSequentialBoRecordValue(new CoDIAValueReaderCallback(OnStartRecordStepping), _DataModel.GetCurrentRecordNumber()+1);

        break;

        case _RequestSequentialRecord:

        if (result.IsSuccess())
        {
        _RecordSteppingPaused  = false;
        _RecordSteppingStarted = true;

        if (_GuiCallback != null)
        {
          _DataModel.UserInteractionProxy.SendMessage(_DataModel.UserInteractionProxy,
                                                      _MessageSendValueCallback,
                                                      CoDIAException.Success,
                                                      _GuiCallback, requestId, result, data, args);
        }

        // Clears any filter with a null expression and BoNone before the first tick.
        _DataModel.FilteringByExpression(null, null, RecorderState.BoNone);
        ActivateTimer();
        }
        else
        {
          // A failed first fetch asks the data model to stop stepping, with no continue callback.
          _DataModel.StopRecordStepping(null, -1);
        }

        break;

        default:

        break;
      }
    }

    private void OnStopRecordStepping(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
    {
      switch (requestId)
      {
        case _RequestRecordTotalCount:

        // Reloads the current record instead of moving on, so the GUI shows where stepping
        // stopped.
        _DataModel.GetSequentialBoRecordValue(new CoDIAValueReaderCallback(OnStopRecordStepping), _DataModel.GetCurrentRecordNumber());
       break;

        case _RequestSequentialRecord:

        if (_GuiCallback != null)
        {
          _DataModel.UserInteractionProxy.SendMessage(_DataModel.UserInteractionProxy,
                                                      _MessageSendValueCallback,
                                                      CoDIAException.Success,
                                                      _GuiCallback, requestId, result, data, args);
        }
 
        DeactivateTimer();

        _DataModel.FilteringByExpression(null, null, RecorderState.BoNone);

        if (_ContinueCallback != null)
        {
          // The continue callback gets the id saved by StopRecordStepping, not the id of this
          // reply.
          _DataModel.UserInteractionProxy.SendMessage(_DataModel.UserInteractionProxy,
                                                      _MessageSendResultCallback,
                                                      CoDIAException.Success,
                                                      _ContinueCallback, _ContinueRequestId, result, args);
        }

        break;

        default:

        break;
      }
    }

    private void OnUpdateResult(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
    {
      // On failure the timer stays off and nothing is forwarded.
      if (result.IsSuccess())
      {
        if (_GuiCallback != null)
        {
          _DataModel.UserInteractionProxy.SendMessage(_DataModel.UserInteractionProxy,
                                                      _MessageSendValueCallback,
                                                      CoDIAException.Success,
                                                      _GuiCallback, requestId, result, data, args);
        }
      
        ActivateTimer();
      }
    }
    
    /// <summary>
    /// Runs once the stop filter is applied. Both flags clear here, so ticks stop fetching even if
    /// the timer still runs.
    /// </summary>
    private void OnStopFilteringByExpression(int requestId, CoDIAException result, params string[] args)
    {
      _RecordSteppingPaused  = false;
      _RecordSteppingStarted = false;

      if (_DataModel.IsUIAlive)
      {
        // Passes the current record's SeqIndex as the request argument; the reply enters
        // OnStopRecordStepping.
        _DataModel.GetSequentialBoRecordTotalCountValue(new CoDIAValueReaderCallback(OnStopRecordStepping),
          Convert.ToInt32(_DataModel.BoRecordValue.Value.SeqIndex, System.Globalization.CultureInfo.InvariantCulture));
      }
      else
      {
        // With the UI gone, only the timer and filter are reset and neither callback is called.
        DeactivateTimer();
        _DataModel.FilteringByExpression(null, null, RecorderState.BoNone);
      }
    }
	}
}
