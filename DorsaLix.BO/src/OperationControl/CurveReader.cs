using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.ResultTypes;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.BaseLib.CALTEZO.UserInteraction;
using DorsaLix.BO.Calculation;
using DorsaLix.BO.Common;
using DorsaLix.BO.CurveDataServices;
using DorsaLix.BO.CurveTransmitting;
using DorsaLix.BO.DescriptionServices;
using CoDIA.BasicDataTypes;


namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// Defines methods/functions for calling the Envelope Curve operations.
	/// A connection to an external device is required before beginning using this class.
	/// </summary>
	public class CurveReader : ICurveReader, IDisposable
	{
		/// <summary>
		/// Defines the override value for the lower manual range limitation in [m] unit.
		/// </summary>
		public const float ReadRangeLowerOverride = -3;


		// Events
		#region ICurveReader.SequenceStartedHandler

		private SequenceStartedHandler _SequenceStarted;
		
		public event SequenceStartedHandler SequenceStarted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_SequenceStarted += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_SequenceStarted -= value;}
		}
		#endregion


		#region ICurveReader.SequenceEndedHandler

		private SequenceEndedHandler _SequenceEnded;
	
		public event SequenceEndedHandler SequenceEnded
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_SequenceEnded += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_SequenceEnded -= value;}
		}
		#endregion


		#region ICurveReader.CycleStartedHandler

		private CycleStartedHandler _CycleStarted;
		
		public event CycleStartedHandler CycleStarted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_CycleStarted += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_CycleStarted -= value;}
		}
		#endregion


		#region ICurveReader.CycleCompletedHandler

		private CycleCompletedHandler _CycleCompleted;
		
		public event CycleCompletedHandler CycleCompleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_CycleCompleted += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_CycleCompleted -= value;}
		}
		#endregion


		#region ICurveReader.CycleStateChangedHandler

		private CycleStateChangedHandler _CycleStateChanged;
		
		public event CycleStateChangedHandler CycleStateChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_CycleStateChanged += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_CycleStateChanged -= value;}
		}
		#endregion


		#region ICurveReader.CommEnabledChangedHandler

		private CommEnabledChangedHandler _CommEnabledChanged;
		
		public event CommEnabledChangedHandler CommEnabledChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_CommEnabledChanged += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_CommEnabledChanged -= value;}
		}
		#endregion


		#region ICurveReader.ReadingAvailableChangedHandler

		private ReadingAvailableChangedHandler _ReadingAvailableChanged;
		
		public event ReadingAvailableChangedHandler ReadingAvailableChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_ReadingAvailableChanged += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_ReadingAvailableChanged -= value;}
		}
		#endregion


		#region ICurveReader.WritingAvailableChangedHandler

		private WritingAvailableChangedHandler _WritingAvailableChanged;
		
		public event WritingAvailableChangedHandler WritingAvailableChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_WritingAvailableChanged += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_WritingAvailableChanged -= value;}
		}
		#endregion


		#region ICurveReader.AppendSeqRecordFinishedHandler

		private AppendSeqRecordFinishedHandler _AppendSeqRecordFinished;
		
		public event AppendSeqRecordFinishedHandler AppendSeqRecordFinished
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {_AppendSeqRecordFinished += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {_AppendSeqRecordFinished -= value;}
		}
		#endregion


		#region Construction

		/// <summary>
		/// Constructor.  Initializes all member variables.
		/// </summary>
		/// <param name="manager">Defines the function execution manager.</param>
		/// <param name="xmitControl">Defines the transmission control to be used.</param>
		/// <param name="descModel">Defines the DescriptionModel to be used.</param>
		/// <param name="persistenceControl">Defines the PersistenceControl to be used.</param>
		/// <param name="settingsManager">Defines the settings manager to be used.</param>
		/// <param name="calcManager">Defines the calculation manager to be used.</param>
		/// <param name="subscriptionDispatcher">Defines the subscription dispatcher to be used.</param>
		/// <param name="incidentReporting">Defines the incident reporting to be used.</param>
		public CurveReader(FunctionExecutionManager manager, TransmissionControl xmitControl, DescriptionModel descModel, PersistenceControl persistenceControl, SettingsManager settingsManager, CalculationManager calcManager, SubscriptionResultDispatcher subscriptionDispatcher, PersistenceProvider persistenceProvider, IIncidentReporting incidentReporting, ITimerProvider timerProvider)
		{
			Log.Notice(this, "MethodEnter: CurveReader");
			
			// Remember parameters
			_FuncExeManager = manager;
			_TransmissionControl = xmitControl;
			_DescriptionModel = descModel;
			_PersistenceControl = persistenceControl;
			_SettingsManager = settingsManager;
			_CalculationManager = calcManager;
			_SubscriptionDispatcher = subscriptionDispatcher;
			_PersistenceProvider = persistenceProvider;
			_IncidentReporting = incidentReporting;
			_TimerProvider = timerProvider;

			// Initialize state
			_SequenceState = CurveSequenceState.Inactive;
			_SequenceMode = CurveSequenceMode.OneShotSeqRead;

			// Request notifications
			_SettingsManager.ReadRangeChanged += new SettingsManager.ReadRangeChangedHandler(HandleReadRangeChanged);

			LogTrace.Method.TerminateNormally(this, "CurveReader");
		}
		#endregion


		#region Destruction

		~CurveReader ()
		{
			Log.Notice(this, "MethodEnter: ~CurveReader");
			Dispose(false);
		}
		#endregion


		#region Dispose

		public void Dispose ()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion


		#region Dispose(disposing)

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		/// <param name="disposing">Defines if the object is disposed by the user, or by the garbage collector.</param>
		protected virtual void Dispose (bool disposing)
		{
			LogTrace.Method.Disposing(this);

			if (disposing)
			{
				// Release all references and dispose if necessary
				if (_Strategy != null)
				{
					_Strategy.StartReadingRequested -= new CurveReadingStrategy.StartReadingRequestedHandler(HandleStartCycleRequested);
					_Strategy = null;
				}
				if (_SettingsManager != null)
				{
					_SettingsManager.ReadRangeChanged -= new SettingsManager.ReadRangeChangedHandler(HandleReadRangeChanged);
				}
				_SequenceSettings = null;
				_Job	= null;
				_JobState = null;
				_FuncExeManager	= null;
				_TransmissionControl = null;
				_PersistenceControl	= null;
				_SettingsManager = null;
				_DescriptionModel = null;
				_CalculationManager	= null;
				_SubscriptionDispatcher = null;
				_TimerProvider = null;
			}
		}
		#endregion

		

		#region ICurveReader.Activate()
		
		/// <summary>
		/// This method activates the CurveReader. Since this is not allowed the call is simply ignored.
		/// </summary>
		/// <see cref="ICurveReader.Activate"/>
		public void Activate ()
		{
			Log.Notice(this, "MethodEnter: Activate");

			try
			{
				LogTrace.Method.TerminateNormally(this, "Activate");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Activate", e.Message, null);
				throw;
			}
		}
		#endregion


		#region ICurveReader.Deactivate()
		
		/// <summary>
		/// Deactivates the CurveReader.
		/// </summary>
		/// <see cref="ICurveReader.Deactivate"/>
		public void Deactivate ()
		{
			Log.Notice(this, "MethodEnter: Deactivate");

			try
			{
				CancelSequence();
				LogTrace.Method.TerminateNormally(this, "Deactivate");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Deactivate", e.Message, null);
				throw;
			}
		}
		#endregion


		#region CommEnabled

		public bool CommEnabled
		{
			get
			{
				return _CommEnabled;
			}
		}

		/// <summary>
		/// Sets the communication enabled flag.
		/// </summary>
		/// <param name="commEnabled">Defines whether communication is enabled.</param>
		public void SetCommEnabled (bool commEnabled)
		{
			Log.Notice(this, "MethodEnter: SetCommEnabled " + commEnabled);

			try
			{
				// Check whether anything changed
				if (commEnabled == _CommEnabled)
				{
				    Log.Debug(this, "State not changed");
					LogTrace.Method.TerminateNormally(this, "SetCommEnabled");
					return;
				}

				_CommEnabled = commEnabled;

				// Indicate event
				if (_CommEnabledChanged != null)
				{
				    _CommEnabledChanged (commEnabled);
				}
				
				UpdateReadingAvailable();
				UpdateWritingAvailable();
				
				LogTrace.Method.TerminateNormally(this, "SetCommEnabled");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "SetCommEnabled", e.Message, null);
				throw;
			}
		}
		#endregion


		#region ReadingAvailable
		
		public bool ReadingAvailable
		{
			get
			{
				return _ReadingAvailable;
			}
		}
		#endregion


		#region WritingAvailable
		
		public bool WritingAvailable
		{
			get
			{
				return _WritingAvailable;
			}
		}
		#endregion


		#region SequenceState
		
		public CurveSequenceState SequenceState
		{
			get
			{
				return _SequenceState;
			}
		}
		#endregion


		#region SequenceMode
		
		public CurveSequenceMode SequenceMode
		{
			get
			{
				// Check sequence state
				if (_SequenceState == CurveSequenceState.Inactive)
				{
					throw new CoDIAException("Curve sequence not active.");
				}

				return _SequenceMode;
			}
		}
		#endregion


		#region StartOneShotReadSequence()

		public void StartOneShotReadSequence ()
		{
			Log.Notice(this, "MethodEnter: StartOneShotReadSequence");

			try
			{
				// Check whether reading is available
				if (!ReadingAvailable)
				{
					Log.Error(this, "Reading not available");
					throw new CoDIAException("Curve reading is currently not available.");
				}

				// Build request
				BoParameterIdSet customParameters = _SettingsManager.CustomParameters;
				SequenceSettings settings = new SequenceSettings();
				settings._ReadSettings = _SettingsManager.ReadSettings;
				settings._ParameterIds = GetAllParametersToRead(customParameters, settings);
				settings._CustomParameterIds = new ArrayList(customParameters.ParameterIds);

				// apply ReadRangeOverride and clears it.
				if (_SettingsManager.ReadRangeOverrideActive)
				{
					// The override only lowers the limit: a configured lower limit already at or
					// below -3 m is kept. The comparison is against the raw configured value
					// before any unit conversion, so with a non-meter XUnit the check and the
					// assigned value are in different units.
					if (settings._ReadSettings.ReadRangeLower > ReadRangeLowerOverride)
					{
						// Worked example: with XUnit in meters the lower limit becomes -3; the
						// helper converts -3 m into the configured unit so the job later converts
						// it back to meters.
						settings._ReadSettings.ReadRangeLower = Helper.ConvertDistanceFromMeter(ReadRangeLowerOverride, settings._ReadSettings.XUnit);
					}

					// The override is one-shot: clearing it here means only the next sequence
					// started after it was set gets the widened range.
					_SettingsManager.ReadRangeOverrideActive = false;
				}

				// Start sequence
				StartSequence(CurveSequenceMode.OneShotSeqRead, settings, new OneShotCurveReadingStrategy());
				
				LogTrace.Method.TerminateNormally(this, "StartOneShotReadSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "StartOneShotReadSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region StartCyclicSequence()

		public void StartCyclicReadSequence ()
		{
			Log.Notice(this, "MethodEnter: StartCyclicReadSequence");

			try
			{
				// Check whether reading is available
				if (!ReadingAvailable)
				{
					Log.Error(this, "Reading not available");
					throw new CoDIAException("Curve reading is currently not available.");
				}

				// Build request
				BoParameterIdSet customParameters = _SettingsManager.CustomParameters;
				SequenceSettings settings = new SequenceSettings();
				settings._ReadSettings = _SettingsManager.ReadSettings;
				settings._ParameterIds = GetAllParametersToRead(customParameters, settings);
				settings._CustomParameterIds = new ArrayList(customParameters.ParameterIds);

				// apply ReadRangeOverride and clears it.
				if (_SettingsManager.ReadRangeOverrideActive)
				{
					if (settings._ReadSettings.ReadRangeLower > ReadRangeLowerOverride)
					{
						settings._ReadSettings.ReadRangeLower = Helper.ConvertDistanceFromMeter(ReadRangeLowerOverride, settings._ReadSettings.XUnit);
					}

					_SettingsManager.ReadRangeOverrideActive = false;
				}

				// Start sequence
				CyclicCurveReadingStrategy strategy = new CyclicCurveReadingStrategy(_SubscriptionDispatcher, customParameters, _TimerProvider);
				strategy.Settings = _SettingsManager.CyclicReadSettings;
				StartSequence(CurveSequenceMode.CyclicSeqRead, settings, strategy);
				
				LogTrace.Method.TerminateNormally(this, "StartCyclicReadSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "StartCyclicReadSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region StartSpecialReadSequence()

		public void StartSpecialReadSequence (uint seqNumber, string curveId)
		{
			Log.Notice(this, string.Format("MethodEnter: StartSpecialReadSequence, seqNumber:{0}, curveId:{1}", seqNumber, curveId));

			try
			{
				// Check whether reading is available
				if (!ReadingAvailable)
				{
					Log.Error(this, "Reading not available");
					throw new CoDIAException("Curve reading is currently not available.");
				}

				// Build request
				SequenceSettings settings = new SequenceSettings();
				settings._ReadSettings = _SettingsManager.ReadSettings;
				settings._SpecialCurveId = curveId;
				settings._SeqNumberForSpecial = seqNumber;
				// A sequence number of 0 means the special curve is not tied to an existing
				// record, so the full parameter set is read as for a normal record; otherwise only
				// the standard parameters are read.
				if (seqNumber == 0)
				{
					BoParameterIdSet customParameters = _SettingsManager.CustomParameters;
					settings._ParameterIds = GetAllParametersToRead(customParameters, settings);
					settings._CustomParameterIds = new ArrayList(customParameters.ParameterIds);
				}
				else
				{
					// spezial and record based curve doesn't need any parameter.
					settings._ParameterIds = GetAllParametersToRead(new BoParameterIdSet(), settings);
				}
				
				// Start sequence
				StartSequence(CurveSequenceMode.OneShotSpecialRead, settings, new OneShotCurveReadingStrategy());
				
				LogTrace.Method.TerminateNormally(this, "StartSpecialReadSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "StartSpecialReadSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region StartSpecialWriteSequence()

		public void StartSpecialWriteSequence (string curveId)
		{
			Log.Notice(this, "MethodEnter: StartSpecialWriteSequence");

			try
			{
				// Check whether writing is available
				if (!WritingAvailable)
				{
					Log.Error(this, "Writing not available");
					throw new CoDIAException("Curve writing is currently not available.");
				}

				// Build request
				SequenceSettings settings = new SequenceSettings();
				settings._SpecialCurveId = curveId;
				
				// Start sequence
				StartSequence(CurveSequenceMode.OneShotSpecialWrite, settings, new OneShotCurveReadingStrategy());
				
				LogTrace.Method.TerminateNormally(this, "StartSpecialWriteSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "StartSpecialWriteSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region CancelSequence()

		public void CancelSequence ()
		{
			Log.Notice(this, "MethodEnter: CancelSequence");

			try
			{
				EndSequence(true, true);
				LogTrace.Method.TerminateNormally(this, "CancelSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CancelSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region StartSequence (sequenceMode, settings, strategy)

		/// <summary>
		/// Starts a new sequence.
		/// </summary>
		/// <param name="sequenceMode">Defines the sequence mode to use.</param>
		/// <param name="settings">Defines the sequence settings to use.</param>
		/// <param name="strategy">Defines the curve reading strategy to use.</param>
		protected virtual void StartSequence (CurveSequenceMode sequenceMode, SequenceSettings settings, CurveReadingStrategy strategy)
		{
			Log.Notice(this, "MethodEnter: StartSequence, sequenceMode: " + sequenceMode);

			// Tracks whether the state already left Inactive, so a failure before that point does
			// not try to end a sequence that never began.
			bool sequenceStarted = false;
			// Set once SequenceStarted has fired; only from then on does a failure also raise
			// SequenceEnded, keeping started and ended events paired.
			bool notify = false;

			try
			{
				// Check state
				if (_SequenceState != CurveSequenceState.Inactive)
				{
					Log.Error(this, "Sequence already started");
					throw new CoDIAException("Sequence has already been started.");
				}

				// We are now starting the sequence
				sequenceStarted = true;
				// Leaving Inactive before anything else makes ReadingAvailable and
				// WritingAvailable drop to false, which blocks a second start while this one is
				// being set up.
				_SequenceState = CurveSequenceState.Idle;
				UpdateReadingAvailable();
				UpdateWritingAvailable();

				// Remember sequence settings
				_SequenceMode = sequenceMode;
				_SequenceSettings = settings;

				// Start accordingly
				_Strategy = strategy;
				// The handler must be attached before Run, because the strategy may request the
				// first cycle from inside Run.
				_Strategy.StartReadingRequested += new CurveReadingStrategy.StartReadingRequestedHandler(HandleStartCycleRequested);
				if (_SequenceStarted != null)
				{
				    Log.Debug(this, "Indicating sequence started");
					_SequenceStarted();
				}
				
				// We are in the fire-and-forget phase now
				notify = true;

				// Special write?
				if (sequenceMode == CurveSequenceMode.OneShotSpecialWrite)
				{
					// We need to retrieve the special curve first
					_SequenceState = CurveSequenceState.Retrieving;
					Log.Debug(this, string.Format("Getting special record (id={0})", _SequenceSettings._SpecialCurveId));
					GetSpecialRecordJob.ContentRetrievedHandler retrievedCallback = new GetSpecialRecordJob.ContentRetrievedHandler(HandleSpecialRecordRetrieved);
					_PersistenceControl.ReadSpecialRecord(_SequenceSettings._SpecialCurveId, retrievedCallback, null);
					
					LogTrace.Method.TerminateNormally(this, "StartSequence");
					return;
				}

				// Start the cycle (prepare/call events)
				_Strategy.Run();
				
				LogTrace.Method.TerminateNormally(this, "StartSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				if (sequenceStarted)
				{
					EndSequence(false, notify);
				}
				LogTrace.Method.TerminateAbnormal(this, "StartSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region EndSequence (canceled, notify)

		/// <summary>
		/// Ends the current sequence.
		/// </summary>
		/// <param name="canceled">Defines whether the sequence is canceled manually.</param>
		/// <param name="notify">Defines whether to indicate the SequenceEnded event.</param>
		protected void EndSequence (bool canceled, bool notify)
		{
			Log.Notice(this, string.Format("MethodEnter: EndSequence, canceled={0}, notify={1}", canceled, notify));

			try
			{
				// Check state
				if (_SequenceState == CurveSequenceState.Inactive)
				{
					// Try to complete the current function execution - in case it should have been dangling around for some reason.
					CompleteFunction();
					Log.Warn(this, "Sequence not started");
					LogTrace.Method.TerminateNormally(this, "EndSequence");
					return;
				}

				// We're terminating the sequence, make sure the start cycle request is no longer propagated and the strategy is stopped
				_SequenceState = CurveSequenceState.Terminating;
				if (_Strategy != null)
				{
					_Strategy.Stop();
					_Strategy.StartReadingRequested -= new CurveReadingStrategy.StartReadingRequestedHandler(HandleStartCycleRequested);
					_Strategy = null;
				}
			
				// If there is no job, we're simply completing the sequence now (in case we were just starting a new cycle). Also, if the job has just finished, complete the sequence ending now.
				bool completeEndSequence = false;
				if (_Job == null)
				{
					completeEndSequence = true;
				}
				else
				{
					// Cancel the job, the state change will handle the completion of the end sequence
					_TransmissionControl.CancelJob(_Job);
					if (_SequenceState == CurveSequenceState.Terminating)
					{
						// When the job had already reached a final state before the cancel, no
						// further state change will arrive, so the ending has to be completed
						// here.
						switch (_Job.State)
						{
							case CurveJobState.Complete:
							case CurveJobState.Error:
							case CurveJobState.Canceled:
								completeEndSequence = true;
								break;
						}
					}
				}
				if (completeEndSequence)
				{
					CompleteEndSequence(notify);
				}

				// Try to complete the current function execution - in case the sequence for some reason has not been ended gracefully
				CompleteFunction();

				LogTrace.Method.TerminateNormally(this, "EndSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "EndSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region CompleteEndSequence()

		/// <summary>
		/// Completes the ending of a sequence.
		/// </summary>
		/// <param name="notify">Defines whether to indicate the SequenceEnded event.</param>
		protected virtual void CompleteEndSequence (bool notify)
		{
			Log.Notice(this, "MethodEnter: CompleteEndSequence");

			try
			{
				// Check state
				if (_SequenceState != CurveSequenceState.Terminating)
				{
					Log.Warn(this, "Sequence not terminating");
					LogTrace.Method.TerminateNormally(this, "CompleteEndSequence");
					return;
				}

				// End accordingly
				_SequenceState = CurveSequenceState.Inactive;
				// The mode is captured before the availability updates, because their change
				// handlers may start a new sequence and overwrite it.
				CurveSequenceMode sequenceMode = _SequenceMode;
				UpdateReadingAvailable();
				UpdateWritingAvailable();

				// Indicate end
				if (notify)
				{
					if (_SequenceEnded != null)
					{
				        Log.Debug(this, "Indicating sequence ended");
						_SequenceEnded(sequenceMode);
					}
				}

				LogTrace.Method.TerminateNormally(this, "CompleteEndSequence");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CompleteEndSequence", e.Message, null);
				throw;
			}
		}
		#endregion


		#region HandleSpecialRecordRetrieved()

		/// <summary>
		/// Handles the retrieval of the special record.
		/// </summary>
		/// <param name="job">Holds the Job whose completion caused this event.</param>
		/// <param name="curveId">Returns the unique ID of the requested curve.</param>
		/// <param name="error">Returns the error if the function failed, or null.</param>
		/// <param name="record">Returns the retrieved record if the function was successful, or null.</param>
		protected virtual void HandleSpecialRecordRetrieved (GetSpecialRecordJob job, string curveId, Exception error, BoRecord record)
		{
			string errorString = (error == null) ? "-none-" : error.Message;
			Log.Notice(this, string.Format("MethodEnter: HandleSpecialRecordRetrieved, curveId:{0}, error:{1}", curveId, errorString));

			try
			{
				// Make sure we are still retrieving (could have changed, eg. due to canceled)
				if (_SequenceState != CurveSequenceState.Retrieving)
				{
					Log.Debug(this, "Not retrieving");
					LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordRetrieved");
					return;
				}

				// Fetch the curve from the record
				ContinueOnSpecialRecordRead(error, record);

				LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordRetrieved");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordRetrieved", e.Message, null);
			}
		}
		#endregion


		#region ContinueOnSpecialRecordRead (error, record)

		protected virtual void ContinueOnSpecialRecordRead (Exception error, BoRecord record)
		{
			Log.Notice(this, "MethodEnter: ContinueOnSpecialRecordRead", error);

			try
			{
				// Check for error
				if (error != null)
				{
					throw error;
				}

				// Fetch the curve from the record
				_SequenceSettings._SpecialCurve = null;
				// Only the first curve of the record is used as the special curve to write; an
				// empty record is treated as an error.
				foreach (BoCurve curve in record.Curves.Values)
				{
					_SequenceSettings._SpecialCurve = curve;
					break;
				}
				if (_SequenceSettings._SpecialCurve == null)
				{
					Log.Error(this, "Record does not contain curves");
					throw new CoDIAException("Record does not contain curves.");
				}

				// OK, start now
				_SequenceState = CurveSequenceState.Idle;
				_Strategy.Run();
				
				LogTrace.Method.TerminateNormally(this, "ContinueOnSpecialRecordRead");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				// A retrieval failure happens before any write job exists, so a started and a
				// failed completed cycle are reported to keep listeners' cycle events balanced
				// before the sequence ends.
				FakeFailedWriteCycle(e);
				// Exceptions are not rethrown here because this runs from an asynchronous
				// persistence callback.
				EndSequence(false, true);
				
				LogTrace.Method.TerminateAbnormal(this, "ContinueOnSpecialRecordRead", e.Message, null);
			}
		}
		#endregion


		#region FakeFailedWriteCycle (error)

		protected virtual void FakeFailedWriteCycle (Exception error)
		{
			Log.Notice(this, "MethodEnter: FakeFailedWriteCycle");

			try
			{
				// Indicate starting
				if (_CycleStarted != null)
				{
				    Log.Debug(this, "Indicating cycle started");
					_CycleStarted();
				}

				// Indicate complete
				if (_CycleCompleted != null)
				{
					// Use an exception
					CoDIAException ex;
					if (error is CoDIAException)
					{
						// 'error' is already an CoDIAException 
						ex = error as CoDIAException;
					}
					else
					{
						// Create a new CoDIAException
						ex = new CoDIAException("Failed to write curve.", error);
					}

					// Build info and indicate event
					BoWriteCurvesCompletionInfo info = new BoWriteCurvesCompletionInfo(ex);
                    Log.Debug(this, "Indicating cycle completed");
					_CycleCompleted(info);
				}
				
				LogTrace.Method.TerminateNormally(this, "FakeFailedWriteCycle");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "FakeFailedWriteCycle", e.Message, null);
				throw;
			}
		}
		#endregion


		#region HandleStartCycleRequested()

		/// <summary>
		/// Indicates to start a curve transmission cycle.
		/// </summary>
		/// <param name="Strategy">Returns the curve reading strategy that requested the operation.</param>
		protected virtual void HandleStartCycleRequested (CurveReadingStrategy strategy)
		{
			Log.Notice(this, "MethodEnter: HandleStartCycleRequested");

			try
			{
				// Make sure we are not in the middle of a cycle
				if (_SequenceState != CurveSequenceState.Idle)
				{
					Log.Debug(this, "Sequence not idle");
					LogTrace.Method.TerminateNormally(this, "HandleStartCycleRequested");
					return;
				}

				_SequenceState = CurveSequenceState.Transmitting;				
				switch (_SequenceMode)
				{
					case CurveSequenceMode.OneShotSeqRead:
					case CurveSequenceMode.CyclicSeqRead:
					case CurveSequenceMode.OneShotSpecialRead:
					{
						StartReadCycle(strategy.ErrorDocRequired);
						break;
					}
					
					case CurveSequenceMode.OneShotSpecialWrite:
					{
						StartWriteCycle();
						break;
					}

				}
				
				LogTrace.Method.TerminateNormally(this, "HandleStartCycleRequested");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleStartCycleRequested", e.Message, null);
				throw;
			}
		}
		#endregion


		#region StartReadCycle()

		/// <summary>
		/// Starts a new read cycle.
		/// </summary>
		protected virtual void StartReadCycle (bool errorDocRequired)
		{
			Log.Notice(this, "MethodEnter: StartReadCycle");

			try
			{
				// Build job
				CurveReadJob job = new CurveReadJob();
				// The block only scopes the job-building locals; it always runs.
				if (true)
				{
					BoReadSettings readSettings = _SequenceSettings._ReadSettings;
					// Read range limits are stored in the configured unit; the job always receives
					// meters.
					job.ReadRangeLower = Helper.ConvertDistanceToMeter(readSettings.ReadRangeLower, readSettings.XUnit);
					job.ReadRangeUpper = Helper.ConvertDistanceToMeter(readSettings.ReadRangeUpper, readSettings.XUnit);
					job.Resolution = readSettings.Resolution;
					job.Uncompressed = readSettings.Uncompressed;
					
					if (_SequenceMode == CurveSequenceMode.OneShotSpecialRead)
					{
						// A special read fetches exactly the requested curve and ignores the curve
						// selection of the read settings.
						job.CurveIds = new string[] { _SequenceSettings._SpecialCurveId };
					}
					else
					{
						ArrayList idList = new ArrayList();
						foreach (BoReadSettingsCurve settingsCurve in readSettings.Curves)
						{
							if (settingsCurve._Selected)
							{
								idList.Add(settingsCurve._CurveId);
							}
						}
						job.CurveIds = (string[]) idList.ToArray(typeof(string));
				    }
 
				    job.ParameterIds = _SequenceSettings._ParameterIds;
				    job.ReadTankTraces = readSettings.TankTraces;
				    job.ReadTankTracePoints = readSettings.TankTracePoints;
				    job.ErrorDocReq = errorDocRequired;
				    job.StateChanged += new CurveJob.StateChangedHandler(HandleJobStateChanged);
				}

				// Indicate starting
				_Job = job;
				_JobState = new BoCurveCycleStateInfo(BoCurveCycleState.None);
				if (_CycleStarted != null)
				{
				    Log.Debug(this, "Indicating cycle started");
					_CycleStarted();
				}

				// Start job
				_TransmissionControl.RunJob(job);

				LogTrace.Method.TerminateNormally(this, "StartReadCycle");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "StartReadCycle", e.Message, null);
				throw;
			}
		}
		#endregion


		#region StartWriteCycle()

		/// <summary>
		/// Starts a new write cycle.
		/// </summary>
		protected virtual void StartWriteCycle ()
		{
			Log.Notice(this, "MethodEnter: StartWriteCycle");

			try
			{
				// Build job
				CurveWriteJob job = new CurveWriteJob();
				// The block only scopes the job-building locals; it always runs.
				if (true)
				{
					ArrayList curveList = new ArrayList();
					curveList.Add(_SequenceSettings._SpecialCurve);
					job.Curves = curveList;
					job.StateChanged += new CurveJob.StateChangedHandler(HandleJobStateChanged);
				}

				// Indicate starting
				_Job = job;
				_JobState = new BoCurveCycleStateInfo(BoCurveCycleState.None);
				if (_CycleStarted != null)
				{
				    Log.Debug(this, "Indicating cycle started");
					_CycleStarted();
				}

				// Start job
				_TransmissionControl.RunJob(job);

				LogTrace.Method.TerminateNormally(this, "StartWriteCycle");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "StartWriteCycle", e.Message, null);
				throw;
			}
		}
		#endregion


		#region ICurveReader.GetXmitState()
		
		/// <summary>Gets the curve cycle state information.</summary>
		/// <returns>Returns the current state.</returns>
		/// <see cref="ICurveReader.GetXmitState"/>
		public BoCurveCycleStateInfo GetXmitState ()
		{
			return _JobState;
		}
		#endregion

	#region HandleJobState()
		/// <summary>
		/// Handles a job state change.
		/// </summary>
		/// <param name="job">Defines the job that changed state.</param>
		protected virtual void HandleJobStateChanged (CurveJob job)
		{
			Log.Notice(this, "MethodEnter: HandleJobStateChanged");

			try
			{
				// Validate parameters
				DbC.RequireParameterNotNull(this, job);

				// Compare whether we are running the job
				if (job != _Job)
				{
					Log.Warn(this, "Job not running");
					LogTrace.Method.TerminateNormally(this, "HandleJobStateChanged");
					return;
				}

				// Fetch job state
				Log.Debug(this, string.Format("New job state (state={0})", job.State));
				BoCurveCycleStateInfo stateInfo;
				// Complete and Error both map to Completing; only Canceled maps to Canceling. Any
				// other state is rejected.
				switch (job.State)
				{
					case CurveJobState.Started:
						stateInfo = new BoCurveCycleStateInfo(BoCurveCycleState.Started);
						break;

					case CurveJobState.Enqueued:
						stateInfo = new BoCurveCycleEnqueuedInfo(job.InitialQueuePosition, job.CurrentQueuePosition);
						break;

					case CurveJobState.Executing:
					{
						uint bytesRead;
                        uint bytesWritten;
                        
                        job.GetProgress(out bytesRead, out bytesWritten);
						stateInfo = new BoCurveCycleExecutingInfo(bytesRead, bytesWritten);
						break;
					}
						
					case CurveJobState.Complete:
					case CurveJobState.Error:
					{
						stateInfo = new BoCurveCycleStateInfo(BoCurveCycleState.Completing);
						break;
					}

					case CurveJobState.Canceled:
					{
						stateInfo = new BoCurveCycleStateInfo(BoCurveCycleState.Canceling);
						break;
					}

					default:
						Log.Error(this, string.Format("Invalid job state (state={0})", job.State));
						throw new CoDIAException("Invalid job state.");
				}

				// The change info pairs the new state with the previous one, which is null for the
				// first change after a cycle completed.
				BoCurveCycleStateChangeInfo stateChangeInfo = new BoCurveCycleStateChangeInfo(stateInfo, _JobState);
				_JobState = stateInfo;
				if (_CycleStateChanged != null)
				{
				    Log.Debug(this, "Indicating cycle state changed");
					_CycleStateChanged(stateChangeInfo);
				}
				
				// If it is done, complete the cycle
				switch (job.State)
				{
					case CurveJobState.Complete:
					case CurveJobState.Error:
					case CurveJobState.Canceled:
					{
						Log.Debug(this, "Completing cycle");
						switch (_SequenceMode)
						{
							case CurveSequenceMode.OneShotSeqRead:
							case CurveSequenceMode.CyclicSeqRead:
							case CurveSequenceMode.OneShotSpecialRead:
							{
								CompleteReadCycle((CurveReadJob)job);
								break;
							}

							case CurveSequenceMode.OneShotSpecialWrite:
							{
								CompleteWriteCycle((CurveWriteJob)job);
								break;
							}
						}
						break;
					}
				}
				
				LogTrace.Method.TerminateNormally(this, "HandleJobStateChanged");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				// Exceptions are swallowed because this handler is called by the job and throwing
				// would propagate into the transmission layer.
				LogTrace.Method.TerminateAbnormal(this, "HandleJobStateChanged", e.Message, null);
			}
		}
		#endregion


		#region CompleteReadCycle (job)

		/// <summary>
		/// Completes a read curve cycle.
		/// </summary>
		/// <param name="job">Defines the job to take the results from.</param>
		protected virtual void CompleteReadCycle (CurveReadJob job)
		{
			Log.Notice(this, "MethodEnter: CompleteReadCycle");

			try
			{
				// set or clear curve incidents
				ArrayList clearIncidents = null;
				ArrayList occurredIncidents = null;
				
				// Incidents are cleared and set only for Complete or Error; a cancelled cycle
				// leaves existing incidents unchanged.
				if (job.State == CurveJobState.Complete ||
					job.State == CurveJobState.Error)
				{
					// gather clear candidates
					clearIncidents = _IncidentReporting.FindIncidents(new BoIncidentKind[] { BoIncidentKind.CurveReadSequence,
																							 BoIncidentKind.CurveReadGlobalJob,
																							 BoIncidentKind.CurveWriteSpecial,
																							 BoIncidentKind.CurveWriteGlobal });
					// set incident(s)?
					if (job.State == CurveJobState.Error)
					{
						occurredIncidents = new ArrayList();
						BoIncident incident = new BoIncident( BoIncidentSeverity.Error, BoIncidentKind.CurveReadSequence);
						incident.Error = job.Error;
						occurredIncidents.Add(incident);
					}
					else
					{
						# region Build Incidents per Challange 5C5
						// One incident is raised per curve that came back with a non-success
						// error, tagged with the curve ID.
						foreach (BoCurve curve in job.Curves)
						{
							if (! curve.Error.IsSuccess())
							{
								if (occurredIncidents == null)
								{
									occurredIncidents = new ArrayList();
								}
								BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.CurveReadGlobalJob);
								incident.Error = curve.Error;
								incident.AddArgument("CurveId", curve.UniqueId);
								occurredIncidents.Add(incident);
							}
						}
						# endregion
					}
				}

				// Adjust curve incidents?
				if ((occurredIncidents != null) || (clearIncidents != null))
				{
					_IncidentReporting.ChangeIncidents(occurredIncidents, clearIncidents);
				}

				// Complete job - fetch record
				uint seqNumber = 0;
				bool seqCreated = false;
				string[] allGlobalCurveIds = null;
				string[] copiedGlobalCurveIds = null;
				Exception buildRecordError = null;
				// Records are built only for a completed job; a failure while building is reported
				// through the completion info instead of aborting the cycle.
				if (job.State == CurveJobState.Complete)
				{
					try
					{
						// Build the complete record
						BuildRecord(job, out seqNumber, out seqCreated, out allGlobalCurveIds, out copiedGlobalCurveIds);
					}
					catch (Exception e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, "Failed to build record", e);
						buildRecordError = e;
					}
				}

				// Indicate end before making the scratch set directly after completing the job
				if (_CycleCompleted != null)
				{
					// Build completion info
					BoReadCurvesCompletionInfo completionInfo;
					if (job.State == CurveJobState.Complete)
					{
						if (buildRecordError == null)
						{
							// The third argument is the inverse of seqCreated: a record is either
							// newly appended or an existing one was updated.
							completionInfo = new BoReadCurvesCompletionInfo(seqNumber, seqCreated, !seqCreated, allGlobalCurveIds, copiedGlobalCurveIds);
						}
						else
						{
							if (buildRecordError is CoDIAException)
							{
								completionInfo = new BoReadCurvesCompletionInfo((CoDIAException) buildRecordError);
							}
							else
							{
								completionInfo = new BoReadCurvesCompletionInfo(new CoDIAException("Failed to build record.", buildRecordError));
							}
						}
					}
					else if (job.State == CurveJobState.Error)
					{
						completionInfo = new BoReadCurvesCompletionInfo(job.Error);
					}
					else
					{
						completionInfo = new BoReadCurvesCompletionInfo();
						completionInfo.Canceled = true;
					}

					// Indicate event
	                Log.Debug(this, "Indicating cycle completed");
					_CycleCompleted(completionInfo);
				}
				
				
				// Check whether we can actually complete an ending sequence now - this needs to be done before ending the cycle/sequence
				_Job.StateChanged -= new CurveJob.StateChangedHandler(HandleJobStateChanged);
				_Job = null;
				_JobState = null;
				// A cancel that arrived during the cycle is finished here, and the strategy is not
				// told the cycle finished.
				if (_SequenceState == CurveSequenceState.Terminating)
				{
					Log.Debug(this, "Complete ending the sequence");
					CompleteEndSequence(true);
					LogTrace.Method.TerminateNormally(this, "CompleteReadCycle");
					return;
				}
			
				// Finish
				_SequenceState = CurveSequenceState.Idle;
				if (_Strategy != null)
				{
					_Strategy.CycleFinished();
				}
				// Only cyclic reading keeps the sequence open; every other mode ends after its
				// single cycle.
				if (_SequenceMode != CurveSequenceMode.CyclicSeqRead)
				{
					Log.Debug(this, "Ending sequence");
					EndSequence(false, true);
				}
				
				LogTrace.Method.TerminateNormally(this, "CompleteReadCycle");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CompleteReadCycle", e.Message, null);
				throw;
			}
		}
		#endregion


		#region CompleteWriteCycle (job)

		/// <summary>
		/// Completes a write curve cycle.
		/// </summary>
		/// <param name="job">Defines the job to take the results from.</param>
		protected virtual void CompleteWriteCycle (CurveWriteJob job)
		{
			Log.Notice(this, "MethodEnter: CompleteWriteCycle");

			try
			{

				// set or clear curve incidents
				ArrayList clearIncidents = null;
				ArrayList occurredIncidents = null;
				
				if (job.State == CurveJobState.Complete ||
					job.State == CurveJobState.Error)
				{
					// gather clear candidates
					clearIncidents = _IncidentReporting.FindIncidents(new BoIncidentKind[] { BoIncidentKind.CurveReadSequence,
																							 BoIncidentKind.CurveReadGlobalJob,
																							 BoIncidentKind.CurveWriteSpecial,
																							 BoIncidentKind.CurveWriteGlobal });
					// set incident(s)?
					if (job.State == CurveJobState.Error)
					{
						occurredIncidents = new ArrayList();
						BoIncident incident = new BoIncident( BoIncidentSeverity.Error, BoIncidentKind.CurveWriteSpecial);
						incident.Error = job.Error;
						occurredIncidents.Add(incident);
					}
					else
					{
						# region Build Incidents per Challange 5C5
						foreach (DictionaryEntry curveError in job.Results)
						{
							if (curveError.Value != null)
							{
								// we check for explicite CoDIAException, because we can't enforce our controller there.
								if (occurredIncidents == null)
								{
									occurredIncidents = new ArrayList();
								}
								BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.CurveWriteGlobal);
								// Result values are assumed to be CoDIAException; any other
								// non-null value makes this cast throw.
								CoDIAException ex = (CoDIAException) curveError.Value;
								// A success-valued entry is still added as an incident, but with
								// no error, so success is recorded per curve rather than dropped.
								if (ex.IsSuccess())
								{
									// we will store success in IncidencReporting
									ex = null;
								}
								incident.Error = ex;
								incident.AddArgument("CurveId", curveError.Key);
								occurredIncidents.Add(incident);
							}
						}
						# endregion
					}
				}

				// Adjust curve incidents?
				if ((occurredIncidents != null) || (clearIncidents != null))
				{
					_IncidentReporting.ChangeIncidents(occurredIncidents, clearIncidents);
				}
				
				// Indicate end before making the scratch set directly after completing the job
				if (_CycleCompleted != null)
				{
					// Build completion info
					BoWriteCurvesCompletionInfo completionInfo;
					if (job.State == CurveJobState.Complete)
					{
						completionInfo = new BoWriteCurvesCompletionInfo();
					}
					else if (job.State == CurveJobState.Error)
					{
						completionInfo = new BoWriteCurvesCompletionInfo(job.Error);
					}
					else
					{
						completionInfo = new BoWriteCurvesCompletionInfo();
						completionInfo.Canceled = true;
					}

					// Indicate event
	                Log.Debug(this, "Indicating cycle completed");
					_CycleCompleted(completionInfo);
				}

				// Check whether we can actually complete an ending sequence now - this needs to be done before ending the cycle/sequence
				_Job.StateChanged -= new CurveJob.StateChangedHandler(HandleJobStateChanged);
				_Job = null;
				_JobState = null;
				if (_SequenceState == CurveSequenceState.Terminating)
				{
					Log.Debug(this, "Complete ending the sequence");
					CompleteEndSequence(true);
					LogTrace.Method.TerminateNormally(this, "CompleteWriteCycle");
					return;
				}
			
				// Finish
				_SequenceState = CurveSequenceState.Idle;
				if (_Strategy != null)
				{
					_Strategy.CycleFinished();
				}
				Log.Debug(this, "Ending sequence");
				// A write sequence always ends after its single cycle.
				EndSequence(false, true);
				
				LogTrace.Method.TerminateNormally(this, "CompleteWriteCycle");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CompleteWriteCycle", e.Message, null);
				throw;
			}
		}
		#endregion


		#region BuildRecord (ref job, out record)

		/// <summary>
		/// Fetches the transmitted curves and persistes them.
		/// </summary>
		/// <param name="job">Holds the job to build the record from.</param>
		/// <param name="seqNumber">Returns the sequence number of the recordd.</param>
		/// <param name="seqCreated">Returns whether a new sequence has been created.</param>
		/// <param name="allGlobalCurveIds">Returns the global curve IDs affected by this record (stored or copied).</param>
		/// <param name="copiedGlobalCurveIds">Returns the global curve IDs affected by this record (copied).</param>
		protected void BuildRecord (CurveReadJob job, out uint seqNumber, out bool seqCreated, out string[] allGlobalCurveIds, out string[] copiedGlobalCurveIds)
		{
			Log.Notice(this, "MethodEnter: BuildRecord");

			try
			{
				// Validate parameters
				DbC.RequireParameterNotNull(this, job);

				// A new record is appended unless this is a special read tied to an existing
				// sequence number; then only that record's special curves are updated and no new
				// sequence is created.
				if (_SequenceMode != CurveSequenceMode.OneShotSpecialRead ||
					_SequenceSettings._SeqNumberForSpecial == 0) // de: keinen Datensatz aktualisieren oder neuen anlegen?
				{
					seqCreated = true;
					seqNumber = AppendRecord(job, out allGlobalCurveIds, out copiedGlobalCurveIds);
				}
				else
				{
					seqCreated = false;
					seqNumber = _SequenceSettings._SeqNumberForSpecial;

					// fuer datensatz bezogene sonderkurve aktualisieren.
					UpdateRecords(job, out allGlobalCurveIds, out copiedGlobalCurveIds);
				}

				LogTrace.Method.TerminateNormally(this, "BuildRecord");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "BuildRecord", e.Message, null);
				throw;
			}
		}
		#endregion


		#region AppendRecord (ref job, out record)

		/// <summary>
		/// Builds the record and persistes it.
		/// </summary>
		/// <param name="job">Holds the job to build the record from.</param>
		/// <param name="allGlobalCurveIds">Returns the global curve IDs affected by this record (stored or copied).</param>
		/// <param name="copiedGlobalCurveIds">Returns the global curve IDs affected by this record (copied).</param>
		/// <returns>Returns the sequence number of the recordd.</returns>
		protected uint AppendRecord (CurveReadJob job, out string[] allGlobalCurveIds, out string[] copiedGlobalCurveIds)
		{
			Log.Notice(this, "MethodEnter: AppendRecord");

			try
			{
				// Build record header and parameters
				BoRecord record = new BoRecord(0, 0);
				record.Info = BuildRecordInfo(job);

				ArrayList/*<PrireLin.DataTypes.EC.Implementations.BoParameter>*/ customParameters = new ArrayList();
				BoResourceDomain modelResourceDomain = _PersistenceControl.DeviceModelResourceDomain;

				// A missing resource domain only skips the namespace checks; parameters are still
				// added.
				if (modelResourceDomain == null)
				{
					Trace.Error(this, "Device model resource domain not available");
				}

				foreach (BoParameter parameter in job.Parameters)
				{
					// validate enumeration tags within the global
				    // DeviceModelResourceDomain.Namespace-Space.
					if (modelResourceDomain != null)
				    {
						// Namespace mismatches are logged as warnings only; the parameter is kept
						// either way.
						if (parameter.Label != null &&
						    parameter.Label.ResourceNamespace != modelResourceDomain.Namespace)
				        {
					        Log.Warn(this, string.Format(
							    "Invalid parameter label resource namespace (id={0},ns={1})",
							    parameter.UniqueId, parameter.Label.ResourceNamespace));
						}

						if (parameter.Enumeration != null &&
					        parameter.Enumeration.ResourceNamespace != modelResourceDomain.Namespace)
				        {
						        Log.Warn(this, string.Format(
							    "Invalid enum resource namespace (id={0},ns={1})",
							    parameter.UniqueId, parameter.Enumeration.ResourceNamespace));
				        }	
				    }

					// Always add the parameter to the record
					record.AddParameter(parameter);
				}

				// Custom parameters keep the order the user defined and include only those that
				// were actually read.
				foreach (string customParameterId in _SequenceSettings._CustomParameterIds)
				{
					// Note that we might not actually have a custom parameter if reading it had failed
					if (record.Parameters.ContainsKey(customParameterId))
					{
						customParameters.Add(record.Parameters[customParameterId]);
					}
				}
				record.CustomParameters = (BoParameter[]) customParameters.ToArray(typeof(BoParameter));
				 
				// Build curves
				Hashtable globalCurves = new Hashtable(); // tätigt den eigentlichen persistierunsaufruf
				ArrayList copiedGlobalCurveIdList = new ArrayList();			// sonderkurven, die global zusätzl. gespeichert werden sollen
				ArrayList globalReplicateCurveIds = new ArrayList();			// globalReplicate.
				
				foreach (BoCurve curve in job.Curves)
				{
					// Determine the storage mode
					CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve(curve.UniqueId);
					switch (curveDesc.StoreMode)
					{
						case CurveStoreModeDesc.Global:
						case CurveStoreModeDesc.GlobalReplicate:
						case CurveStoreModeDesc.GlobalTransient:
						{
							// Hashtable.Add throws on a duplicate curve ID, so a job returning the
							// same curve twice fails the record build.
							globalCurves.Add(curve.UniqueId, curve);							
							break;
						}

						case CurveStoreModeDesc.Record:
						{
							record.AddCurve(curve);
							break;
						}

						// Such a curve is stored both in the record and globally, and its ID is
						// reported as copied.
						case CurveStoreModeDesc.RecordAndGlobal:
						{
							record.AddCurve(curve);
							globalCurves.Add(curve.UniqueId, curve);
							copiedGlobalCurveIdList.Add(curve.UniqueId);
							break;
						}
					}
				}
				
				// Collect all the Global Replicate Curves from the XML
				foreach (CurveDesc curveDesc in this._DescriptionModel.Root.CurveSet.Curves)
				{
					if (curveDesc.StoreMode == CurveStoreModeDesc.GlobalReplicate)
					{
						globalReplicateCurveIds.Add(curveDesc.UniqueId);
					}
				}

				// Calculate curves if we're reading more than just the special curve
				if (_SequenceMode != CurveSequenceMode.OneShotSpecialRead)
				{
					// Curves are calculated before markers because marker calculation reads from
					// the record that now contains the calculated curves.
					ArrayList calcCurves = CalculateCurves(record);
					foreach (BoCurve curve in calcCurves)
					{
						record.AddCurve(curve);
					}
				}
				
				// Caluclate markers if we're reading more than just the special curve
				if (_SequenceMode != CurveSequenceMode.OneShotSpecialRead)
				{
					CalculateMarkers(record);
				}

				record.TankTraceSet = job.TankTraceSet;
				AddIncidentOnTankTraceError(record.TankTraceSet);

				record.ErrorDoc = job.ErrorDoc;
				AddIncidentOnErrorDoceError(record.ErrorDoc);

				record.TankTraceInformation = "Not Logged";
				if (job.ReadTankTraces)
				{
					record.TankTraceInformation = "";
					// Compares the tank trace status text with the status the set reports as
					// inactive; a null status value here throws.
					if (record.TankTraceSet.ParameterTTStatus.Value.ToString() == job.TankTraceSet.ParameterTTStatusEnumValueNotActive)
					{
						record.TankTraceInformation = "Not Active";
					}

					if (job.ErrorDocReq)
					{
						// This comment overwrites the empty comment set by BuildRecordInfo and is
						// only written when tank traces were also read.
						record.Info.Comment = (record.ErrorDoc == null || record.ErrorDoc.Error != CoDIAException.Success) ? "Error on ErrorDoc read." : "ErrorDoc added.";
					}
				}

				// Persist the record
				_PersistenceControl.AppendRecord(record, globalCurves, globalReplicateCurveIds, new CurveDataServices.PersistenceJob.FinishedHandler(HandleAppendSeqRecordFinished));
				
				// Fetch the sequence number
				uint seqNumber = record.SeqNumber;

				allGlobalCurveIds = new string[globalCurves.Count];
				globalCurves.Keys.CopyTo(allGlobalCurveIds, 0);
				copiedGlobalCurveIds = (string[]) copiedGlobalCurveIdList.ToArray(typeof(string));

				LogTrace.Method.TerminateNormally(this, "AppendRecord");
				return seqNumber;
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "AppendRecord", e.Message, null);
				throw;
			}
		}


		private void AddIncidentOnTankTraceError(BoTankTraceSet ttset)
		{
			if (ttset == null ||
				ttset.LinesError == null ||
				ttset.LinesError == CoDIAException.Success)
			{
				return;
			}

			BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.CurveReadSequence);
			incident.Error = ttset.LinesError;

			ArrayList occurredIncidents = new ArrayList();
			occurredIncidents.Add(incident);

			_IncidentReporting.ChangeIncidents(occurredIncidents, null);
		}

		private void AddIncidentOnErrorDoceError(BoErrorDoc errorDoc)
		{
			if (errorDoc == null ||
				errorDoc.Error == null ||
				errorDoc.Error == CoDIAException.Success)
			{
				return;
			}

			BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.CurveReadSequence);
			incident.Error = errorDoc.Error;

			ArrayList occurredIncidents = new ArrayList();
			occurredIncidents.Add(incident);

			_IncidentReporting.ChangeIncidents(occurredIncidents, null);
		}
		#endregion


		#region HandleAppendSeqRecordFinished()

		/// <summary>
		/// Handles the finish of the append sequence record job.
		/// </summary>
		/// <param name="job"></param>
		protected virtual void HandleAppendSeqRecordFinished (PersistenceJob job)
		{
			Log.Notice(this, "MethodEnter: HandleAppendSeqRecordFinished");

			try
			{
				// IncidentHandling. Because the "Erstelle einen Datensatz" Challange does not contain
				// these information in the OC-Level Documentation, we must make them up.
				if ((job.Error != null) && (this._PersistenceProvider != null))
				{
					this._PersistenceProvider.IndicatePersistenceFailure(BoPersistenceOperation.CurveSpecial, job.Error);
				}

				LogTrace.Method.TerminateNormally(this, "HandleAppendSeqRecordFinished");
				return;
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleAppendSeqRecordFinished", e.Message, null);
				return;
			}
			finally
			{
				if (_AppendSeqRecordFinished != null)
				{
					bool complete = false;
					Exception error = new Exception("no job exists.");

					if (job != null)
					{
						complete = job.IsComplete;
						error = job.Error;
					}
					else
					{
							Trace.Error(this, "job was 'null'.");
					}

					_AppendSeqRecordFinished(complete, error);
				}
			}
		}
		#endregion


		#region UpdateRecords (ref job, out record)

		/// <summary>
		/// Updates the specified record (via job) and persistes it.
		/// </summary>
		/// <param name="job">Defines the curve reading job which holds all relevant properties.</param>
		/// <param name="allGlobalCurveIds">Returns the global curve IDs stored (or copied).</param>
		/// <param name="copiedGlobalCurveIds">Returns the global curve IDs affected by this record (copied).</param>
		protected void UpdateRecords (CurveReadJob job, out string[] allGlobalCurveIds, out string[] copiedGlobalCurveIds)
		{
			Log.Notice(this, "MethodEnter: UpdateRecords");

			try
			{
				BoRecordInfo info = BuildRecordInfo(job);

				Hashtable globalCurves = new Hashtable(); // tätigt den eigentlichen persistierunsaufruf
				ArrayList copiedGlobalCurveIdList = new ArrayList();		// sonderkurven, die zusätzl. global gespeichert werden sollen.

				// Build curves
				foreach (BoCurve curve in job.Curves)	// die besonderheit hier ist that there is "ONLY A CURVE PER JOB"
				{
					// Determine the storage mode
					CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve(curve.UniqueId);
					switch (curveDesc.StoreMode)
					{
						case CurveStoreModeDesc.Global:
						case CurveStoreModeDesc.GlobalReplicate:
						case CurveStoreModeDesc.GlobalTransient:
						case CurveStoreModeDesc.RecordAndGlobal:
						{
							// Wrap curve into a record
							BoRecord record = new BoRecord(curve.UniqueId);
							record.Info = new BoRecordInfo(info);
							record.AddCurve(curve);

							// Persist curve
							uint seqNumber;
							// Global and transient curves are stored as standalone special curves
							// with sequence number 0; RecordAndGlobal curves are also attached to
							// the target record.
							if ((curveDesc.StoreMode == CurveStoreModeDesc.Global) ||	// replicates are the matter of sepcial service.
								(curveDesc.StoreMode == CurveStoreModeDesc.GlobalTransient))			// de: mit diesen kurven wird nichts gemacht.
							{
								seqNumber = 0;	// store as regular global specialcurve
							}
							else
							{
								// store it (addional to _SeqNumberForSpecial (=the record) as RecordAndGlobal Curve.
								seqNumber = _SequenceSettings._SeqNumberForSpecial;
							}
						
							_PersistenceControl.UpdateSpecialRecord(record, seqNumber, new CurveDataServices.PersistenceJob.FinishedHandler(HandleUpdateSpecialCurveFinished));

							// Remember this global curve
							globalCurves.Add(curve.UniqueId, curve);

							if (curveDesc.StoreMode == CurveStoreModeDesc.RecordAndGlobal)
							{
								copiedGlobalCurveIdList.Add(curve.UniqueId);
							}

							break;
						}
					}
				}

				allGlobalCurveIds = new string[globalCurves.Count];
				globalCurves.Keys.CopyTo(allGlobalCurveIds, 0);
				copiedGlobalCurveIds = (string[]) copiedGlobalCurveIdList.ToArray(typeof(string));

				LogTrace.Method.TerminateNormally(this, "UpdateRecords");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "UpdateRecords", e.Message, null);
				throw;
			}
		}
		#endregion


		#region HandleUpdateSpecialCurve (job)

		/// <summary>
		/// Handles the Finish Event of the special curve job.
		/// </summary>
		/// <param name="job"></param>
		protected virtual void HandleUpdateSpecialCurveFinished (PersistenceJob job)
		{
			Log.Notice(this, "MethodEnter: HandleUpdateSpecialCurveFinished");

			try
			{
				// IncidentHandling. Because the "Erstelle einen Datensatz" Challange does not contain
				// these information in the OC-Level Documentation, we must make them up.
				if ((job.Error != null) && (this._PersistenceProvider != null))
				{
					this._PersistenceProvider.IndicatePersistenceFailure(BoPersistenceOperation.CurveGlobal, job.Error);
				}

				LogTrace.Method.TerminateNormally(this, "HandleUpdateSpecialCurveFinished");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleUpdateSpecialCurveFinished", e.Message, null);
			}
		}
		#endregion


		#region BuildRecordInfo (job)

		/// <summary>
		/// Builds the record information from a curve reading job.
		/// </summary>
		/// <param name="job">Defines the job to build the information for.</param>
		/// <returns>Returns the record information.</returns>
		protected virtual BoRecordInfo BuildRecordInfo (CurveReadJob job)
		{
			BoRecordInfo info = new BoRecordInfo();
			info.DeviceName = _PersistenceProvider.DeviceName;
			info.TagName = _PersistenceProvider.DeviceTag;
			info.SerialNumber = _PersistenceProvider.DeviceSerialNumber;
			
			LocalizedStringValue stateEnum;
			info.State = FetchStateFromJobParams(job, out stateEnum);
			// The state is stored as an enum only when the device parameter is an enumeration; the
			// text is always kept.
			info.IsStateEnum = (stateEnum != null);
			if (info.IsStateEnum)
			{
				info.StateEnum = stateEnum;
			}
			info.TimeStamp = DateTime.Now;
			info.XMin = job.ReadRangeLower;
			info.XMax = job.ReadRangeUpper;
			info.Resolution = job.Resolution;
			info.Comment = "";
			info.XUnit = "";
			info.RefCurveTimeStampString = FetchRefCurveTimeStampStringJobParams(job);

			// Unit; currently retrieved from the subscription and not job though
			string unit = FetchDistanceUnitFromJobParams(job);
			if (unit == null)
			{
				unit = FetchDistanceUnitFromSubscription();
			}
			if (unit != null)
			{
				info.XUnit = unit;
			}

			return info;
		}
		#endregion


		#region FetchStateFromJobParams (job)

		/// <summary>
		/// Fetches the state from the job's parameters.
		/// </summary>
		/// <param name="job">Defines the Job to fetch the distance unit from.</param>
		/// <param name="stateEnum">Returns the state as enum value, or null.</param>
		/// <returns>Returns the state as text string.</returns>
		protected virtual string FetchStateFromJobParams (CurveReadJob job, out LocalizedStringValue stateEnum)
		{
			// Search parameter
			string unitParameterId = _DescriptionModel.Root.Device.State.FullId;
			foreach(BoParameter job_param in job.Parameters)
			{
				if(unitParameterId == job_param.UniqueId)
				{
					if(job_param.IsEnumeration)
					{
						stateEnum = job_param.Enumeration;
					}
					else
					{
						stateEnum = null;
					}

					// The first parameter with the state ID wins; a missing parameter yields an
					// empty state and no enum.
					return job_param.Value.BoxedValue.ToString();
				}	
			}
			stateEnum = null;
			return "";
		}
		#endregion


		#region FetchDistanceUnitFromJobParams (job)

		/// <summary>
		/// Fetches the distance unit from the job's parameters.
		/// </summary>
		/// <param name="job">Defines the job to fetch the distance unit from.</param>
		/// <returns>Returns the distance unit string, or null if the job parameters do not contain the distance unit.</returns>
		protected virtual string FetchDistanceUnitFromJobParams (CurveReadJob job)
		{
			// Search parameter
			string unitParameterId = _DescriptionModel.Root.CurveSet.DistanceUnit.FullId;
			BoParameter unitParameter = null;
            foreach (BoParameter job_param in job.Parameters)
            {
                if (job_param.UniqueId == unitParameterId)
                {
					unitParameter = job_param;
				    break;
                }
			}
			if (unitParameter == null)
			{
				Log.Debug(this, string.Format("Distance unit parameter not contained in job parameters"));
				return null;
			}
			// A parameter read with poor quality is treated as absent so the subscription fallback
			// can apply, while a good one with a missing or wrong-typed value is an error.
			if (unitParameter.Quality != CaParameterQuality.Good)
			{
				Log.Warn(this, string.Format("Distance unit parameter could not be read (quality={0})", unitParameter.Quality));
				return null;
			}
			if (unitParameter.Value == null)
			{
				Log.Error(this, "Distance unit parameter value not available");
				throw new CoDIAException("Distance unit parameter value not available.");
			}
			if (!(unitParameter.Value is U16Value))
			{
				Log.Error(this, string.Format("Invalid distance unit parameter value type (type={0})", unitParameter.Value.GetType()));
				throw new CoDIAException(string.Format("Invalid distance unit parameter value type {0}.", unitParameter.Value.GetType()));
			}
			uint distanceUnitEnumValue = ((U16Value) unitParameter.Value).Value;
			string unitCode = Helper.UnitCodeFromEnumValue(distanceUnitEnumValue);
			Log.Notice(this, string.Format("Distance unit retrieved (unit={0})", unitCode));
			return unitCode;
		}
		#endregion


		#region FetchRefCurveTimeStampStringJobParams (job)

		/// <summary>
		/// Fetches the RefCurveTimeStampString from the job's parameters.
		/// </summary>
		/// <param name="job">Defines the job to fetch the RefCurveTimeStampString from.</param>
		/// <returns>Returns the RefCurveTimeStampString string, or an empty string if the job parameters do not contain it.</returns>
		protected virtual string FetchRefCurveTimeStampStringJobParams (CurveReadJob job)
		{
			if (_DescriptionModel.Root.CurveSet.RefCurveTSValue == null)
			{
				return string.Empty;
			}

			// Search parameter
			string unitParameterId = _DescriptionModel.Root.CurveSet.RefCurveTSValue.FullId;
			BoParameter unitParameter = null;
            foreach (BoParameter jobParam in job.Parameters)
            {
                if (jobParam.UniqueId == unitParameterId)
                {
					unitParameter = jobParam;
				    break;
                }
			}
			if (unitParameter == null)
			{
				Log.Debug(this, string.Format("refCurveTS parameter not contained in job parameters"));
				return string.Empty;
			}
			// A bad-quality timestamp is treated as absent and yields an empty string rather than
			// an error.
			if (unitParameter.Quality != CaParameterQuality.Good)
			{
				Log.Warn(this, string.Format("refCurveTS parameter could not be read (quality={0})", unitParameter.Quality));
				return string.Empty;
			}
			if (unitParameter.Value == null)
			{
				Log.Error(this, "refCurveTS parameter value not available");
				throw new CoDIAException("refCurveTS parameter value not available.");
			}
			if (!(unitParameter.Value is StringValue))
			{
				Log.Error(this, string.Format("Invalid refCurveTS parameter value type (type={0})", unitParameter.Value.GetType()));
				throw new CoDIAException(string.Format("Invalid refCurveTS parameter value type {0}.", unitParameter.Value.GetType()));
			}
			string refCurveTSString = ((StringValue) unitParameter.Value).Value;
			Log.Notice(this, string.Format("RefCurveTS retrieved (value={0})", refCurveTSString));
			return refCurveTSString;
		}
		#endregion


		#region FetchDistanceUnitFromSubscription()

		/// <summary>
		/// Fetches the distance unit from subscription.
		/// </summary>
		/// <returns>Returns the distance unit string, or null if the subscription did not receive a result of the distance unit.</returns>
		protected virtual string FetchDistanceUnitFromSubscription()
		{
			// Try to fetch value from subscription.
			CoDIAValue unitParameterValue = _SubscriptionDispatcher.GetParameterValue(_DescriptionModel.Root.CurveSet.DistanceUnit.FullId);
			if (unitParameterValue == null)
			{
				return null;
			}
			
			if (!(unitParameterValue is U16Value))
			{
				Log.Error(this, string.Format("Invalid distance unit parameter value type (type={0})", unitParameterValue.GetType()));
				throw new CoDIAException(string.Format("Invalid distance unit parameter value type {0}.", unitParameterValue.GetType()));
			}

			uint distanceUnitEnumValue = ((U16Value) unitParameterValue).Value;
			string unitCode = Helper.UnitCodeFromEnumValue(distanceUnitEnumValue);
			Log.Notice(this, string.Format("Distance unit retrieved (unit={0})", unitCode));
			return unitCode;
		}
		#endregion


		#region CalculateMarkers (ref record)

		/// <summary>
		/// Calculates all markers of the specified record.
		/// </summary>
		/// <param name="record">Defines the record to calculate for.</param>
		protected void CalculateMarkers (BoRecord record)
		{
			Log.Notice(this, "MethodEnter: CalculateMarkers");

			try
			{
				// Get marker calculator
				MarkerCalculator calculator = new MarkerCalculator(_DescriptionModel, _CalculationManager);

				// Calculate each
				BoMarker calculatedMarker;
				// A failing marker is logged and skipped so the remaining markers and the record
				// are still produced.
				foreach (MarkerDesc markerDesc in _DescriptionModel.Root.CurveSet.Markers)
				{
					try
					{
						calculatedMarker = calculator.Execute(markerDesc.UniqueId, record);
						if (calculatedMarker != null)
						{
							record.AddMarker(calculatedMarker);
						}
					}
					catch (Exception e)
					{
						Trace.CatchedException(this, e);
						Log.Error(this, string.Format("Failed to calculate marker (id={0})", markerDesc.UniqueId), e);
					}
				}
				LogTrace.Method.TerminateNormally(this, "CalculateMarkers");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CalculateMarkers", e.Message, null);
				throw;
			}
		}
		#endregion


		#region CalculateCurves (record)

		/// <summary>
		/// Calculates all curves of the specified record.
		/// </summary>
		/// <param name="record">Defines the record to calculate for.</param>
		/// <returns>Returns the calculated curves as ArrayList of BoCurves.</returns>
		protected ArrayList CalculateCurves (BoRecord record)
		{
			Log.Notice(this, "MethodEnter: CalculateCurves");

			ArrayList/*<BoIncident>*/ clearIncidents = new ArrayList();
			ArrayList/*<BoIncident>*/ occurredIncidents = new ArrayList();

			try
			{
				ArrayList/*<BoCurve>*/ calculatedCurves = new ArrayList();
				CurveCalculator calculator = new CurveCalculator(_DescriptionModel, _CalculationManager);

				foreach (CurveDesc curveDesc in _DescriptionModel.Root.CurveSet.Curves)
				{
					try
					{
						// Curves that are transmitted or have no calculation are skipped; only
						// pure calculated curves are evaluated.
						if (curveDesc.Transmitable != null || curveDesc.Calculation == null)
						{
							// Not a calculated curve
							continue;
						}

						BoCurve calcCurve = calculator.Execute(curveDesc.UniqueId, record);

						if (calcCurve != null)
						{
							calculatedCurves.Add(calcCurve);
						}
					}
					catch (Exception e)
					{
						// be fault-tolerant when there is an calculation exception. carry on instead.
						// By general faults (e.g.: missing parameters v, Lf-query) or by specialized faults (Incidentadd (missing or not Gute/notBad quality parameter(s))) 
						// collect the incident
                        Trace.CatchedException(this, e);


						// according to 8G15 and 8F29c these messages are treated as a warning
						// instead of an Error (and related incident). 
						if (e.Message.StartsWith("No result available") || e.Message.StartsWith("Cannot build value of calculation"))
						{
							Log.Warn(this, "CurveCalculatorRemark: " + e.Message, e);
							continue;
						}
						else
						{
							BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.CurveCalculator);
	                        Log.Error(this, e.Message, e);
							incident.Error = e;
							incident.AddArgument("CurveId", curveDesc.UniqueId);
							occurredIncidents.Add(incident);
							continue;
						}
					}
				}

				// set incidents
				if ((occurredIncidents != null) || (clearIncidents != null))
				{
					// Both lists are always non-null, so this call is made on every run, with an
					// empty clear list.
					_IncidentReporting.ChangeIncidents(occurredIncidents, clearIncidents);
				}

				// output calculated curves
				LogTrace.Method.TerminateNormally(this, "CalculateCurves");
				return calculatedCurves;
			}
			catch (Exception e)
			{
			    Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CalculateCurves", e.Message, null);
				throw;
			}
		}
		#endregion


		#region GetAllParametersToRead (customParameters, settings)

		/// <summary>
		/// Gets all parameters to be read for a sequence.
		/// </summary>
		/// <param name="customParameters">Defines the custom parameters.</param>
		/// <param name="settings">Defines the current sequence settings.</param>
		/// <returns>Returns the IDs of all parameters to read as string array.</returns>
		protected string[] GetAllParametersToRead (BoParameterIdSet customParameters, SequenceSettings settings)
		{
			Log.Notice(this, "MethodEnter: GetAllParametersToRead");

			try
			{
				// Collect list of IDs - add custom ones first
				ArrayList/*<string>*/ idList = new ArrayList();
				Hashtable uniqueIdList = new Hashtable();
				// Custom parameters come first and duplicates are dropped through the hashtable,
				// so a parameter used by several calculations is read once.
				foreach (string customParameterId in customParameters.ParameterIds)
				{
					if (!uniqueIdList.ContainsKey(customParameterId))
					{
						uniqueIdList.Add(customParameterId, "");
						Log.Debug(this, string.Format("Considering custom parameter (id={0})", customParameterId));
						idList.Add(customParameterId);
					}
				}
            
				// Add marker calculation parameters Next
				foreach (MarkerDesc markerDesc in _DescriptionModel.Root.CurveSet.Markers)
				{
					if (markerDesc.Calculation != null)
					{
						foreach (ArgumentDesc arg in markerDesc.Calculation.Arguments)
						{
							if (arg.ParameterRef != null)
							{
								string parameterId = arg.ParameterRef.UniqueId;
								if (!uniqueIdList.ContainsKey(parameterId))
								{
									uniqueIdList.Add(parameterId, "");
									Log.Debug(this, string.Format("Considering marker calculation parameter (id={0})", parameterId));
									idList.Add(parameterId);
								}
							}
						}
					}
				}
            
				// Add curve calculation parameters next
				foreach (CurveDesc curveDesc in _DescriptionModel.Root.CurveSet.Curves)
				{
					if (curveDesc.Calculation != null)
					{
						foreach (ArgumentDesc arg in curveDesc.Calculation.Arguments)
						{
							if (arg.ParameterRef != null)
							{
								string parameterId = arg.ParameterRef.UniqueId;
								if (!uniqueIdList.ContainsKey(parameterId))
								{
									uniqueIdList.Add(parameterId, "");
									Log.Debug(this, string.Format("Considering curve calculation parameter (id={0})", parameterId));
									idList.Add(parameterId);
								}
							}
						}
					}
				}

				// Add standard parameters next
				idList.Add(_DescriptionModel.Root.Device.State.FullId);
				idList.Add(_DescriptionModel.Root.CurveSet.DistanceUnit.FullId);
				// The reference curve timestamp is read only when the requested special curve is
				// record-based.
				if(_DescriptionModel.Root.CurveSet.RefCurveTSValue != null && settings._SpecialCurveId != "")
				{
					foreach (CurveDesc curveDesc in _DescriptionModel.Root.CurveSet.Curves)
					{
						if(curveDesc.Kind == BoCurveKind.SpecialRecordBased && settings._SpecialCurveId == curveDesc.UniqueId)
						{
							idList.Add(_DescriptionModel.Root.CurveSet.RefCurveTSValue.FullId);
							break;
						}
					}
				}

				// Output
				string[] paramIds = (string[]) idList.ToArray(typeof(string));
				LogTrace.Method.TerminateNormally(this, "GetAllParametersToRead");
				return paramIds;
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "GetAllParametersToRead", e.Message, null);
				throw;
			}
		}
		#endregion


		#region HandleReadRangeChanged()

		/// <summary>
		/// Handles the read range changed event.
		/// </summary>
		/// <param name="valid">Defines whether the read range is now valid.</param>
		/// <param name="rangeLower">Defines the lower read range limit.</param>
		/// <param name="rangeUpper">Defines the upper read range limit.</param>
		/// <param name="unit">Defines the read range unit.</param>
		protected virtual void HandleReadRangeChanged (bool valid, float rangeLower, float rangeUpper, string unit)
		{
			Log.Notice(this, string.Format("MethodEnter: HandleReadRangeChanged, valid:{0}, rangeLower:{1}, rangeUpper:{2}, unit:{3}", valid, rangeLower, rangeUpper, unit));

			try
			{
				// Update reading state
				UpdateReadingAvailable();

				LogTrace.Method.TerminateNormally(this, "HandleReadRangeChanged");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleReadRangeChanged", e.Message, null);
			}
		}
		#endregion


		#region UpdateReadingAvailable()

		/// <summary>
		/// Updates the reading available flag and state.
		/// </summary>
		protected void UpdateReadingAvailable ()
		{
			// Determine whether reading is available
			bool readingAvailable = DetermineReadingAvailable();

			// Check whether anything changed
			if (readingAvailable == _ReadingAvailable)
			{
				return;
			}

			// Update state
			Log.Debug(this, string.Format("Reading available state changed (state={0})", readingAvailable));
			_ReadingAvailable = readingAvailable;
			if (_ReadingAvailableChanged != null)
			{
				Log.Debug(this, string.Format("Indicating reading available state (state={0})", readingAvailable));
				_ReadingAvailableChanged(readingAvailable);
			}
		}
		#endregion


		#region DetermineReadingAvailable()

		/// <summary>
		/// Determines whether reading is available and returns the result.
		/// </summary>
		/// <returns>Returns whether reading is currently available.</returns>
		protected bool DetermineReadingAvailable ()
		{
			// Check communication state
			if (!_CommEnabled)
			{
				Log.Debug(this, "Reading not available since comm not enabled");
				return false;
			}

			// Check read range settings
			if (!_SettingsManager.ReadSettings.ReadRangeValid)
			{
				Log.Debug(this, "Reading not available since read range not valid");
				return false;
			}

			// Check state
			if (_SequenceState != CurveSequenceState.Inactive)
			{
				Log.Debug(this, "Reading not available since currently active");
				return false;
			}

			// Otherwise
			Log.Debug(this, "Reading available");
			return true;
		}
		#endregion


		#region UpdateWritingAvailable()

		/// <summary>
		/// Updates the writing available flag and state.
		/// </summary>
		protected void UpdateWritingAvailable ()
		{
			// Determine whether writing is available
			bool writingAvailable = DetermineWritingAvailable();

			// Check whether anything changed
			if (writingAvailable == _WritingAvailable)
			{
				return;
			}

			// Update state
			Log.Debug(this, string.Format("Writing available state changed (state={0})", writingAvailable));
			_WritingAvailable = writingAvailable;
			if (_WritingAvailableChanged != null)
			{
				Log.Debug(this, string.Format("Indicating writing available state (state={0})", writingAvailable));
				_WritingAvailableChanged(writingAvailable);
			}
		}
		#endregion


		#region DetermineWritingAvailable()

		/// <summary>
		/// Determines whether writing is available and returns the result.
		/// </summary>
		/// <returns>Returns whether writing is currently available.</returns>
		protected bool DetermineWritingAvailable ()
		{
			// Check communication state
			if (!_CommEnabled)
			{
				Log.Debug(this, "Writing not available since comm not enabled");
				return false;
			}

			// Check state
			if (_SequenceState != CurveSequenceState.Inactive)
			{
				Log.Debug(this, "Writing not available since currently active");
				return false;
			}

			// Otherwise
			Log.Debug(this, "Writing available");
			return true;
		}
		#endregion

		#region CompleteFunction()
		
		/// <summary>Complete the current function execution if existing. (e.g. Envelopcurve Read or Write)</summary>
		protected void CompleteFunction ()
		{
			Log.Notice(this, "MethodEnter: CompleteFunction");
			if(this._FuncExeManager != null)
			{
				// The function name passed here must match the one used when the function
				// execution was started.
				this._FuncExeManager.CompleteFunction("Envelopecurve");
			}
		}
		#endregion

		#region FuncExeManager (get)
		/// <summary>
		/// Returns the FunctionExecutionManager.
		/// </summary>
		public FunctionExecutionManager FuncExeManager
		{
			get { return _FuncExeManager; } 
		}
		#endregion

		#region Protected member variables

		/// <summary>
		/// Holds whether communication is enabled.
		/// </summary>
		protected bool _CommEnabled = false;

		/// <summary>
		/// Holds whether reading is available.
		/// </summary>
		protected bool _ReadingAvailable = false;

		/// <summary>
		/// Holds whether writing is available.
		/// </summary>
		protected bool _WritingAvailable = false;

		/// <summary>
		/// Holds the current sequence state.
		/// </summary>
		protected CurveSequenceState _SequenceState = default (CurveSequenceState);


		/// <summary>
		/// Holds the current sequence mode.
		/// </summary>
		protected CurveSequenceMode _SequenceMode = default (CurveSequenceMode);

		/// <summary>
		/// Holds the current settings.
		/// </summary>
		protected SequenceSettings _SequenceSettings;

		/// <summary>
		/// Holds the current reading strategy.
		/// </summary>
		protected CurveReadingStrategy _Strategy = null;


		/// <summary>
		/// Holds the current transmission job.
		/// </summary>
		protected CurveJob _Job = null;

		/// <summary>
		/// Holds the current job state.
		/// </summary>
		protected BoCurveCycleStateInfo _JobState = null;
		#endregion


		#region Protected member objects

		/// <summary>
		/// Holds the persistence provider.
		/// Mostly needed for IncidentReporting purposes in sequence related streams
		/// (end-of-sequence / end-of-job / Update Curveset / "Erstelle einen Datensatz")
		/// </summary>
		protected PersistenceProvider _PersistenceProvider;

		/// <summary>
		/// Holds the function execution manager.
		/// </summary>
		protected FunctionExecutionManager _FuncExeManager = null;

		/// <summary>
		/// Holds the transmission control.
		/// </summary>
		protected TransmissionControl _TransmissionControl = null;

		/// <summary>
		/// Holds the description model.
		/// </summary>
		protected DescriptionModel _DescriptionModel = null;

		/// <summary>
		/// Holds the persistence control.
		/// </summary>
		protected PersistenceControl _PersistenceControl = null;

		/// <summary>
		/// Holds the settings manager.
		/// </summary>
		protected SettingsManager _SettingsManager = null;

		/// <summary>
		/// Holds the timer provider.
		/// </summary>
		protected ITimerProvider _TimerProvider = null;

		/// <summary>
		/// Holds the calculation manager.
		/// </summary>
		protected CalculationManager _CalculationManager = null;

		/// <summary>
		/// Holds the subscription dispatcher.
		/// </summary>
		protected SubscriptionResultDispatcher _SubscriptionDispatcher = null;

		/// <summary>
		/// Holds the incident reporting.
		/// </summary>
		protected IIncidentReporting _IncidentReporting = null;
		#endregion


		#region Internal classes

		/// <summary>
		/// Groups settings for a particular sequence.
		/// </summary>
		protected class SequenceSettings
		{
			public BoReadSettings _ReadSettings;
			/// <summary>
			/// Defaults to empty arrays and an empty ID so settings built for a write, which set
			/// only the curve ID, can be read without null checks.
			/// </summary>
			public string[] _ParameterIds = new string[0];
			public ArrayList _CustomParameterIds = new ArrayList();
			public BoCurve _SpecialCurve = null;
			public string _SpecialCurveId = "";
			/// <summary>
			/// 0 means the special read is not tied to an existing record and appends a new one.
			/// </summary>
			public uint _SeqNumberForSpecial = 0;
		}
		#endregion			
	}
}
