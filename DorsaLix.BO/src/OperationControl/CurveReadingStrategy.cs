/*
 * Decides when curve reads start. The base strategy tracks a Running or Stopped state and whether
 * a cycle is under way, and raises StartReadingRequested for each cycle it begins. Starting with
 * the fifth cycle, it marks every twentieth cycle as needing error documentation. Subclasses plug
 * in through the Perform hooks called by Run, Stop and CycleFinished. The cyclic variant schedules
 * reads with a one-shot System.Timers.Timer whose period can switch to a conditional cycle time
 * while a boolean expression over subscribed parameters is true, and the one-shot variant requests
 * a single cycle on Run.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// Summary description for CurveReadingStrategy.
	/// </summary>
	public class CurveReadingStrategy
	{
		#region Variables

		/// <summary>
		/// Set by StartReadCycle just before the request is raised, so handlers of
		/// StartReadingRequested see the value for the cycle being started.
		/// </summary>
		public bool ErrorDocRequired = false;

		#endregion

		public CurveReadingStrategy()
		{
		}

		#region Methods

		/// <summary>
		/// Must be called when a read completes. Clearing _InCycle before the hook runs lets an
		/// override such as the cyclic PerformFinishActions start the next cycle at once.
		/// </summary>
		public void CycleFinished()
		{
			_InCycle = false;
			PerformFinishActions();
		}

		protected virtual void PerformFinishActions()
		{
		}
		protected virtual void PerformRunActions()
		{
		}

		protected virtual void PerformStopActions()
		{
		}

		/// <summary>
		/// The state is set before the hook runs, so overrides that check _State, as the cyclic
		/// finish logic does, already see Running.
		/// </summary>
		public void Run()
		{
			_State = CurveReadingStrategyState.Running;
			PerformRunActions();
		}

		public void StartCycle()
		{
		}

		#endregion

		#region Delegate and Event

		public delegate void StartReadingRequestedHandler(CurveReadingStrategy strategy);
		public event StartReadingRequestedHandler StartReadingRequested;

		#endregion

		#region Properties

		public CurveReadingStrategyState State
		{
			get { return _State; }
		}

		#endregion

		#region Private Variables
		
		protected CurveReadingStrategyState _State;
		protected bool _InCycle;
	
		#endregion

		/// <summary>
		/// Resetting the counter makes the next run mark its fifth cycle for error documentation
		/// again.
		/// </summary>
		public void Stop()
		{
			_State = CurveReadingStrategyState.Stopped;
			PerformStopActions();
			cycleCountAsASequence = 0;
		}

		protected void TriggerStartReadingRequest()
		{
			if(StartReadingRequested !=null)
			{
				StartReadingRequested(this);
			}
		}

		/// <summary>
		/// Does nothing while a cycle is under way, so at most one read request is outstanding
		/// until CycleFinished is called.
		/// </summary>
		protected void StartReadCycle()
		{
			if(!_InCycle)
			{
				_InCycle = true;
				
				// Counter trace: cycles 1 to 4 get false and cycle 5 gets true. Cycles 6 to 24 get
				// false, then cycle 25 wraps the counter back to 5 and gets true, so cycles 5, 25,
				// 45 and so on request error documentation.
				cycleCountAsASequence ++;

				// here controls the sequence : how many normal seqeunce followed by an abnomal sequence

				if (cycleCountAsASequence == 25)
				{
					cycleCountAsASequence = 5;
				}

				if (cycleCountAsASequence == 5)
				{
					SetReadSettingWithErrorDoc(true);
				}
				else
				{
					SetReadSettingWithErrorDoc(false);
				}

				TriggerStartReadingRequest();
			}
		}

		private int cycleCountAsASequence = 0;

		private void SetReadSettingWithErrorDoc(bool addErrorDoc)
		{
			ErrorDocRequired = addErrorDoc;
		}
	}

	#region CyclicRead

	/// <summary>
	/// Repeats reads on a timer. Settings must be assigned before Run, because PerformRunActions
	/// and DetermineCycleTime read it without a null check.
	/// </summary>
	public class CyclicCurveReadingStrategy : CurveReadingStrategy
	{
		protected DorsaLix.BO.Common.SubscriptionResultDispatcher _SubscriptionDispatcher;
		protected PrireLin.DataTypes.EC.Implementations.BoParameterIdSet _CustomParameters;
		protected PrireLin.BaseLib.CALTEZO.Ports.ITimerProvider _TimerProvider;
		protected System.Timers.Timer _CycleTimer;
		protected PrireLin.DataTypes.EC.Implementations.BoCyclicReadSettings _Settings;

		// for the conditional cyclic reading
		protected ConditionResult _LastConditionResult = ConditionResult.Indeterminate;
		/// <summary>
		/// The evaluator and monitor exist only from a Run with conditional reading enabled until
		/// the next Stop.
		/// </summary>
		protected ExpressionNodeEvaluator _ConditionEvaluator;
		protected DorsaLix.BO.Common.ParametersSubscriptionMonitor _Monitor;

		public CyclicCurveReadingStrategy(SubscriptionResultDispatcher subscriptionDispatcher,
			PrireLin.DataTypes.EC.Implementations.BoParameterIdSet customParameters,
			PrireLin.BaseLib.CALTEZO.Ports.ITimerProvider timerProvider)
		{
			_SubscriptionDispatcher = subscriptionDispatcher;
			_CustomParameters = customParameters;
			_TimerProvider = timerProvider;	
			_CycleTimer = new System.Timers.Timer();
		}

		public PrireLin.DataTypes.EC.Implementations.BoCyclicReadSettings Settings
		{
			get { return _Settings; }
			set { _Settings = value; }
		}

		/// <summary>
		/// Detaches the handler if Stop did not already release the monitor.
		/// </summary>
		~CyclicCurveReadingStrategy()
		{
			if (_Monitor != null)
			{
				_Monitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleParameterChanged);
			}
		}

		/// <summary>
		/// Adds the elapsed handler on every Run and PerformStopActions removes it, so Run and Stop
		/// are expected to alternate.
		/// </summary>
		protected override void PerformRunActions()
		{
			_CycleTimer.Elapsed +=new System.Timers.ElapsedEventHandler(this.HandleCycleTimerElapsed);

			if (_Settings.ConditionalEnabled == true)
			{
				_Monitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher, _CustomParameters.ParameterIds);
				_ConditionEvaluator = new ExpressionNodeEvaluator(_Monitor);
				
				SubscribeConditionParameters(_Monitor, _Settings.Condition);
				_Monitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleParameterChanged);
				// This initial result selects the cycle time used by the NextCycle call below.
				_LastConditionResult = this.EvaluateCondition();
			}

			NextCycle();
		}

		protected override void PerformStopActions()
		{
			// monitor
			if (_Monitor != null)
			{
				_Monitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleParameterChanged);
				_Monitor.RemoveAllParameters();
				_ConditionEvaluator = null;
				_Monitor = null;
			}

			// cycle timer
			_CycleTimer.Elapsed -= new System.Timers.ElapsedEventHandler(this.HandleCycleTimerElapsed);
			if (_CycleTimer.Enabled == true)
			{
				_CycleTimer.Stop();
			}
		}
		/// <summary>
		/// The timer is one-shot, so Enabled is false if it already fired while the cycle was
		/// running; in that case the next cycle starts here instead of waiting.
		/// </summary>
		protected override void PerformFinishActions()
		{
			if (_CycleTimer.Enabled == false && _State == CurveReadingStrategyState.Running)
			{
				NextCycle();
			}
		}

		protected void SubscribeConditionParameters(ParametersSubscriptionMonitor monitor, PrireLin.DataTypes.EC.Implementations.BoExpression condition)
		{
			DbC.RequireParameterNotNull(this, monitor);
			DbC.RequireParameterNotNull(this, condition);

			SubscribeConditionParametersRecursively(monitor, condition.Root);
		}

		/// <summary>
		/// Walks the expression tree and subscribes every parameter leaf. Logical nodes recurse
		/// into all their operands and relational nodes into both sides; any other node kind adds
		/// nothing.
		/// </summary>
		protected void SubscribeConditionParametersRecursively(ParametersSubscriptionMonitor monitor, PrireLin.DataTypes.EC.Implementations.BoExpressionNode condNode)
		{
			if (condNode is PrireLin.DataTypes.EC.Implementations.BoExpressionParameter)
			{
				PrireLin.DataTypes.EC.Implementations.BoExpressionParameter exprParam = condNode as PrireLin.DataTypes.EC.Implementations.BoExpressionParameter;

				monitor.AddParameter(exprParam.UniqueId);
			}
			else if (condNode is PrireLin.DataTypes.EC.Implementations.BoExpressionLogical)
			{
				PrireLin.DataTypes.EC.Implementations.BoExpressionLogical exprLogical = condNode as PrireLin.DataTypes.EC.Implementations.BoExpressionLogical;
				foreach(PrireLin.DataTypes.EC.Implementations.BoExpressionNode node in exprLogical.Operands)
				{
					SubscribeConditionParametersRecursively(monitor, node);
				}
			}
			else if (condNode is PrireLin.DataTypes.EC.Implementations.BoExpressionRelational)
			{
				PrireLin.DataTypes.EC.Implementations.BoExpressionRelational exprRelational = condNode as PrireLin.DataTypes.EC.Implementations.BoExpressionRelational;
				SubscribeConditionParametersRecursively(monitor, exprRelational.Operand1);
				SubscribeConditionParametersRecursively(monitor, exprRelational.Operand2);
			}
		}

		/// <summary>
		/// Example with CycleTime 1000 and ConditionalCycleTime 200: this returns 200 only while
		/// conditional reading is on and the last result was True. A False or Indeterminate result
		/// keeps 1000.
		/// </summary>
		protected uint DetermineCycleTime()
		{
			uint cycleTime = _Settings.CycleTime;

			if (_Settings.ConditionalEnabled==true && _LastConditionResult == ConditionResult.True)
			{
				cycleTime = _Settings.ConditionalCycleTime;
			}
			return cycleTime;
		}
		protected void NextCycle()
		{
			// A new System.Timers.Timer has an Interval of 100, so on the first call lastInterval
			// is 100 and a read starts immediately.
			uint lastInterval = (uint)_CycleTimer.Interval;

			uint intervalTime = this.DetermineCycleTime();
			// UInt32.MaxValue schedules nothing and starts no read.
			if (intervalTime == UInt32.MaxValue)
			{
				return;
			}
			
			// A cycle time of zero leaves the timer unchanged, so this call schedules no later
			// elapse.
			if (intervalTime != 0)
			{
				_CycleTimer.Interval = intervalTime;
				_CycleTimer.Enabled = true;
				_CycleTimer.AutoReset = false;
				_CycleTimer.Start();
			}

			// A read starts only when the interval is unchanged or still the initial 100. Trace:
			// running at 1000, the condition turns true and NextCycle gets 200; the timer restarts
			// at 200 but no read starts now. On the next elapse 200 equals 200, so the read
			// starts.
			if (lastInterval == 100 ||lastInterval == intervalTime)
			{
				StartReadCycle();
			}
		}

		/// <summary>
		/// Runs on a timer thread. If a cycle is still running it does nothing and
		/// PerformFinishActions continues later; otherwise it hands the work to
		/// SyncWithCodiaThread. Exceptions are logged and not rethrown.
		/// </summary>
		protected virtual void HandleCycleTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			Log.Notice(this, "MethodEnter: HandleCycleTimerElapsed");
			try
			{
				if (_InCycle == false)
				{
					_TimerProvider.SyncWithCodiaThread(new PrireLin.BaseLib.CALTEZO.Ports.SyncWithCodiaThreadHandler(this.HandleKickNextCycle));
				}
				LogTrace.Method.TerminateNormally(this, "HandleCycleTimerElapsed");
			}
			catch(Exception error)
			{
				Trace.CatchedException(this, error);
				LogTrace.Method.TerminateAbnormal(this, "HandleCycleTimerElapsed", error.Message);
			}
		}

		protected virtual void HandleKickNextCycle()
		{
			Log.Notice(this, "MethodEnter: HandleKickNextCycle");
			try
			{
				NextCycle();
				LogTrace.Method.TerminateNormally(this, "HandleKickNextCycle");
			}
			catch(Exception error)
			{
				Trace.CatchedException(this, error);
				LogTrace.Method.TerminateAbnormal(this, "HandleKickNextCycle", error.Message);
			}
		}

		protected virtual void HandleParameterChanged(string paramId, CoDIA.BasicDataTypes.CoDIAValue value, string unit)
		{
			Log.Notice(this, "MethodEnter: HandleParameterChanged paramId: " + paramId);
			try
			{
				if (_Settings.ConditionalEnabled == false)
				{
					LogTrace.Method.TerminateNormally(this, "HandleParameterChanged");
					return; // param is not supposed to be monitored, e.g. param removed
				}
				// determine new condition result
				ConditionResult newCondResult = this.EvaluateCondition();
				if (newCondResult == ConditionResult.Indeterminate)
				{
					LogTrace.Method.TerminateNormally(this, "HandleParameterChanged");
					return;	// can't determine a new result, ignore all
				}
				if (newCondResult != _LastConditionResult)
				{
					// True only when the result crosses into or out of True. For example,
					// Indeterminate to False only records the new result, while False to True
					// switches the cycle time.
					bool conditionToUpdateCycleTime = (newCondResult == ConditionResult.True) != (_LastConditionResult == ConditionResult.True);

					_LastConditionResult = newCondResult;
					if (conditionToUpdateCycleTime == true)
					{
						// we have to update the cycle time
						_CycleTimer.Stop();	// stop current timer
						// start new one
						if (_InCycle == false)
						{
							// While a cycle is running, the stopped timer makes
							// PerformFinishActions call NextCycle when that cycle ends.
							this.NextCycle();
						}
					}
				}
				LogTrace.Method.TerminateNormally(this, "HandleParameterChanged");
			}
			catch(Exception error)
			{
				Trace.CatchedException(this, error);
				LogTrace.Method.TerminateAbnormal(this, "HandleParameterChanged", error.Message);
			}
		}

		protected virtual ConditionResult EvaluateCondition()
		{
			CoDIA.BasicDataTypes.CoDIAValue val = _ConditionEvaluator.EvaluateExpression(_Settings.Condition);

			// A null or non-boolean evaluation result counts as Indeterminate, which
			// HandleParameterChanged ignores.
			if (val == null || !(val is CoDIA.BasicDataTypes.BooleanValue))
			{
				// something wrong
				return ConditionResult.Indeterminate;
			}

			if (((CoDIA.BasicDataTypes.BooleanValue)val).Value == false)
			{
				return ConditionResult.False;
			}
			else
			{
				return ConditionResult.True;
			}
		}
	}

	#endregion

	#region OneShotRead

	/// <summary>
	/// Run requests exactly one cycle; the base finish hook does nothing, so no further cycle
	/// follows.
	/// </summary>
	public class OneShotCurveReadingStrategy : CurveReadingStrategy
	{
		public OneShotCurveReadingStrategy()
		{
		}

		protected override void PerformRunActions()
		{
			StartReadCycle();
		}
	}

	#endregion

}
