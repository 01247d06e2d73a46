/*
 * Watches two sets of parameters named in the description model's dynamic algorithms section,
 * recomputes whether features are available and reports the result through FeaturesChanged.
 * Activate builds a trigger monitor and a calculation monitor from the description, both inactive,
 * and SetCommEnabled switches them on or off together. Until features first become valid, a change
 * to any calculation input runs UpdateFeaturesInitially; after that, those changes are ignored and
 * only significant changes on trigger parameters rerun the calculation. CalculateFeatures collects
 * current values and units from the calculation monitor and runs
 * DynamicAlgorithmsFeaturesCalculator. ChangeFeatures then stores the outcome in _FeaturesValid
 * and _Available, the state every handler reads.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.Calculation;
using DorsaLix.BO.Common;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.OperationControl
{
	public class DynamicAlgorithmsManager : IDisposable
	{
		/// <summary>
		/// Subscribers receive _FeaturesValid and _Available as they are at the moment the event is
		/// raised.
		/// </summary>
		public delegate void FeaturesChangedHandler(bool valid, bool available);

		/// <summary>
		/// Holds the last accepted value of one trigger parameter in its original unit; unit
		/// conversion is redone at every comparison rather than when the value is stored.
		/// </summary>
		private struct ValueAndUnit
		{
			private CoDIAValue _Value;

			private string _Unit;

			public ValueAndUnit(CoDIAValue value, string unit)
			{
				this._Value = value;
				this._Unit = unit;
			}

			public CoDIAValue Value
			{
				get
				{
					return this._Value;
				}
			}

			public string Unit
			{
				get
				{
					return this._Unit;
				}
			}
		}

		/// <summary>
		/// Starts false, so both monitors stay inactive until SetCommEnabled(true) is called with a
		/// monitor already present.
		/// </summary>
		protected bool _CommEnabled;

		/// <summary>
		/// False until the first ChangeFeatures call. While false, calculation-input changes drive
		/// the initial update and trigger changes only record reference values.
		/// </summary>
		protected bool _FeaturesValid;

		protected bool _Available;

		protected ParametersSubscriptionMonitor _FeaturesTriggerMonitor;

		protected ParametersSubscriptionMonitor _FeaturesCalculationMonitor;

		/// <summary>
		/// Maps a full parameter id to a boxed ValueAndUnit. Neither Discard method clears it, so
		/// reference values survive a Deactivate/Activate cycle.
		/// </summary>
		protected Hashtable _FeaturesTriggerRefValues;

		protected DescriptionModel _DescriptionModel;

		protected CalculationManager _CalculationManager;

		protected SubscriptionResultDispatcher _SubscriptionDispatcher;

		private DynamicAlgorithmsManager.FeaturesChangedHandler _EventFeaturesChanged;

		public event DynamicAlgorithmsManager.FeaturesChangedHandler FeaturesChanged
		{
			// Add and remove lock on the instance through Synchronized; the raise sites in
			// ResetFeatures and ChangeFeatures read the field without that lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._EventFeaturesChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._EventFeaturesChanged -= value;
			}
		}

		public DynamicAlgorithmsManager(DescriptionModel descModel, CalculationManager calcManager, SubscriptionResultDispatcher subscriptionDispatcher)
		{
			Log.Notice(this, "MethodEnter: DynamicAlgorithmsManager");
			this._DescriptionModel = descModel;
			this._CalculationManager = calcManager;
			this._SubscriptionDispatcher = subscriptionDispatcher;
			this._FeaturesTriggerRefValues = new Hashtable();
			// Initial availability only records whether the description has a dynamic algorithms
			// section; ResetFeatures uses the same rule.
			this._Available = (this._DescriptionModel.Root.CurveSet.DynamicAlgorithms != null);
			LogTrace.Method.TerminateNormally(this, "DynamicAlgorithmsManager");
		}

		~DynamicAlgorithmsManager()
		{
			Log.Notice(this, "MethodEnter: ~DynamicAlgorithmsManager");
			this.Dispose(false);
		}

		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);
			if (disposing)
			{
				// Only the three references are cleared; monitors and their subscriptions are left
				// as they are, so later Setup or CalculateFeatures calls hit RequireMemberNotNull
				// with null members.
				this._DescriptionModel = null;
				this._CalculationManager = null;
				this._SubscriptionDispatcher = null;
			}
		}

		/// <summary>
		/// The monitors are created inactive, so the order matters. If SetCommEnabled(true) ran
		/// before Activate, a later SetCommEnabled(true) returns early as unchanged, and the new
		/// monitors stay inactive until comm is switched off and on again.
		/// </summary>
		public void Activate()
		{
			Log.Notice(this, "MethodEnter: Activate");
			try
			{
				this.SetupFeaturesTriggerMonitor();
				this.SetupFeaturesCalculationMonitor();
				LogTrace.Method.TerminateNormally(this, "Activate");
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Activate", ex.Message);
				throw;
			}
		}

		public void Deactivate()
		{
			Log.Notice(this, "MethodEnter: Deactivate");
			try
			{
				// Discarding leaves _FeaturesValid and _Available untouched, so a later Activate
				// resumes with the old feature state.
				this.DiscardFeaturesTriggerMonitor();
				this.DiscardFeaturesCalculationMonitor();
				LogTrace.Method.TerminateNormally(this, "Deactivate");
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Deactivate", ex.Message);
				throw;
			}
		}

		protected void SetupFeaturesTriggerMonitor()
		{
			Log.Notice(this, "MethodEnter: SetupFeaturesTriggerMonitor");
			try
			{
				DbC.RequireMemberNotNull(this, this._DescriptionModel);
				DbC.RequireMemberNotNull(this, this._SubscriptionDispatcher);
				// A repeated Activate keeps the existing monitor and its parameters instead of
				// rebuilding it.
				if (this._FeaturesTriggerMonitor != null)
				{
					Log.Debug(this, "Features trigger monitor created already");
					LogTrace.Method.TerminateNormally(this, "SetupFeaturesTriggerMonitor");
				}
				else
				{
					// The array is null when the description has no dynamic algorithms section.
					ParameterRefDesc[] array = (this._DescriptionModel.Root.CurveSet.DynamicAlgorithms != null) ? this._DescriptionModel.Root.CurveSet.DynamicAlgorithms.Features.CalculationTriggers : null;
					if (array == null)
					{
						Log.Debug(this, "EC description does not describe features triggers");
						LogTrace.Method.TerminateNormally(this, "SetupFeaturesTriggerMonitor");
					}
					else
					{
						ArrayList arrayList = new ArrayList();
						ParameterRefDesc[] array2 = array;
						for (int i = 0; i < array2.Length; i++)
						{
							ParameterRefDesc parameterRefDesc = array2[i];
							string fullId = parameterRefDesc.FullId;
							Log.Debug(this, string.Format("Monitoring features trigger parameter (id={0})", fullId));
							arrayList.Add(fullId);
						}
						// With no trigger parameters the field stays null, so
						// HandleFeaturesTriggerChanged is never subscribed and features are never
						// recalculated after they first become valid.
						if (arrayList.Count == 0)
						{
							Log.Debug(this, "EC description does not describe features trigger parameters");
							LogTrace.Method.TerminateNormally(this, "SetupFeaturesTriggerMonitor");
						}
						else
						{
							this._FeaturesTriggerMonitor = new ParametersSubscriptionMonitor(this._SubscriptionDispatcher);
							// The monitor is created inactive whatever _CommEnabled holds; in this
							// class only SetCommEnabled sets Active to true.
							this._FeaturesTriggerMonitor.Active = false;
							foreach (string paramId in arrayList)
							{
								this._FeaturesTriggerMonitor.AddParameter(paramId);
							}
							this._FeaturesTriggerMonitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleFeaturesTriggerChanged);
							LogTrace.Method.TerminateNormally(this, "SetupFeaturesTriggerMonitor");
						}
					}
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				// Clears any monitor that was already assigned, so a retry of Activate rebuilds it
				// instead of stopping at "created already".
				this.DiscardFeaturesTriggerMonitor();
				LogTrace.Method.TerminateAbnormal(this, "SetupFeaturesTriggerMonitor", ex.Message);
				throw;
			}
		}

		protected void DiscardFeaturesTriggerMonitor()
		{
			Log.Notice(this, "MethodEnter: DiscardFeaturesTriggerMonitor");
			try
			{
				if (this._FeaturesTriggerMonitor == null)
				{
					Log.Debug(this, "Features trigger monitor not created");
					LogTrace.Method.TerminateNormally(this, "DiscardFeaturesTriggerMonitor");
				}
				else
				{
					// The monitor is deactivated before the handler is detached and its parameters
					// are removed.
					this._FeaturesTriggerMonitor.Active = false;
					this._FeaturesTriggerMonitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleFeaturesTriggerChanged);
					this._FeaturesTriggerMonitor.RemoveAllParameters();
					this._FeaturesTriggerMonitor = null;
					LogTrace.Method.TerminateNormally(this, "DiscardFeaturesTriggerMonitor");
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "DiscardFeaturesTriggerMonitor", ex.Message);
				throw;
			}
		}

		protected void SetupFeaturesCalculationMonitor()
		{
			Log.Notice(this, "MethodEnter: SetupFeaturesCalculationMonitor");
			try
			{
				DbC.RequireMemberNotNull(this, this._DescriptionModel);
				DbC.RequireMemberNotNull(this, this._SubscriptionDispatcher);
				if (this._FeaturesCalculationMonitor != null)
				{
					Log.Debug(this, "Features calculation monitor created already");
					LogTrace.Method.TerminateNormally(this, "SetupFeaturesCalculationMonitor");
				}
				else
				{
					CalculationDesc calculationDesc = (this._DescriptionModel.Root.CurveSet.DynamicAlgorithms != null) ? this._DescriptionModel.Root.CurveSet.DynamicAlgorithms.Features.Calculation : null;
					if (calculationDesc == null)
					{
						Log.Debug(this, "EC description does not describe a features calculation");
						LogTrace.Method.TerminateNormally(this, "SetupFeaturesCalculationMonitor");
					}
					else
					{
						ArrayList arrayList = new ArrayList();
						ArgumentDesc[] arguments = calculationDesc.Arguments;
						for (int i = 0; i < arguments.Length; i++)
						{
							ArgumentDesc argumentDesc = arguments[i];
							ParameterRefDesc parameterRef;
							// Arguments without a parameter reference are skipped, so only
							// parameter-based arguments are monitored, and those are the only ones
							// CalculateFeatures reads.
							if ((parameterRef = argumentDesc.ParameterRef) != null)
							{
								string fullId = parameterRef.FullId;
								Log.Debug(this, string.Format("Monitoring features calculation parameter (id={0})", fullId));
								arrayList.Add(fullId);
							}
						}
						// If nothing is collected the monitor stays null, and CalculateFeatures
						// then passes a null table to the calculator.
						if (arrayList.Count == 0)
						{
							Log.Debug(this, "EC description does not describe parameter-based features calculation arguments");
							LogTrace.Method.TerminateNormally(this, "SetupFeaturesCalculationMonitor");
						}
						else
						{
							this._FeaturesCalculationMonitor = new ParametersSubscriptionMonitor(this._SubscriptionDispatcher);
							this._FeaturesCalculationMonitor.Active = false;
							foreach (string paramId in arrayList)
							{
								this._FeaturesCalculationMonitor.AddParameter(paramId);
							}
							this._FeaturesCalculationMonitor.ParameterChanged += new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleFeaturesCalculationChanged);
							LogTrace.Method.TerminateNormally(this, "SetupFeaturesCalculationMonitor");
						}
					}
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				this.DiscardFeaturesCalculationMonitor();
				LogTrace.Method.TerminateAbnormal(this, "SetupFeaturesCalculationMonitor", ex.Message);
				throw;
			}
		}

		protected void DiscardFeaturesCalculationMonitor()
		{
			Log.Notice(this, "MethodEnter: DiscardFeaturesCalculationMonitor");
			try
			{
				if (this._FeaturesCalculationMonitor == null)
				{
					Log.Debug(this, "Features calculation monitor not created");
					LogTrace.Method.TerminateNormally(this, "DiscardFeaturesCalculationMonitor");
				}
				else
				{
					this._FeaturesCalculationMonitor.Active = false;
					this._FeaturesCalculationMonitor.ParameterChanged -= new ParametersSubscriptionMonitor.ParameterChangedHandler(this.HandleFeaturesCalculationChanged);
					this._FeaturesCalculationMonitor.RemoveAllParameters();
					this._FeaturesCalculationMonitor = null;
					LogTrace.Method.TerminateNormally(this, "DiscardFeaturesCalculationMonitor");
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "DiscardFeaturesCalculationMonitor", ex.Message);
				throw;
			}
		}

		public void SetCommEnabled(bool commEnabled)
		{
			Log.Notice(this, "MethodEnter: SetCommEnabled " + commEnabled);
			try
			{
				// A repeated value returns early, so Active is only written when the state
				// actually flips.
				if (commEnabled == this._CommEnabled)
				{
					Log.Debug(this, "State not changed");
					LogTrace.Method.TerminateNormally(this, "SetCommEnabled");
				}
				else
				{
					this._CommEnabled = commEnabled;
					if (!commEnabled)
					{
						if (this._FeaturesTriggerMonitor != null)
						{
							this._FeaturesTriggerMonitor.Active = false;
						}
						if (this._FeaturesCalculationMonitor != null)
						{
							this._FeaturesCalculationMonitor.Active = false;
						}
					}
					else
					{
						if (this._FeaturesTriggerMonitor != null)
						{
							this._FeaturesTriggerMonitor.Active = true;
						}
						if (this._FeaturesCalculationMonitor != null)
						{
							this._FeaturesCalculationMonitor.Active = true;
						}
					}
					LogTrace.Method.TerminateNormally(this, "SetCommEnabled");
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "SetCommEnabled", ex.Message);
				throw;
			}
		}

		protected void HandleFeaturesTriggerChanged(string paramId, CoDIAValue value, string unit)
		{
			Log.Notice(this, "MethodEnter: HandleFeaturesTriggerChanged paramId: " + paramId);
			try
			{
				// An incomplete notification is dropped without touching the stored reference
				// value.
				if (value == null || unit == null)
				{
					Log.Debug(this, "Ignoring because trigger is not fully determined");
					LogTrace.Method.TerminateNormally(this, "HandleFeaturesTriggerChanged");
				}
				else
				{
					if (!this.IsFeaturesTriggerSignificantChange(paramId, value, unit))
					{
						Log.Debug(this, "Ignoring because not significantly different");
						LogTrace.Method.TerminateNormally(this, "HandleFeaturesTriggerChanged");
					}
					else
					{
						// The reference is stored even while features are not yet valid, so early
						// changes set the baseline for later comparisons.
						this._FeaturesTriggerRefValues[paramId] = new DynamicAlgorithmsManager.ValueAndUnit(value, unit);
						if (!this._FeaturesValid)
						{
							Log.Debug(this, "Not updating because features have not initially been determined");
							LogTrace.Method.TerminateNormally(this, "HandleFeaturesTriggerChanged");
						}
						else
						{
							this.UpdateFeaturesFromCalculation();
							LogTrace.Method.TerminateNormally(this, "HandleFeaturesTriggerChanged");
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and not rethrown here, so the monitor that raised the
				// notification does not receive them.
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleFeaturesTriggerChanged", ex.Message);
			}
		}

		/// <summary>
		/// Decides whether a trigger value differs enough to warrant recalculation. Float and
		/// double values use a relative tolerance of one part in 100000 of the stored value. Other
		/// types must be equal by Equals. A change of unit or value type always counts.
		/// </summary>
		protected virtual bool IsFeaturesTriggerSignificantChange(string paramId, CoDIAValue newValue, string newUnit)
		{
			if (!this._FeaturesTriggerRefValues.ContainsKey(paramId))
			{
				// The first value seen for a parameter always counts as significant.
				return true;
			}
			DynamicAlgorithmsManager.ValueAndUnit valueAndUnit = (DynamicAlgorithmsManager.ValueAndUnit)this._FeaturesTriggerRefValues[paramId];
			CoDIAValue value = valueAndUnit.Value;
			string text = valueAndUnit.Unit;
			// Distance floats on both sides are converted by Helper.ConvertDistanceToMeter and
			// relabelled "m", so two different distance units are compared by value instead of
			// failing the unit check below.
			if (Helper.IsDistanceUnit(text) && value is FloatValue)
			{
				value = new FloatValue(Helper.ConvertDistanceToMeter(((FloatValue)value).Value, text));
				text = "m";
			}
			if (Helper.IsDistanceUnit(newUnit) && newValue is FloatValue)
			{
				newValue = new FloatValue(Helper.ConvertDistanceToMeter(((FloatValue)newValue).Value, newUnit));
				newUnit = "m";
			}
			if (text != newUnit)
			{
				return true;
			}
			if (newValue.GetType() != value.GetType())
			{
				return true;
			}
			if (newValue is FloatValue)
			{
				float num = ((FloatValue)value).Value;
				float num2 = ((FloatValue)newValue).Value;
				// Example: with a stored value of 2.0 and a new value of 2.00001, the difference
				// 0.00001 is below the threshold 0.00002, so the change is ignored. A new value of
				// 2.0001 counts. Because the threshold uses the signed stored value, a stored
				// value of 0 or below makes every update count, including an identical one.
				if ((double)Math.Abs(num2 - num) >= (double)num / 100000.0)
				{
					return true;
				}
			}
			else if (newValue is DoubleValue)
			{
				double num3 = ((DoubleValue)value).Value;
				double num4 = ((DoubleValue)newValue).Value;
				if (Math.Abs(num4 - num3) >= num3 / 100000.0)
				{
					return true;
				}
			}
			else if (!newValue.Equals(value))
			{
				return true;
			}
			return false;
		}

		protected void HandleFeaturesCalculationChanged(string paramId, CoDIAValue value, string unit)
		{
			Log.Notice(this, "MethodEnter: HandleFeaturesCalculationChanged paramId: " + paramId);
			try
			{
				// Once features are valid, calculation inputs no longer trigger anything; further
				// recalculation comes only from trigger parameters.
				if (this._FeaturesValid)
				{
					Log.Debug(this, "Ignoring because features are valid");
					LogTrace.Method.TerminateNormally(this, "HandleFeaturesCalculationChanged");
				}
				else
				{
					this.UpdateFeaturesInitially();
					LogTrace.Method.TerminateNormally(this, "HandleFeaturesCalculationChanged");
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleFeaturesCalculationChanged", ex.Message);
			}
		}

		protected void UpdateFeaturesInitially()
		{
			Log.Notice(this, "MethodEnter: UpdateFeaturesInitially");
			try
			{
				bool flag;
				// The return value says whether every input had both a value and a unit; the out
				// flag is the calculator's verdict on availability.
				bool flag2 = this.CalculateFeatures(out flag);
				if (!flag2)
				{
					Log.Debug(this, "Features not available");
					LogTrace.Method.TerminateNormally(this, "UpdateFeaturesInitially");
				}
				else
				{
					// When inputs are incomplete nothing changes, and the next
					// calculation-parameter notification tries again.
					this.ChangeFeatures(flag);
					LogTrace.Method.TerminateNormally(this, "UpdateFeaturesInitially");
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateFeaturesInitially", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// This has the same steps as UpdateFeaturesInitially and is reached from significant
		/// trigger changes once features are valid.
		/// </summary>
		protected void UpdateFeaturesFromCalculation()
		{
			Log.Notice(this, "MethodEnter: UpdateFeaturesFromCalculation");
			try
			{
				bool flag;
				bool flag2 = this.CalculateFeatures(out flag);
				if (!flag2)
				{
					Log.Debug(this, "Features not available");
					LogTrace.Method.TerminateNormally(this, "UpdateFeaturesFromCalculation");
				}
				else
				{
					this.ChangeFeatures(flag);
					LogTrace.Method.TerminateNormally(this, "UpdateFeaturesFromCalculation");
				}
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "UpdateFeaturesFromCalculation", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Returns false, with available set to false, as soon as any monitored calculation
		/// parameter lacks a value or a unit; otherwise it returns true and reports the
		/// calculator's result in available.
		/// </summary>
		protected bool CalculateFeatures(out bool available)
		{
			// Stays null when no calculation monitor exists, and Execute then receives null.
			Hashtable hashtable = null;
			DbC.RequireMemberNotNull(this, this._DescriptionModel);
			DbC.RequireMemberNotNull(this, this._CalculationManager);
			if (this._FeaturesCalculationMonitor != null)
			{
				hashtable = new Hashtable();
				foreach (string text in (IEnumerable)this._FeaturesCalculationMonitor.Parameters)
				{
					CoDIAValue parameterValue = this._FeaturesCalculationMonitor.GetParameterValue(text);
					if (parameterValue == null)
					{
						// One missing value aborts the whole calculation; callers then leave the
						// feature state unchanged.
						available = false;
						return false;
					}
					string parameterUnit = this._FeaturesCalculationMonitor.GetParameterUnit(text);
					if (parameterUnit == null)
					{
						available = false;
						return false;
					}
					BoParameter boParameter = new BoParameter();
					boParameter.Value = parameterValue;
					boParameter.Unit = parameterUnit;
					// Hashtable.Add throws if the same id appears twice in Parameters.
					hashtable.Add(text, boParameter);
				}
			}
			// A new calculator is built for each call over the current description model and
			// calculation manager.
			DynamicAlgorithmsFeaturesCalculator dynamicAlgorithmsFeaturesCalculator = new DynamicAlgorithmsFeaturesCalculator(this._DescriptionModel, this._CalculationManager);
			available = dynamicAlgorithmsFeaturesCalculator.Execute(hashtable);
			return true;
		}

		protected void ResetFeatures()
		{
			// Nothing happens unless features are currently valid, so repeated resets raise at
			// most one event.
			if (!this._FeaturesValid)
			{
				return;
			}
			this._FeaturesValid = false;
			// Availability falls back to the description-based default used by the constructor.
			this._Available = (this._DescriptionModel.Root.CurveSet.DynamicAlgorithms != null);
			if (this._EventFeaturesChanged != null)
			{
				this._EventFeaturesChanged(this._FeaturesValid, this._Available);
			}
		}

		/// <summary>
		/// Raises FeaturesChanged only on the first transition to valid or when availability flips.
		/// Example: from the state (false, true), calling ChangeFeatures(true) raises (true, true);
		/// a second ChangeFeatures(true) raises nothing; a later ChangeFeatures(false) raises
		/// (true, false).
		/// </summary>
		protected void ChangeFeatures(bool available)
		{
			bool flag = false;
			if (!this._FeaturesValid)
			{
				flag = true;
			}
			this._FeaturesValid = true;
			if (available != this._Available)
			{
				flag = true;
			}
			this._Available = available;
			if (flag && this._EventFeaturesChanged != null)
			{
				this._EventFeaturesChanged(this._FeaturesValid, this._Available);
			}
		}
	}
}
