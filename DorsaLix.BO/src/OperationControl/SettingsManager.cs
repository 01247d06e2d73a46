/*
 * Keeps the read settings, cyclic read settings and custom parameter selection for one device
 * description, and keeps the read range in step with device parameters. The constructor fills
 * every setting from the DescriptionModel. Activation then reads the distance unit, the read range
 * triggers and the calculation parameters in one batch through DataAccessConsumer. Its callback
 * creates the ParametersSubscriptionMonitor instances and computes the first read range. Later
 * monitor notifications recompute or rescale the range, and every new valid range passes through
 * ChangeReadSettingsRange, which updates monitor activity and raises ReadRangeChanged. Whether the
 * trigger and calculation monitors listen depends on _CommEnabled, the operation mode and whether
 * the current range is valid.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;

using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.BO.Common;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// _ReadSettings is the one mutable copy of the read settings, and the public properties hand
	/// out clones. The read range has two states through ReadRangeValid: ChangeReadSettingsRange
	/// sets it to true and ResetReadSettingsRange sets it back to false together with the
	/// description defaults.
	/// </summary>
	public class SettingsManager: IDisposable
	{
		/// <summary>
		/// valid carries the current ReadRangeValid flag; the bounds are given in unitCode, which
		/// is the XUnit the settings hold after the change.
		/// </summary>
		public delegate void ReadRangeChangedHandler(bool valid, float rangeLower, float rangeUpper, string unitCode);

		/// <summary>
		/// Raised synchronously from ChangeReadSettingsRange when validity, a bound or the unit
		/// actually differs, and from ResetReadSettingsRange whenever that reset does its work.
		/// </summary>
		public event ReadRangeChangedHandler ReadRangeChanged;

		/// <summary>
		/// Stores the collaborators without null checks. The three initialisers read the
		/// description at once, so descModel must already be loaded. An exception from
		/// InitializeReadSettings or InitializeCustomParameters propagates, so no instance is
		/// created.
		/// </summary>
		public SettingsManager(OperationStateManager opStateManager, DescriptionModel descModel, Calculation.CalculationManager calcManager, SubscriptionResultDispatcher subscriptionDispatcher, DataAccessConsumer dataAccessConsumer)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: SettingsManager");

			_OperationStateManager = opStateManager;
			_DescriptionModel = descModel;
			_CalculationManager = calcManager;
			_SubscriptionDispatcher = subscriptionDispatcher;
			_DataAccessConsumer = dataAccessConsumer;
			_ReadRangeTriggerRefValues = new Hashtable();

			// InitializeReadSettings passes _MinCyclicReadingDelayMS into BoCyclicReadSettings, so
			// the delay has to be resolved before it runs.
			InitializeMinCyclicReadingDelayMS(); // there are initialization dependencies to read settings
			InitializeReadSettings(); // might trigger event
			InitializeCustomParameters();

			// Subscribed last, so a mode change cannot reach HandleOperationModeChanged while the
			// settings are only partly built; Dispose removes this handler again.
			_OperationStateManager.OperationModeChanged += new OperationStateManager.OperationModeChangedHandler(HandleOperationModeChanged);
		}

		/// <summary>
		/// Immutable pair of a trigger value and its unit. It is stored boxed in
		/// _ReadRangeTriggerRefValues as the reference for the significance test.
		/// </summary>
		private struct ValueAndUnit
		{
			public ValueAndUnit(CoDIAValue value, string unit)
			{
				_Value = value;
				_Unit = unit;
			}

			public CoDIAValue Value
			{
				get { return _Value; }
			}

			public string Unit
			{
				get { return _Unit; }
			}

			private CoDIAValue _Value;
			private string _Unit;
		}

		#region Initializations
		/// <summary>
		/// Scans the protocol arguments for the first one named MinCyclicReadingDelayMS and parses
		/// its literal, e.g. "250" gives 250 ms. Without such an argument the default of 1000
		/// stays. A null node along the description chain, or a non-numeric or negative literal,
		/// ends in the catch block, which also falls back to 1000 instead of failing construction.
		/// </summary>
		protected void InitializeMinCyclicReadingDelayMS()
		{
			try
			{
				uint minCyclicReadingDelayMS = 1000;
				foreach(ArgumentDesc argumentDesc in _DescriptionModel.Root.CurveSet.Transmission.Protocol.Arguments)
				{
					if(argumentDesc.Name == "MinCyclicReadingDelayMS")
					{
						minCyclicReadingDelayMS = uint.Parse(argumentDesc.Literal.Value);
						break;
					}
				}
				_MinCyclicReadingDelayMS = minCyclicReadingDelayMS;

				LogTrace.Method.TerminateNormally(null, "IntializeMinCyclicReadingDelayMS");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				_MinCyclicReadingDelayMS = 1000;
				LogTrace.Method.TerminateAbnormal(null, "IntializeMinCyclicReadingDelayMS", ex.Message + " value set to 1000ms.", ex);
			}
		}

		/// <summary>
		/// Builds _ReadSettings from description defaults: initial resolution, compressed reading,
		/// and the description's read range bounds and x unit. Unlike the delay initialiser, this
		/// method rethrows failures, so a broken description stops construction.
		/// </summary>
		protected void InitializeReadSettings()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: InitializeReadSettings");
			try
			{
				_CyclicReadSettings = new BoCyclicReadSettings(_MinCyclicReadingDelayMS);
				CurveSetDesc curveSetDesc = _DescriptionModel.Root.CurveSet;
				_ReadSettings = new BoReadSettings();
				// The range starts from the description's static bounds in its XUnit. A computed
				// range replaces these once the device parameters are known.
				_ReadSettings.Resolution = curveSetDesc.Measurement.Resolution.InitialResolution;
				_ReadSettings.Uncompressed = false;
				_ReadSettings.ReadRangeLower = curveSetDesc.Measurement.ReadRange.LowerBound;
				_ReadSettings.ReadRangeUpper = curveSetDesc.Measurement.ReadRange.UpperBound;
				_ReadSettings.XUnit = curveSetDesc.Measurement.XUnit;
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Read range default-initialized (lower={0},upper={1},unit={2})", _ReadSettings.ReadRangeLower, _ReadSettings.ReadRangeUpper, _ReadSettings.XUnit));

				// per default record curves are always list-read
				ArrayList readSettingsCurveArray = new ArrayList();
				// Only curves that have a Transmitable description and are not flagged
				// SpecialReading become selectable. Selected starts from ReadByDefault, and the
				// curve order follows the description.
				foreach(CurveDesc curveDesc in curveSetDesc.Curves)
				{
					if (curveDesc.Transmitable != null && !curveDesc.SpecialReading)
					{
						BoReadSettingsCurve readSettingsCurve = new BoReadSettingsCurve();
						readSettingsCurve._CurveId = curveDesc.UniqueId;
						readSettingsCurve._Selected = curveDesc.ReadByDefault;

						CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Considering curve for seq record reading (id={0},sel={1})", readSettingsCurve._CurveId, readSettingsCurve._Selected));
						readSettingsCurveArray.Add(readSettingsCurve);
					}
				}
				// ToArray with the element type gives a typed array; with no qualifying curve the
				// result is a zero-length array.
				_ReadSettings.Curves = (BoReadSettingsCurve[])readSettingsCurveArray.ToArray(typeof(BoReadSettingsCurve));

				// Tank trace defaults are applied only when the description has DynamicAlgorithms
				// and the protocol lists an argument named dynAlgoAvailable. Otherwise TankTraces
				// and TankTracePoints keep the values BoReadSettings starts with.
				if(curveSetDesc.DynamicAlgorithms != null && DynamicAlgoAvailable(curveSetDesc.Transmission.Protocol.Arguments))
				{
					_ReadSettings.TankTraces = curveSetDesc.DynamicAlgorithms.TankTrace.ReadByDefault;
					_ReadSettings.TankTracePoints = curveSetDesc.DynamicAlgorithms.TankTracePoints.ReadByDefault;
				}

				_ReadRangeOverrideActive = true;

				LogTrace.Method.TerminateNormally(this, "InitializeReadSettings");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "InitializeReadSettings", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Tests only whether an argument with that name is present; its literal value is not
		/// examined. An empty array gives false.
		/// </summary>
		private bool DynamicAlgoAvailable(ArgumentDesc[] argumentDescs)
		{
			string DYNAMIC_ALGORITHMS_AVAILABLE = "dynAlgoAvailable";

			foreach (ArgumentDesc curveDesc in argumentDescs)
			{
				if (curveDesc.Name == DYNAMIC_ALGORITHMS_AVAILABLE)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Copies the description's custom parameter ids, in order, into a BoParameterIdSet. With
		/// none described, the set is built from an empty array. Errors are rethrown to the
		/// constructor.
		/// </summary>
		protected void InitializeCustomParameters()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: InitializeCustomParameters");
			try
			{
				ParameterRefDesc[] customParams = _DescriptionModel.Root.CurveSet.CustomParameters;
				string[] paramIds = new string[customParams.Length];

				for (int i = 0; i < customParams.Length; i++)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Adding default custom parameter (id={0})", customParams[i].UniqueId));
					paramIds[i] = customParams[i].UniqueId;
				}
				_CustomParameters = new BoParameterIdSet(paramIds);

				LogTrace.Method.TerminateNormally(this, "InitializeCustomParameters");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "InitializeCustomParameters", ex.Message, null);
				throw;
			}
		}
		#endregion Initializations
		#region Dispose Logic
		/// <summary>
		/// On the finalizer path Dispose(false) only logs, since managed members must not be
		/// touched during finalization.
		/// </summary>
		~SettingsManager()
		{
			Dispose(false);
		}

		/// <summary>
		/// Standard dispose pattern. Suppressing finalization after the managed cleanup skips the
		/// second pass, which would only log.
		/// </summary>
		public void Dispose()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// With disposing true, it unhooks the operation mode handler before dropping references,
		/// so the OperationStateManager no longer calls into this instance. The null check means a
		/// repeated Dispose skips the unhooking.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);

			if (disposing)
			{
				// Dispose all managed members and resources
				if (_OperationStateManager != null)
				{
					_OperationStateManager.OperationModeChanged -= new OperationStateManager.OperationModeChangedHandler(HandleOperationModeChanged);
					_OperationStateManager = null;
				}
				_DescriptionModel = null;
				_CalculationManager = null;
				_SubscriptionDispatcher = null;
			}
		}
		#endregion Dispose Logic
		#region SwitchMode Logic

		/// <summary>
		/// Re-evaluates whether each monitor should listen, because the trigger and calculation
		/// monitors depend on BoOperationMode.Off. Exceptions are logged and not rethrown, since
		/// this runs as an OperationStateManager event handler.
		/// </summary>
		protected virtual void HandleOperationModeChanged()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: HandleOperationModeChanged");
			try
			{
				UpdateDistanceUnitMonitorActiveState();
				UpdateReadRangeTriggerMonitorActiveState();
				UpdateReadRangeCalculationMonitorActiveState();

				LogTrace.Method.TerminateNormally(this, "HandleOperationModeChanged");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleOperationModeChanged", ex.Message, null);
			}
		}
		#endregion SwitchMode Logic
		#region ActivateDeactivateCommLogic

		/// <summary>
		/// Starts the same batched parameter read that the connection-state path starts directly.
		/// </summary>
		private void Activate()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: Activate");

			ReadForActivationConsistence();
		}

		/// <summary>
		/// This method is part of workaround for a bug in ECServerSim!
		/// This method should be used istead of Activate() method as long 
		/// as that bug is not fixed.
		/// </summary>
		public void AsyncActivateOnConnectionConnected()
		{
			Log.Notice(this, "MethodEnter: AsyncActivateOnConnectionConnected");
			// Creates a new monitor on the connection state parameter. It stays inactive until the
			// handler is attached, so no notification arrives unhandled. Once it is active,
			// HandleConnectionStateChanged starts ReadForActivationConsistence on a Connected
			// value.
			_ConnectionStateMonitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher);
            _ConnectionStateMonitor.Active = false;
            _ConnectionStateMonitor.AddParameter("CommunicationInformation.ConnectionState");
            _ConnectionStateMonitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleConnectionStateChanged);
			_ConnectionStateMonitor.Active = true;
		}

		/// <summary>
		/// Creates the three monitors in a fixed order. Each setup returns early when its monitor
		/// already exists or the description lacks the needed parameters. If one setup fails, the
		/// exception is rethrown and the monitors created before it stay in place.
		/// </summary>
		private void SetupSettingsMonitors()
		{
			try
			{
				//settings
				SetupDistanceUnitMonitor();
				SetupReadRangeTriggerMonitor();
				SetupReadRangeCalculationMonitor();

				LogTrace.Method.TerminateNormally(this, "Activate");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Activate", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Collects the distance unit id, then the trigger ids, then the calculation argument ids
		/// into one list, and asks DataAccessConsumer to read them in a single call with
		/// OnReceiveDataSync as the callback. The id lists are cleared first, so a repeated
		/// activation drops ids from an earlier run. settingsParameterDistanceUnit and
		/// settingsParameterCalculationParameter are used later by the direct range methods.
		/// </summary>
		private void ReadForActivationConsistence()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: ReadForActivationConsistence");
			settingsParameterDistanceUnit = string.Empty;
			settingsParameterTriggerParameter.Clear();
			settingsParameterCalculationParameter.Clear();
			try
			{
				DbC.RequireMemberNotNull(this, _DescriptionModel);
				DbC.RequireMemberNotNull(this, _SubscriptionDispatcher);

				//settings
				settingsParameterDistanceUnit = _DescriptionModel.Root.CurveSet.DistanceUnit.FullId;
				StringCollection paramIdCollection = new StringCollection();
				// The distance unit id goes first. The Contains checks below keep each id only
				// once, even when a parameter is both a trigger and a calculation argument.
				paramIdCollection.Add(settingsParameterDistanceUnit);

				//read range
				ParameterRefDesc[] triggerParamRefs = _DescriptionModel.Root.CurveSet.Measurement.ReadRange.CalculationTriggers;
				// Every early return in this method skips the device read. OnReceiveDataSync, and
				// with it SetupSettingsMonitors, then never runs from this path, so no monitors
				// are created.
				if(triggerParamRefs == null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe read range triggers");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeTriggerMonitor");
					return;
				}

				foreach(ParameterRefDesc paramRefDesc in triggerParamRefs)
				{
					string paramId = paramRefDesc.FullId;

					CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Monitoring read range trigger parameter (id={0})", paramId));
					if(!settingsParameterTriggerParameter.Contains(paramId)){
						settingsParameterTriggerParameter.Add(paramId);
					}
					if (!paramIdCollection.Contains(paramId)){
						paramIdCollection.Add(paramId);
					}
				}
		
				if(settingsParameterTriggerParameter.Count == 0)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe read range trigger parameters");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeTriggerMonitor");
					return;
				}

				CalculationDesc calculationDesc = _DescriptionModel.Root.CurveSet.Measurement.ReadRange.Calculation;
				if(calculationDesc == null) 
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe a read range calculation");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeCalculationMonitor");
					return;
				}

				foreach(ArgumentDesc argumentDesc in calculationDesc.Arguments)
				{
					ParameterRefDesc paramRefDesc;
					// Arguments whose ParameterRef is not a ParameterRefDesc are skipped, so they
					// are neither read nor monitored.
					if((paramRefDesc = (argumentDesc.ParameterRef as ParameterRefDesc)) != null)
					{
						string paramId = paramRefDesc.FullId;
						CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Monitoring read range calculation parameter (id={0})", paramId));
						if(!settingsParameterCalculationParameter.Contains(paramId)){
							settingsParameterCalculationParameter.Add(paramId);
						}
						if (!paramIdCollection.Contains(paramId)){
							paramIdCollection.Add(paramId);
						}
					}
				}
				if(settingsParameterCalculationParameter.Count == 0)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe parameter-based read range calculation arguments");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeCalculationMonitor");
					return;
				}

				string[] paramIds = new string[paramIdCollection.Count];
				paramIdCollection.CopyTo(paramIds, 0);
				DataAccessConsumer.DatasReceivedHandler callback = new DataAccessConsumer.DatasReceivedHandler(OnReceiveDataSync);
				// The monitors and the initial range are set up only in the callback, not when
				// this call returns.
				_DataAccessConsumer.ReadDataObjects(paramIds, callback);
			} 
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ReadForActivationConsistence", ex.Message, null);
				throw;
			}
		}
		/// <summary>
		/// Creates the monitors whether or not the read succeeded, so later notifications can still
		/// establish the range. Only a successful read computes the initial range from the returned
		/// values.
		/// </summary>
		private void OnReceiveDataSync(IDictionary parameterValues, CoDIAException result)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: OnReceiveDataSync");
			SetupSettingsMonitors();
			if(result == CoDIAException.Success) 
			{
				UpdateReadSettingsRangeInitiallyDirect(parameterValues);
			}
			else
			{
				PrireLin.Trace.Error(this, "could not read setting parameter from device.");
			}
		}

		/// <summary>
		/// Runs the same four steps as UpdateReadSettingsRangeInitially, but takes the distance
		/// unit and the calculation inputs from the batch result instead of from the monitors. The
		/// distance unit value is unboxed as UInt16, so a missing entry or another value type
		/// throws, and the exception is rethrown after logging.
		/// </summary>
		protected void UpdateReadSettingsRangeInitiallyDirect(IDictionary parameterValues)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateReadSettingsRangeInitiallyDirect");
			try
			{
				// STEP 1: determine the distance unit
				string unit;
				UInt16 unitEnumValue = (UInt16)((CoDIAValue)parameterValues[settingsParameterDistanceUnit]).BoxedValue;
				unit = Helper.UnitCodeFromEnumValue(unitEnumValue);

				// if distance unit is not available, we cannot set the read range
				if(unit == null)
				{
					CoDIA.Infrastructure.Logging.Log.Warn(this, "Distance unit not available");
					LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeInitiallyDirect");
					return;
				}

				// STEP 2: determine the read range
				float rangeLower, rangeUpper;
				// False means a calculation parameter or its unit was missing; the description
				// defaults then stay in place.
				bool calculationDone = CalculateReadRangeDirect(parameterValues, out rangeLower, out rangeUpper);
				if(!calculationDone)
				{
					CoDIA.Infrastructure.Logging.Log.Warn(this, "Read range not available");
					LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeInitiallyDirect");
					return;
				}

				// STEP 3: transform the read range from meter into distance unit
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transforming read range from meter to distance unit (unit={0},lower={1},upper={2})", unit, rangeLower, rangeUpper));
				// Calculation results are in meters. They are converted into the device's distance
				// unit before they are stored, so XUnit and the bounds stay consistent.
				rangeLower = Helper.ConvertDistanceFromMeter(rangeLower, unit);
				rangeUpper = Helper.ConvertDistanceFromMeter(rangeUpper, unit);
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transformed read range from meter to distance unit (unit={0},lower={1},upper={2})", unit, rangeLower, rangeUpper));

				// STEP 4: adapt the read settings
				ChangeReadSettingsRange(rangeLower, rangeUpper, unit);

				LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeInitiallyDirect");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateReadSettingsRangeInitiallyDirect", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Discards all four monitors, starting with the connection state monitor so it cannot
		/// start another activation while the others are torn down. The settings and the current
		/// read range are kept.
		/// </summary>
		public void Deactivate()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: Deactivate");
			try
			{
				DiscardConnectionStateMonitor();
				// settings
				DiscardDistanceUnitMonitor();

				// read ranger
				DiscardReadRangeTriggerMonitor();
				DiscardReadRangeCalculationMonitor();

				LogTrace.Method.TerminateNormally(this, "Deactivate");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Deactivate", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Stores the flag and reapplies monitor activity. It never creates monitors; those come
		/// from activation. Passing the current state returns early without touching the monitors.
		/// </summary>
		public void SetCommEnabled(bool commEnabled)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: SetCommEnabled = " + commEnabled);
			try
			{
				if(commEnabled == _CommEnabled)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "State not changed");
					LogTrace.Method.TerminateNormally(this, "SetCommEnabled");
					return;
				}

				_CommEnabled = commEnabled;

				// settings
				UpdateDistanceUnitMonitorActiveState();

				// read range
				UpdateReadRangeTriggerMonitorActiveState();
				UpdateReadRangeCalculationMonitorActiveState();

				LogTrace.Method.TerminateNormally(this, "SetCommEnabled");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "SetCommEnabled", ex.Message, null);
				throw;
			}
		}
		#endregion ActivateDeactivateCommLogic

		/// <summary>
		/// The getter returns Clone() of the stored settings, so callers cannot change them without
		/// going through the setter.
		/// </summary>
		public BoReadSettings ReadSettings
		{
			get { return _ReadSettings.Clone(); }
			// Copies the caller's fields one by one and routes the range through
			// ChangeReadSettingsRange. An explicit set therefore also marks the range valid,
			// updates monitor activity and may raise ReadRangeChanged.
			set
			{
				CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: ReadSettings.set");
				try
				{
					_ReadSettings.Resolution = value.Resolution;
					_ReadSettings.Uncompressed = value.Uncompressed;
					_ReadSettings.Curves = value.Curves;
					_ReadSettings.TankTraces = value.TankTraces;
					_ReadSettings.TankTracePoints = value.TankTracePoints;

					ChangeReadSettingsRange(value.ReadRangeLower, value.ReadRangeUpper, value.XUnit);
					LogTrace.Method.TerminateNormally(this, "ReadSettings.set");
				}
				catch(Exception ex)
				{
					PrireLin.Trace.CatchedException(this, ex);
					LogTrace.Method.TerminateAbnormal(this, "ReadSettings.set", ex.Message, null);
				}
			}
		}

		/// <summary>
		/// Plain flag exposed to callers; InitializeReadSettings sets it to true.
		/// </summary>
		public bool ReadRangeOverrideActive
		{
			get { return _ReadRangeOverrideActive; }
			set { _ReadRangeOverrideActive = value; }
		}

		#region ReadSettings Logic

		/// <summary>
		/// Returns early if a monitor already exists. A new monitor is built inactive and only
		/// switched on by UpdateDistanceUnitMonitorActiveState after the handler is attached, so it
		/// follows _CommEnabled. On any failure the partly built monitor is discarded before the
		/// exception is rethrown.
		/// </summary>
		protected void SetupDistanceUnitMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: SetupDistanceUnitMonitor");
			try
			{
				DbC.RequireMemberNotNull(this, _DescriptionModel);
				DbC.RequireMemberNotNull(this, _SubscriptionDispatcher);

				if(_DistanceUnitMonitor != null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Distance unit monitor created already");
					LogTrace.Method.TerminateNormally(this, "SetupDistanceUnitMonitor");
					return;
				}

				string paramId = _DescriptionModel.Root.CurveSet.DistanceUnit.FullId;

				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Monitoring distance unit parameter (id={0})", paramId));

				_DistanceUnitMonitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher);
                _DistanceUnitMonitor.Active = false;
				_DistanceUnitMonitor.AddParameter(paramId);
                _DistanceUnitMonitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleDistanceUnitChanged);

				UpdateDistanceUnitMonitorActiveState();

				LogTrace.Method.TerminateNormally(this, "SetupDistanceUnitMonitor");
			} 
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				DiscardDistanceUnitMonitor();
				LogTrace.Method.TerminateAbnormal(this, "SetupDistanceUnitMonitor", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Returns early when no monitor exists. Deactivating before unhooking and clearing
		/// parameters stops further notifications from reaching HandleConnectionStateChanged.
		/// </summary>
		protected void DiscardConnectionStateMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DiscardConnectionStateMonitor");
			if (_ConnectionStateMonitor == null)
			{
				CoDIA.Infrastructure.Logging.Log.Debug(this, "ConnectionState monitor not created");
				LogTrace.Method.TerminateNormally(this, "DiscardConnectionStateMonitor");
				return;
			}

			_ConnectionStateMonitor.Active = false;
			_ConnectionStateMonitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleConnectionStateChanged);
			_ConnectionStateMonitor.RemoveAllParameters();
			_ConnectionStateMonitor = null;
		}

		/// <summary>
		/// Reverses SetupDistanceUnitMonitor: deactivate, unhook, remove the parameters, clear the
		/// field, so a later setup builds a new monitor. Returns early when none exists.
		/// </summary>
		protected void DiscardDistanceUnitMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DiscardDistanceUnitMonitor");
			try
			{
				if(_DistanceUnitMonitor == null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Distance unit monitor not created");
					LogTrace.Method.TerminateNormally(this, "DiscardDistanceUnitMonitor");
					return;
				}

				_DistanceUnitMonitor.Active = false;
				_DistanceUnitMonitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleDistanceUnitChanged);
				_DistanceUnitMonitor.RemoveAllParameters();
				_DistanceUnitMonitor = null;	

				LogTrace.Method.TerminateNormally(this, "DiscardDistanceUnitMonitor");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "DiscardDistanceUnitMonitor", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Unlike the trigger and calculation monitors, this monitor depends only on _CommEnabled.
		/// Unit changes are therefore followed in every operation mode and range state.
		/// </summary>
		protected void UpdateDistanceUnitMonitorActiveState()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateDistanceUnitMonitorActiveState");
			try
			{
				if(_DistanceUnitMonitor != null)
				{
					if(_CommEnabled == false)
					{
						// in any case connection may have been lost
						_DistanceUnitMonitor.Active = false;
					}
					else
					{
						_DistanceUnitMonitor.Active = true;
					}
				}
				LogTrace.Method.TerminateNormally(this, "UpdateDistanceUnitMonitorActiveState");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateDistanceUnitMonitorActiveState", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// This method is part of workaround for a bug in ECServerSim!
		/// </summary>
		protected void HandleConnectionStateChanged(string paramId, CoDIAValue value, string unit)
		{
			Log.Notice(this, "MethodEnter: HandleConnectionStateChanged");
			// BoxedValue is cast directly to EConnectionState. Values other than Connected are
			// logged and ignored, and the monitor keeps listening. After a Connected value the
			// monitor object stays in _ConnectionStateMonitor until DiscardConnectionStateMonitor
			// clears it.
			EConnectionState connectionStateValue = (EConnectionState)value.BoxedValue;
			Log.Notice(this, "ConnectionState.Connected == " + connectionStateValue 
				+ " will activate settingsmanager");
			if(connectionStateValue == EConnectionState.Connected)
			{
				// deactivate ConnectionStateMonitor to avoid activating
				// settingsmanager 2 times, because the monitor is created
				// exclusively for this workaround purpose.
				_ConnectionStateMonitor.Active = false;
				_ConnectionStateMonitor.ParameterChanged -= 
					new ParametersSubscriptionMonitor.ParameterChangedHandler(
					HandleConnectionStateChanged);

				ReadForActivationConsistence();
			}
		}

		/// <summary>
		/// If no valid range exists yet, the whole initial calculation runs, since the unit was one
		/// of its missing inputs. Otherwise the existing range is only rescaled into the new unit,
		/// with no recalculation. Exceptions are only logged, because this is a monitor event
		/// handler.
		/// </summary>
		protected void HandleDistanceUnitChanged(string paramId, CoDIAValue value, string unit)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: HandleDistanceUnitChanged paramId: " + paramId);
			try
			{
				if(!_ReadSettings.ReadRangeValid)
				{
					UpdateReadSettingsRangeInitially();
				}
				else
				{
					UpdateReadSettingsRangeFromDistanceUnit();
				}

				LogTrace.Method.TerminateNormally(this, "HandleDistanceUnitChanged");
			} 
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleDistanceUnitChanged", ex.Message, null);
			}
		}

		#endregion Settings Logic

		#region Read Range Trigger Logic

		/// <summary>
		/// Follows the same build pattern as SetupDistanceUnitMonitor. When the description has no
		/// trigger list, or an empty one, it returns without a monitor, and trigger changes are
		/// then never watched.
		/// </summary>
		protected void SetupReadRangeTriggerMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: SetupReadRangeTriggerMonitor");
			try
			{
				DbC.RequireMemberNotNull(this, _DescriptionModel);
				DbC.RequireMemberNotNull(this, _SubscriptionDispatcher);

				if(_ReadRangeTriggerMonitor != null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Read range trigger monitor created already");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeTriggerMonitor");
					return;
				}

				ParameterRefDesc[] triggerParamRefs = _DescriptionModel.Root.CurveSet.Measurement.ReadRange.CalculationTriggers;
				if(triggerParamRefs == null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe read range triggers");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeTriggerMonitor");
					return;
				}

				ArrayList triggerParamIds = new ArrayList();
				foreach(ParameterRefDesc paramRefDesc in triggerParamRefs)
				{
					string paramId = paramRefDesc.FullId;
					CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Monitoring read range trigger parameter (id={0})", paramId));
					triggerParamIds.Add(paramId);
				}

				if(triggerParamIds.Count == 0)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe read range trigger parameters");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeTriggerMonitor");
					return;
				}

				_ReadRangeTriggerMonitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher);
				// The monitor stays inactive while parameters are added and the handler is
				// attached; UpdateReadRangeTriggerMonitorActiveState then decides whether it
				// listens.
				_ReadRangeTriggerMonitor.Active = false;
				foreach(string paramId in triggerParamIds)
				{
					_ReadRangeTriggerMonitor.AddParameter(paramId);
				}
				_ReadRangeTriggerMonitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleReadRangeTriggerChanged);

				UpdateReadRangeTriggerMonitorActiveState();

				LogTrace.Method.TerminateNormally(this, "SetupReadRangeTriggerMonitor");
			} 
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				DiscardReadRangeTriggerMonitor();
				LogTrace.Method.TerminateAbnormal(this, "SetupReadRangeTriggerMonitor", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Deactivates, unhooks, clears the parameters and drops the monitor. The reference values
		/// in _ReadRangeTriggerRefValues are left untouched.
		/// </summary>
		protected void DiscardReadRangeTriggerMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DiscardReadRangeTriggerMonitor");
			try
			{
				if(_ReadRangeTriggerMonitor == null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Read range trigger monitor not created");
					LogTrace.Method.TerminateNormally(this, "DiscardReadRangeTriggerMonitor");
					return;
				}

				_ReadRangeTriggerMonitor.Active = false;
				_ReadRangeTriggerMonitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleReadRangeTriggerChanged);
				_ReadRangeTriggerMonitor.RemoveAllParameters();
				_ReadRangeTriggerMonitor = null;

				LogTrace.Method.TerminateNormally(this, "DiscardReadRangeTriggerMonitor");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "DiscardReadRangeTriggerMonitor", ex.Message, null);
				throw;
			}
		}
	
		/// <summary>
		/// The monitor is active only with communication enabled, and not in BoOperationMode.Off
		/// while a valid range exists. Example: Off with a valid range gives inactive; Off with an
		/// invalid range gives active; any other mode with communication enabled gives active.
		/// </summary>
		protected void UpdateReadRangeTriggerMonitorActiveState()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateReadRangeTriggerMonitorActiveState");
			try
			{
				if(_ReadRangeTriggerMonitor != null)
				{
					if(_CommEnabled == false)
					{
						_ReadRangeTriggerMonitor.Active = false;
					}
					else 
					{
						if(_OperationStateManager.OperationMode == BoOperationMode.Off && 
							_ReadSettings.ReadRangeValid)
						{
							// change has already been dealt with
							// monitor will become active again
							// if change is acknowledged by reset
							_ReadRangeTriggerMonitor.Active = false;
						}
						else
						{
							_ReadRangeTriggerMonitor.Active = true;
						}
					}
				}
				LogTrace.Method.TerminateNormally(this, "UpdateReadRangeTriggerMonitorActiveState");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateReadRangeTriggerMonitorActiveState", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Filters notifications in three stages: incomplete values, changes below the significance
		/// threshold, and changes while no valid range exists. The reference is stored before the
		/// validity check, so a trigger change seen while the range is invalid still becomes the
		/// new baseline.
		/// </summary>
		protected void HandleReadRangeTriggerChanged(string paramId, CoDIAValue value, string unit)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: HandleReadRangeTriggerChanged paramId: " + paramId);
			try
			{
				if(value == null || unit == null)
				{
					// ignore notification that arrives due to reset without any value available
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Ignoring because trigger is not fully determined");
					LogTrace.Method.TerminateNormally(this, "HandleReadRangeTriggerChanged");
					return;
				}

				if(!IsReadRangeTriggerSignificantChange(paramId, value, unit))
				{
					// spare resending if parameter was not significantly changed since last send
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Ignoring because not significantly different");
					LogTrace.Method.TerminateNormally(this, "HandleReadRangeTriggerChanged");
					return;
				}

				// remember trigger value to determie significant changes
				_ReadRangeTriggerRefValues[paramId] = new ValueAndUnit(value, unit);

				if(!_ReadSettings.ReadRangeValid)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Not updating because read range has not initially been determined");
					LogTrace.Method.TerminateNormally(this, "HandleReadRangeTriggerChanged");
					return;
				}

				// Recalculates in the current XUnit; the distance unit itself stays unchanged.
				UpdateReadSettingsRangeFromCalculation();
				LogTrace.Method.TerminateNormally(this, "HandleReadRangeTriggerChanged");
			} 
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleReadRangeTriggerChanged", ex.Message, null);
			}
		}

		/// <summary>
		/// Decides whether a trigger value differs enough from the last stored reference for its
		/// parameter. A parameter seen for the first time always counts as changed.
		/// </summary>
		protected virtual bool IsReadRangeTriggerSignificantChange(string paramId, CoDIAValue newValue, string newUnit)
		{
			if(!_ReadRangeTriggerRefValues.ContainsKey(paramId))
			{
				return true;
			}

			ValueAndUnit valueAndUnit = (ValueAndUnit)_ReadRangeTriggerRefValues[paramId];
			CoDIAValue refValue = valueAndUnit.Value;
			string refUnit = valueAndUnit.Unit;

			// normalize distance parameter values
			if(Helper.IsDistanceUnit(refUnit) && refValue is FloatValue)
			{
				// Float values with a distance unit are converted to meters on both sides. The
				// same distance reported in another distance unit then compares by magnitude
				// instead of failing the unit test below.
				refValue = new FloatValue(Helper.ConvertDistanceToMeter(((FloatValue)refValue).Value, refUnit));
				refUnit = "m";
			}

			if(Helper.IsDistanceUnit(newUnit) && newValue is FloatValue)
			{
				newValue = new FloatValue(Helper.ConvertDistanceToMeter(((FloatValue)newValue).Value, newUnit));
				newUnit = "m";
			}

			// unit change is major change
			if(refUnit != newUnit)
			{
				// Any unit still different after normalisation counts as significant, for example
				// a switch between a distance unit and a non-distance unit.
				return true;
			}

			// type change is major change
			if(newValue.GetType() != refValue.GetType())
			{
				return true;
			}

			if(newValue is FloatValue)
			{
				float refNumericValue = ((FloatValue)refValue).Value;
				float newNumericValue = ((FloatValue)newValue).Value;
				// The threshold is one hundred-thousandth of the reference. With a reference of
				// 20.0, differences of 0.0002 or more count, so 20.0001 is ignored and 20.0003 is
				// not. A zero or negative reference gives a threshold of zero or below, so every
				// value then counts as changed.
				if(Math.Abs(newNumericValue - refNumericValue) >= refNumericValue / 100000.0)
				{ 
					// difference is relevant for device behaviour
					return true;
				}
			}
			else if(newValue is DoubleValue)
			{
				double refNumericValue = ((DoubleValue)refValue).Value;
				double newNumericValue = ((DoubleValue)newValue).Value;
				// Applies the same relative rule to double values.
				if(Math.Abs(newNumericValue - refNumericValue) >= refNumericValue / 100000.0)
				{ 
					// difference is relevant for device behaviour
					return true;
				}
			}
			else if(!newValue.Equals(refValue))
			{
				// Other value types are compared with Equals, so any difference at all is
				// significant.
				return true;
			}

			return false;
		}

		#endregion Read Range Trigger Logic
		#region Read Range Calculation Logic

		/// <summary>
		/// Builds the calculation monitor from the calculation arguments that reference parameters.
		/// With no calculation, or no parameter-based argument, no monitor is created, and
		/// CalculateReadRange then passes null parameter values to the calculator.
		/// </summary>
		protected void SetupReadRangeCalculationMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: SetupReadRangeCalculationMonitor");
			try
			{
				DbC.RequireMemberNotNull(this, _DescriptionModel);
				DbC.RequireMemberNotNull(this, _SubscriptionDispatcher);

				if(_ReadRangeCalculationMonitor != null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Read range calculation monitor created already");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeCalculationMonitor");
					return;
				}

				CalculationDesc calculationDesc = _DescriptionModel.Root.CurveSet.Measurement.ReadRange.Calculation;
				if(calculationDesc == null) 
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe a read range calculation");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeCalculationMonitor");
					return;
				}

				ArrayList calcParamIds = new ArrayList();
				foreach(ArgumentDesc argumentDesc in calculationDesc.Arguments)
				{
					ParameterRefDesc paramRefDesc;
					if((paramRefDesc = (argumentDesc.ParameterRef as ParameterRefDesc)) != null)
					{
						string paramId = paramRefDesc.FullId;
						CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Monitoring read range calculation parameter (id={0})", paramId));
						calcParamIds.Add(paramId);
					}
				}
				if(calcParamIds.Count == 0)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "EC description does not describe parameter-based read range calculation arguments");
					LogTrace.Method.TerminateNormally(this, "SetupReadRangeCalculationMonitor");
					return;
				}

				_ReadRangeCalculationMonitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher);
				_ReadRangeCalculationMonitor.Active = false;
                foreach (string paramId in calcParamIds)
				{
					_ReadRangeCalculationMonitor.AddParameter(paramId);
				}
                _ReadRangeCalculationMonitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleReadRangeCalculationChanged);

				UpdateReadRangeCalculationMonitorActiveState();

				LogTrace.Method.TerminateNormally(this, "SetupReadRangeCalculationMonitor");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				DiscardReadRangeCalculationMonitor();
				LogTrace.Method.TerminateAbnormal(this, "SetupReadRangeCalculationMonitor", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Deactivates, unhooks, clears the parameters and drops the calculation monitor. Returns
		/// early when none exists.
		/// </summary>
		protected void DiscardReadRangeCalculationMonitor()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DiscardReadRangeCalculationMonitor");
			try
			{
				if(_ReadRangeCalculationMonitor == null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Read range calculation monitor not created");
					LogTrace.Method.TerminateNormally(this, "DiscardReadRangeCalculationMonitor");
					return;
				}

				_ReadRangeCalculationMonitor.Active = false;
				_ReadRangeCalculationMonitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(HandleReadRangeCalculationChanged);
                _ReadRangeCalculationMonitor.RemoveAllParameters();
                _ReadRangeCalculationMonitor = null;

				LogTrace.Method.TerminateNormally(this, "DiscardReadRangeCalculationMonitor");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "DiscardReadRangeCalculationMonitor", ex.Message, null);
				throw;
			}
		}
	
		/// <summary>
		/// Uses the same activity rule as the trigger monitor. After a range becomes valid in Off
		/// mode, ChangeReadSettingsRange calls this and the monitor goes quiet;
		/// ResetReadSettingsRange makes it listen again.
		/// </summary>
		protected void UpdateReadRangeCalculationMonitorActiveState()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateReadRangeCalculationMonitorActiveState");
			try
			{
				if(_ReadRangeCalculationMonitor != null)
				{
					if(_CommEnabled == false)
					{
						// ReadSettingsValid and ReadSettings are hold until the actual
						// calculation parameter values received after reconnect cause a change 
						// that invalidates the read settings

						_ReadRangeCalculationMonitor.Active = false;
					}
					else 
					{
						if(_OperationStateManager.OperationMode == BoOperationMode.Off && 
							_ReadSettings.ReadRangeValid)
						{
							// change (read range) already has been dealt with
							// monitor will become active again if reset occurs
							_ReadRangeCalculationMonitor.Active = false;
						}
						else
						{
							_ReadRangeCalculationMonitor.Active = true;
						}
					}
				}
				LogTrace.Method.TerminateNormally(this, "UpdateReadRangeCalculationMonitorActiveState");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateReadRangeCalculationMonitorActiveState", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Acts only while no valid range exists, and then runs the full initial calculation.
		/// Unlike trigger changes, calculation input changes are ignored here while a range is
		/// valid.
		/// </summary>
		protected void HandleReadRangeCalculationChanged(string paramId, CoDIAValue value, string unit)
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: HandleReadRangeCalculationChanged paramId: " + paramId);
			try
			{
				if(_ReadSettings.ReadRangeValid)
				{
					// calculation was repeated because of reset
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Ignoring because read range is valid");
					LogTrace.Method.TerminateNormally(this, "HandleReadRangeCalculationChanged");
					return;
				}
				
				UpdateReadSettingsRangeInitially();
				
				LogTrace.Method.TerminateNormally(this, "HandleReadRangeCalculationChanged");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleReadRangeCalculationChanged", ex.Message, null);
			}
		}

		#endregion Read Range Calculation Logic
		#region Read Range Logic

		/// <summary>
		/// Computes the first valid range from live monitor values: the distance unit from its
		/// monitor, the range in meters from CalculateReadRange, a conversion into that unit, then
		/// ChangeReadSettingsRange. A missing unit or incomplete calculation input returns without
		/// touching the settings, so the defaults and the invalid state remain.
		/// </summary>
		protected void UpdateReadSettingsRangeInitially()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateReadSettingsRangeInitially");
			try
			{
				// STEP 1: determine the distance unit
				string unit = DetermineDistanceUnit();

				// if distance unit is not available, we cannot calculate the read range
				if(unit == null)
				{
					CoDIA.Infrastructure.Logging.Log.Warn(this, "Distance unit not available");
					LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeInitially");
					return;
				}

				// STEP 2: determine the read range
				float rangeLower, rangeUpper;
				bool calculationDone = CalculateReadRange(out rangeLower, out rangeUpper);
				if(!calculationDone)
				{
					CoDIA.Infrastructure.Logging.Log.Warn(this, "Read range not available");
					LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeInitially");
					return;
				}

				// STEP 3: transform the read range from meter into distance unit
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transforming read range from meter to distance unit (unit={0},lower={1},upper={2})", unit, rangeLower, rangeUpper));
				rangeLower = Helper.ConvertDistanceFromMeter(rangeLower, unit);
				rangeUpper = Helper.ConvertDistanceFromMeter(rangeUpper, unit);
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transformed read range from meter to distance unit (unit={0},lower={1},upper={2})", unit, rangeLower, rangeUpper));

				// STEP 4: adapt the read settings
				ChangeReadSettingsRange(rangeLower, rangeUpper, unit);

				LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeInitially");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateReadSettingsRangeInitially", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Rescales the stored range into the newly reported unit by going through meters, so the
		/// bounds keep their physical length and no calculation runs. If the unit is unchanged, the
		/// round trip gives the same bounds up to float rounding, and ChangeReadSettingsRange
		/// raises no event when they match exactly.
		/// </summary>
		protected void UpdateReadSettingsRangeFromDistanceUnit()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateReadSettingsRangeFromDistanceUnit");
			try
			{
				// STEP 1: determine the distance unit
				string unit = DetermineDistanceUnit();

				// if distance unit is not available, we cannot adjust read range
				if(unit == null)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Distance unit not available");
					LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeFromDistanceUnit");
					return;
				}

				// STEP 2: transform read settings range to meter
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transforming current read range from current unit to meter (unit={0},lower={1},upper={2})", _ReadSettings.XUnit, _ReadSettings.ReadRangeLower, _ReadSettings.ReadRangeUpper));
				float rangeLower, rangeUpper;
				rangeLower = Helper.ConvertDistanceToMeter(_ReadSettings.ReadRangeLower, _ReadSettings.XUnit);
				rangeUpper = Helper.ConvertDistanceToMeter(_ReadSettings.ReadRangeUpper, _ReadSettings.XUnit);
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transformed current read range from current unit to meter (unit={0},lower={1},upper={2})", _ReadSettings.XUnit, rangeLower, rangeUpper));

				// STEP 3: transform newly from meter into determined unit
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transforming current read range from meter to new unit (unit={0},lower={1},upper={2})", unit, rangeLower, rangeUpper));
				rangeLower = Helper.ConvertDistanceFromMeter(rangeLower, unit);
				rangeUpper = Helper.ConvertDistanceFromMeter(rangeUpper, unit);
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transformed current read range from meter to new unit (unit={0},lower={1},upper={2})", unit, rangeLower, rangeUpper));
				
				// STEP 4: adapt the read settings
				ChangeReadSettingsRange(rangeLower, rangeUpper, unit);

				LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeFromDistanceUnit");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateReadSettingsRangeFromDistanceUnit", ex.Message, null);
				throw;
			}
		}
	
		/// <summary>
		/// Recalculates the range after a trigger change and stores it in the current XUnit,
		/// leaving the unit unchanged. A false calculation result leaves the range as it is.
		/// </summary>
		protected void UpdateReadSettingsRangeFromCalculation()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: UpdateReadSettingsRangeFromCalculation");
			try
			{
				// STEP 1: determine the read range
				float rangeLower, rangeUpper;
				bool calculationDone = CalculateReadRange(out rangeLower, out rangeUpper);
				if(!calculationDone)
				{
					CoDIA.Infrastructure.Logging.Log.Debug(this, "Read range not available");
					LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeFromCalculation");
					return;
				}

				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transforming read range from current unit to meter (unit={0},lower={1},upper={2})", _ReadSettings.XUnit, rangeLower, rangeUpper));
				// CalculateReadRange yields meters, so the result is converted from meters into
				// the stored XUnit.
				rangeLower = Helper.ConvertDistanceFromMeter(rangeLower, _ReadSettings.XUnit);
				rangeUpper = Helper.ConvertDistanceFromMeter(rangeUpper, _ReadSettings.XUnit);
				CoDIA.Infrastructure.Logging.Log.Debug(this, String.Format("Transformed read range from current unit to meter (unit={0},lower={1},upper={2})", _ReadSettings.XUnit, rangeLower, rangeUpper));

				// STEP 2: adapt the read settings
				ChangeReadSettingsRange(rangeLower, rangeUpper, _ReadSettings.XUnit);

				LogTrace.Method.TerminateNormally(this, "UpdateReadSettingsRangeFromCalculation");
			}
			catch(Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateReadSettingsRangeFromCalculation", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Reads the distance unit value cached by the monitor and maps it to a unit code. It
		/// returns null when no value has arrived yet. A value that is not a U16Value leads to
		/// DbC.Assert with false and, if that returns, also to null.
		/// </summary>
		protected string DetermineDistanceUnit()
		{
			DbC.Require(this, _DescriptionModel != null, "No description model available");
			DbC.Require(this, _DistanceUnitMonitor != null, "No parameter monitor available");

			string paramId = _DescriptionModel.Root.CurveSet.DistanceUnit.FullId;

			CoDIAValue value = _DistanceUnitMonitor.GetParameterValue(paramId);
			if(value == null)
			{
				return null;
			}

			UInt16 enumValue;
			if(value is U16Value)
			{
				enumValue = ((U16Value)value).Value;
			}
			else
			{
                DbC.Assert(this, false, String.Format("Invalid distance unit parameter value type {0}", value.GetType()));
				return null;
			}

			string unit = Helper.UnitCodeFromEnumValue(enumValue);
			// The postcondition requires a non-null, non-empty unit code for every value that
			// reaches this point.
			DbC.Ensure(this, unit != null && unit != "", "No unit code for distance unit parameter value");
			return unit;
		}

		/// <summary>
		/// Variant of CalculateReadRange that takes its input from the batch read result. It starts
		/// from the current bounds converted to meters and pairs each id in
		/// settingsParameterCalculationParameter with its value and with the unit code decoded from
		/// the distance unit entry. ReadRangeCalculator then adjusts the bounds by reference. It
		/// returns false as soon as a value or the unit code is missing, and callers then ignore
		/// the out values.
		/// </summary>
		protected bool CalculateReadRangeDirect(IDictionary parameterValues, out float rangeLower, out float rangeUpper)
		{
			DbC.RequireMemberNotNull(this, _ReadSettings);
			DbC.RequireMemberNotNull(this, _DescriptionModel);
			DbC.RequireMemberNotNull(this, _CalculationManager);
			DbC.RequireMemberNotNull(this, parameterValues);

			rangeLower = Helper.ConvertDistanceToMeter(_ReadSettings.ReadRangeLower, _ReadSettings.XUnit);
			rangeUpper = Helper.ConvertDistanceToMeter(_ReadSettings.ReadRangeUpper, _ReadSettings.XUnit);

			Hashtable parameterValuesWithUnits=null;
			parameterValuesWithUnits= new Hashtable();
			// ReadForActivationConsistence returns before reading when it collected no calculation
			// parameters. When reached through OnReceiveDataSync, this loop therefore always has
			// entries.
			foreach(string paramId in settingsParameterCalculationParameter)
			{
				CoDIAValue paramValue = (CoDIAValue)parameterValues[paramId];
				if(paramValue == null)
				{
					return false;
				}
				UInt16 unitEnumValue = (UInt16)((CoDIAValue)parameterValues[settingsParameterDistanceUnit]).BoxedValue;
				string unit = Helper.UnitCodeFromEnumValue(unitEnumValue);
				if (unit == null)
				{
					return false;
				}
				BoParameter parameterValue = new BoParameter();
				parameterValue.Value = paramValue;
				parameterValue.Unit = unit;
				// Hashtable.Add throws on a duplicate key; the ids here were de-duplicated when
				// they were collected.
				parameterValuesWithUnits.Add(paramId, parameterValue);
			}

			Calculation.ReadRangeCalculator calculator = new Calculation.ReadRangeCalculator(_DescriptionModel, _CalculationManager);
			// The calculator receives the bounds by ref and may overwrite them; true is returned
			// whatever it changed.
			calculator.Execute(ref rangeLower, ref rangeUpper, parameterValuesWithUnits);
			return true;
		}

		/// <summary>
		/// Starts from the current bounds in meters and lets ReadRangeCalculator adjust them by
		/// reference, using the calculation monitor's cached values and units. It returns false if
		/// any monitored parameter has no value or unit yet, so an incomplete set never reaches the
		/// calculator. Without a calculation monitor, the calculator gets null parameter values.
		/// </summary>
		protected bool CalculateReadRange(out float rangeLower, out float rangeUpper)
		{
			DbC.RequireMemberNotNull(this, _ReadSettings);
			DbC.RequireMemberNotNull(this, _DescriptionModel);
			DbC.RequireMemberNotNull(this, _CalculationManager);

			rangeLower = Helper.ConvertDistanceToMeter(_ReadSettings.ReadRangeLower, _ReadSettings.XUnit);
			rangeUpper = Helper.ConvertDistanceToMeter(_ReadSettings.ReadRangeUpper, _ReadSettings.XUnit);

			Hashtable parameterValues=null;
			if(_ReadRangeCalculationMonitor != null)
			{
				parameterValues = new Hashtable();
                foreach(string paramId in _ReadRangeCalculationMonitor.Parameters)
				{
                    CoDIAValue paramValue = _ReadRangeCalculationMonitor.GetParameterValue(paramId);
					if(paramValue == null)
					{
						return false;
					}

                    string unit = _ReadRangeCalculationMonitor.GetParameterUnit(paramId);
					if (unit == null)
					{
						return false;
					}

					BoParameter parameterValue = new BoParameter();
					parameterValue.Value = paramValue;
					parameterValue.Unit = unit;
					parameterValues.Add(paramId, parameterValue);
				}
			}

			Calculation.ReadRangeCalculator calculator = new Calculation.ReadRangeCalculator(_DescriptionModel, _CalculationManager);
			calculator.Execute(ref rangeLower, ref rangeUpper, parameterValues);
			return true;
		}

		/// <summary>
		/// Returns the range to the invalid state with the description defaults. It re-enables the
		/// trigger and calculation monitors that Off mode had silenced, and notifies observers with
		/// valid set to false. When the range is already invalid it does nothing, not even notify.
		/// </summary>
		protected void ResetReadSettingsRange()
		{
			// STEP 1: do nothing if read settings secure default has already been used

			if(!_ReadSettings.ReadRangeValid)
			{
				return;
			}

			// STEP 2: indicate that the read range is not to be used anymore

			// intentionally not deleting _ReadRangeTriggerRefValues
			// because the reference values remain unchanged after last reset
			// by means of which the read range was specified explicitely         
			// the read range can only become valid again after the first change
			// of either of these reference values

			_ReadSettings.ReadRangeValid = false;

			// STEP 3: (re)apply the defaults

			_ReadSettings.ReadRangeLower = _DescriptionModel.Root.CurveSet.Measurement.ReadRange.LowerBound;
			_ReadSettings.ReadRangeUpper = _DescriptionModel.Root.CurveSet.Measurement.ReadRange.UpperBound;
			_ReadSettings.XUnit = _DescriptionModel.Root.CurveSet.Measurement.XUnit;

			// STEP 4: update monitors to consider relevant parameters in ReadRangeValid == false state

			UpdateDistanceUnitMonitorActiveState();
			UpdateReadRangeTriggerMonitorActiveState();
            UpdateReadRangeCalculationMonitorActiveState();

			// STEP 5: notify observers

			if(ReadRangeChanged != null)
			{
				ReadRangeChanged(_ReadSettings.ReadRangeValid, _ReadSettings.ReadRangeLower, _ReadSettings.ReadRangeUpper, _ReadSettings.XUnit);
			}
		}

		/// <summary>
		/// This is where a range becomes valid. It stores the bounds and the unit unconditionally
		/// and records whether anything observable differs: validity going from false to true,
		/// either bound, or the unit. Example: a valid 0..10 "m" set again to 0..10 "m" updates the
		/// monitors but raises no event; the same call on an invalid range raises one. Bounds are
		/// compared exactly as floats.
		/// </summary>
		protected void ChangeReadSettingsRange(float rangeLower, float rangeUpper, string rangeUnit)
		{
			bool readSettingsRangeChanged = false;

			// STEP 1: validate the read settings range

			if(!_ReadSettings.ReadRangeValid)
			{
				readSettingsRangeChanged = true;
			}
			_ReadSettings.ReadRangeValid = true;


			// STEP 2: change the read settings range

			if(rangeLower != _ReadSettings.ReadRangeLower || rangeUpper != _ReadSettings.ReadRangeUpper)
			{
				readSettingsRangeChanged = true;
			}
			_ReadSettings.ReadRangeLower = rangeLower;
			_ReadSettings.ReadRangeUpper = rangeUpper;

			if(rangeUnit != _ReadSettings.XUnit)
			{
				readSettingsRangeChanged = true;
			}
			_ReadSettings.XUnit = rangeUnit;

			// STEP 3: update monitors to consider relevant parameters in ReadRangeValid == true state

			UpdateDistanceUnitMonitorActiveState();
			UpdateReadRangeTriggerMonitorActiveState();
            UpdateReadRangeCalculationMonitorActiveState();

			// STEP 4: notify observers

			if(readSettingsRangeChanged && ReadRangeChanged != null)
			{
				ReadRangeChanged(_ReadSettings.ReadRangeValid, _ReadSettings.ReadRangeLower, _ReadSettings.ReadRangeUpper, _ReadSettings.XUnit);
			}
		}
		#endregion Read Range Logic
		#region Cyclic Read Settings Logic

		/// <summary>
		/// Both directions clone, so the stored instance is never handed to callers. A null value
		/// in the setter throws at Clone and the exception is rethrown.
		/// </summary>
		public BoCyclicReadSettings CyclicReadSettings
		{
			get { return _CyclicReadSettings.Clone(); }
			set
			{
				CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: CyclicReadSettings.set");
				try
				{
					_CyclicReadSettings = value.Clone();

					LogTrace.Method.TerminateNormally(this, "CyclicReadSettings.set");
				}
				catch(Exception ex)
				{
					PrireLin.Trace.CatchedException(this, ex);
					LogTrace.Method.TerminateAbnormal(this, "CyclicReadSettings.set", ex.Message, null);
					throw;
				}
			}
		}
		#endregion Cyclic Read Settings Logic
		#region Custom Parameter Settings Logic

		/// <summary>
		/// Both directions clone, as for the cyclic settings; a null value in the setter throws and
		/// the exception is rethrown.
		/// </summary>
		public BoParameterIdSet CustomParameters
		{
			get { return _CustomParameters.Clone(); }
			set
			{
				CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: CustomParameters.set");
				try
				{
					_CustomParameters = value.Clone();

					LogTrace.Method.TerminateNormally(this, "CustomParameters.set");
				}
				catch(Exception ex)
				{
					PrireLin.Trace.CatchedException(this, ex);
					LogTrace.Method.TerminateAbnormal(this, "CustomParameters.set", ex.Message, null);
					throw;
				}
			}
		}
		#endregion Custom Parameter Settings Logic
		#region Members
		/// <summary>
		/// Starts false, so newly created monitors stay inactive until SetCommEnabled(true).
		/// </summary>
		protected bool _CommEnabled;

		// global read settings
		protected BoReadSettings _ReadSettings;
		/// <summary>
		/// Set only between AsyncActivateOnConnectionConnected and DiscardConnectionStateMonitor.
		/// </summary>
		protected ParametersSubscriptionMonitor _ConnectionStateMonitor;
		protected ParametersSubscriptionMonitor _DistanceUnitMonitor;
		/// <summary>
		/// Id of the distance unit parameter recorded by ReadForActivationConsistence. It is the
		/// key into the batch read result.
		/// </summary>
		private string settingsParameterDistanceUnit;

		// resolution specific read range
		protected ParametersSubscriptionMonitor _ReadRangeTriggerMonitor;
		/// <summary>
		/// Trigger ids collected for the batch read. They are only de-duplicated and counted there.
		/// </summary>
		private ArrayList settingsParameterTriggerParameter = new ArrayList();
		/// <summary>
		/// Keyed by trigger parameter id. Each entry holds the ValueAndUnit last judged
		/// significant.
		/// </summary>
		protected Hashtable _ReadRangeTriggerRefValues;
		protected ParametersSubscriptionMonitor _ReadRangeCalculationMonitor;
		/// <summary>
		/// Calculation parameter ids from the batch read, consumed by CalculateReadRangeDirect.
		/// </summary>
		private ArrayList settingsParameterCalculationParameter = new ArrayList();
		protected bool _ReadRangeOverrideActive;

		// cyclic read settings
		protected BoCyclicReadSettings _CyclicReadSettings;

		// custom parameter settings
		protected BoParameterIdSet _CustomParameters;

		// minimum cyclic reading delay
		protected uint _MinCyclicReadingDelayMS;

		/// <summary>
		/// Collaborators passed to the constructor; Dispose clears all of them except
		/// _DataAccessConsumer.
		/// </summary>
		protected OperationStateManager _OperationStateManager;
		protected DescriptionModel _DescriptionModel;
		protected Calculation.CalculationManager _CalculationManager;
		protected SubscriptionResultDispatcher _SubscriptionDispatcher;
		protected DataAccessConsumer _DataAccessConsumer;
		#endregion Members
	}
}
