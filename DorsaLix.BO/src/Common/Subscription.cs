/*
 * Keeps the current value and unit of one parameter in step with a subscription service and passes
 * changes on to the monitors registered with it. Subscribe sends one request for two data
 * references, the value and the parameter's "Unit" member, and the completion callback records the
 * subscription id. Publish, Unsubscribe and the owner's published-data routing all depend on that
 * id. Incoming data goes through ApplyPublishedData into SetData, which stores what changed and
 * announces it to each monitor. A unit that arrives while the value is flagged not applicable is
 * held back until an applicable value arrives.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Infrastructure.AsynchronousExecution;

namespace DorsaLix.BO.Common {
    public class Subscription: IDisposable {
		#region constructors and destructors
		/// <summary>
		/// The parameter id must be non-null and non-empty; the monitor list starts empty and is
		/// filled by the owner through Monitors.
		/// </summary>
		public Subscription (string parameterId) {
			DbC.RequireParameterNotNull(this, parameterId);
			DbC.Require(this, parameterId.Length!=0, "Empty parameter ID");
			_ParameterId = parameterId;
			_Monitors = new ArrayList();
		}
		#endregion

		#region IDisposable members
		/// <summary>
		/// Only clears monitors and drops references; no unsubscribe request is sent. The finalizer
		/// path, with disposing false, touches nothing.
		/// </summary>
		protected virtual void Dispose (bool disposing) {
			if (disposing) {
				_Monitors.Clear();

				if (_SubscriptionService != null) {
					_SubscriptionService = null;
				}

				_SubscribeFinishedHandler = null;
				_Value = null;
			}
		}

		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~Subscription() {
			Dispose(false);
		}
		#endregion

		#region public members
		public string ParameterId
		{
			get
			{ 
				return _ParameterId; 
			}
		}

		public ArrayList Monitors
		{
			get
			{ 
				return _Monitors; 
			}
		}

		/// <summary>
		/// True from the moment Subscribe stores the service, before the completion arrives; it
		/// becomes false again when the subscribe fails or an unsubscribe completes.
		/// </summary>
		public bool IsSubscribed
		{
			get
			{ 
				return _SubscriptionService != null; 
			}
		}

		/// <summary>
		/// Holds a meaningful id only after a successful subscribe completion; before that it is 0
		/// or the id of an earlier subscription.
		/// </summary>
		public int SubscriptionId
		{
			get
			{ 
				return _SubscriptionId; 
			}
		}

		public CoDIAValue Value
		{
			get
			{ 
				return _Value; 
			}
		}

		public string Unit
		{
			get
			{ 
				return _Unit; 
			}
		}
		#endregion
		#region public members
		public virtual void Subscribe (BaseSubscriptionConsumer service, 
																	 SubscribeFinishedHandler finishedHandler) {
			try {
				DbC.Require(this, _SubscriptionService == null, "Already subscribed");
				// The service is stored before the request goes out, so IsSubscribed already reads
				// true while it is pending; the catch below clears it again if the request throws.
				_SubscriptionService = service;
				_SubscribeFinishedHandler = finishedHandler;
				// Drops any unit held back from an earlier subscription so it cannot be paired
				// with a new value.
				_DeferredUnit = null;
				// Both references address the same parameter and differ only in the "Unit" member;
				// the client reference constants tag each one so ApplyPublishedData can tell the
				// returned items apart.
				DataReference valueRef = new DataReference(new ParameterReferenceValue(_ParameterId),
															ClientReferenceValue);
				DataReference unitRef = new DataReference(new ParameterReferenceValue(_ParameterId, "Unit"), 
															ClientReferenceUnit);
				_SubscriptionService.Subscribe(
						new DataReference[] { 
								valueRef,
								unitRef },
						new BaseSubscriptionConsumer.SubscribeFinishedHandler(this.HandleSubscribeFinished));
			}
			catch (Exception ex) {
				PrireLin.Trace.CatchedException(this, ex);
				_SubscriptionService = null;
				throw ex;
			}
		}

		protected virtual void HandleSubscribeFinished (BaseSubscriptionClientData.SubscribeResponse response) {
			if (response.IsSuccessful()) {
				_SubscriptionId = response.SubscriptionId;
			}
			else {
				_SubscriptionService = null;
				DbC.Fail(this, response.ResponseCode.Message);
			}

			// The stored handler is cleared before it is called, so each Subscribe call invokes it
			// at most once, even if the handler subscribes again.
			if (_SubscribeFinishedHandler != null) {
				SubscribeFinishedHandler handler = _SubscribeFinishedHandler;
				_SubscribeFinishedHandler = null;
				handler(this);
			}
		}

		public virtual void Unsubscribe() {
			DbC.RequireMemberNotNull(this, 
																_SubscriptionService);
			BaseSubscriptionConsumer.UnsubscribeFinishedHandler handler = new BaseSubscriptionConsumer.UnsubscribeFinishedHandler(this.HandleUnsubscribeFinished);
			_SubscriptionService.Unsubscribe(_SubscriptionId, handler);
		}

		/// <summary>
		/// Clears the service whatever the response says, so IsSubscribed turns false even on a
		/// failed unsubscribe.
		/// </summary>
		protected virtual void HandleUnsubscribeFinished (BaseSubscriptionClientData.UnsubscribeResponse response) {
			_SubscriptionService = null;

		}

		public virtual void Publish() {
			DbC.RequireMemberNotNull(this, 
			                                    _SubscriptionService);
			BaseSubscriptionConsumer.PublishFinishedHandler handler = new BaseSubscriptionConsumer.PublishFinishedHandler(this.HandlePublishFinished);
			_SubscriptionService.Publish(_SubscriptionId, handler);
		}

		/// <summary>
		/// Exceptions from applying data are logged and not rethrown; a failed response changes
		/// nothing.
		/// </summary>
		protected virtual void HandlePublishFinished (BaseSubscriptionClientData.PublishResponse response) {
			try {
				if (response.IsSuccessful()) {
					ApplyPublishedData(response.Data);
				}
			}
			catch (Exception ex) {
				PrireLin.Trace.CatchedException(this, ex);
				CoDIA.Infrastructure.Logging.Log.Warn(this, "HandlePublishedFinished: " + ex.Message);
			}
		}

		/// <summary>
		/// The not-applicable flag starts true, so a batch without a value item counts as not
		/// applicable. Example: batch one brings a not-applicable value and unit "bar", so "bar" is
		/// held back and nothing is applied; batch two brings value 5 with no unit, so SetData(5,
		/// "bar") runs.
		/// </summary>
		public virtual void ApplyPublishedData (SubscriptionData[] data) {
			CoDIAValue value = null;
			string unit = null;
			bool theDataIsParameterIsNotApplicable = true; // init with worst case

			DbC.RequireParameterNotNull(this, data);

			foreach (SubscriptionData item in data) {
				DbC.Assert(this, item != null, "Published data item is null");
				switch (item.ClientReference) {
				
				case ClientReferenceValue:
					DbC.Assert(this, item.Value != null, "Published value is null");
					value = item.Value;
					// Only the value item's flag decides applicability; if a batch holds several
					// value items, the last one wins.
					theDataIsParameterIsNotApplicable = item.Flags.IsNotApplicable;
					break;
				
				case ClientReferenceUnit:
					DbC.Assert(this, item.Value != null, "Published unit is null");
					DbC.Assert(this, item.Value is LocalizedStringValue, "Invalid type " + item.Value.GetType() + " for published unit value");
					unit = (item.Value as LocalizedStringValue).Value.DefaultText;
					break;
				
				default:
					DbC.Assert(this, false, "Invalid client reference " + item.ClientReference);
					break;
				}
			}

			if (theDataIsParameterIsNotApplicable) {
				CoDIA.Infrastructure.Logging.Log.Warn(this, "parameter value is not isNotApplicable currently.");
				if (unit != null) {
					_DeferredUnit = unit;
				}
				return;
			}

			if (unit == null) {
				unit = _DeferredUnit;
			}

			_DeferredUnit = null;
			SetData(value, unit);
		}

		/// <summary>
		/// A null argument leaves its stored field untouched, and monitors are told only when a
		/// field really differs. Example: with 5 and "bar" stored, SetData(5, null) announces
		/// nothing, while SetData(6, null) announces 6 with "bar".
		/// </summary>
		public void SetData(CoDIAValue value, string unit) {
			bool hasChanged = false;

			if (value != null) {
				if (_Value == null || !value.Equals(_Value)) {
					_Value = value;
					hasChanged = true;
				}
			}

			if (unit != null) {
				if (_Unit == null || unit != _Unit) {
					_Unit = unit;
					hasChanged = true;
				}
			}

			if (hasChanged) {
				for(int i = 0; i < _Monitors.Count; i++) {
					// Each monitor is locked while it is notified, using the same lock
					// RegisterMonitor takes. List entries that are not
					// ParametersSubscriptionMonitor are skipped.
					lock(_Monitors[i]) {
						ParametersSubscriptionMonitor monitor = _Monitors[i] as ParametersSubscriptionMonitor;
						if (monitor != null) {
							monitor.AnnounceNewValue(_ParameterId, _Value, _Unit);
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears without notifying; the next SetData with non-null data then always counts as a
		/// change.
		/// </summary>
		public void ResetData() {
			_Value = null;
			_Unit = null;
		}

		public delegate void SubscribeFinishedHandler(Subscription subscription);
		#endregion
		#region protected members
		/// <summary>
		/// These tags are sent with the references in Subscribe and matched against ClientReference
		/// in ApplyPublishedData.
		/// </summary>
		protected const int ClientReferenceValue = 1;
		protected const int ClientReferenceUnit = 2;
		protected const int ClientReferenceStatus = 3;

		protected string _ParameterId;
		protected ArrayList _Monitors;
		protected BaseSubscriptionConsumer _SubscriptionService;
		protected SubscribeFinishedHandler _SubscribeFinishedHandler;
		protected int _SubscriptionId;

		protected CoDIAValue _Value;
		protected string _Unit;

		/// <summary>
		/// Holds a unit received while the value was not applicable, until the next applicable
		/// value is applied or Subscribe runs again.
		/// </summary>
		protected string _DeferredUnit;
		#endregion
	}
}
