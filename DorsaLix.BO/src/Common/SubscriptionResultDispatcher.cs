/*
 * Shares one Subscription per parameter id among all monitors interested in it, and routes
 * published data from the service to the right Subscription. Subscriptions are indexed twice: by
 * parameter id for every registered parameter, and by subscription id only once a subscribe has
 * completed. The service may be set after monitors register. SetSubscriptionService then
 * subscribes all pending entries and ClearSubscriptionService unsubscribes them, while the
 * parameter entries stay in place. The last monitor to unregister removes its parameter's entry
 * and triggers an unsubscribe.
 */
using System;
using System.Diagnostics;
using System.Collections;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;

namespace DorsaLix.BO.Common
{
	public class SubscriptionResultDispatcher: IDisposable {
		#region constructors and destructors
		public SubscriptionResultDispatcher() {
			_SubscriptionsByParameterId = new Hashtable();
			_SubscriptionsBySubscriptionId = new Hashtable();
		}
		#endregion

		#region IDisposable members
		protected virtual void Dispose (bool disposing) {
			if (disposing) {
				if (_SubscriptionService != null) {
					_SubscriptionService = null;
				}

				if (_SubscriptionsByParameterId != null) {
					_SubscriptionsByParameterId.Clear();
				}

				if (_SubscriptionsBySubscriptionId != null) {
					_SubscriptionsBySubscriptionId.Clear();
				}
			}
		}

		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~SubscriptionResultDispatcher() {
			Dispose(false);
		}
		#endregion

		#region public members
		/// <summary>
		/// Reuses or creates the parameter's Subscription. A monitor that is already registered
		/// returns without any announcement. A new monitor either starts the subscribe, which does
		/// nothing while no service is set, or at once receives the cached value and unit, which
		/// may still be null.
		/// </summary>
		public void RegisterMonitor (string paramId, ParametersSubscriptionMonitor monitor) {
			bool newSubscription = false;
			Subscription subscription = null;

			lock (monitor) {
				try {
					DbC.RequireParameterNotNull(this, paramId);
					DbC.Require(this, paramId.Length != 0, "Empty parameter ID");

					DbC.RequireParameterNotNull(this, monitor);
					subscription = _SubscriptionsByParameterId[paramId] as Subscription;

					if (subscription == null) {
						subscription = new Subscription(paramId);
						_SubscriptionsByParameterId.Add(paramId, subscription);
						newSubscription = true;
					}

					if (subscription.Monitors.Contains(monitor)) {
						return;
					}

					subscription.Monitors.Add(monitor);

					if (subscription.IsSubscribed == false) {
						Subscribe(subscription);
					}
					else {
						monitor.AnnounceNewValue(paramId, subscription.Value, subscription.Unit);
					}

					return;
				}
				catch (Exception ex) {
					PrireLin.Trace.CatchedException(this, ex);

					// Rolls back a newly created entry through UnregisterMonitor, which takes the
					// same monitor lock again; C# locks are reentrant, so this does not deadlock.
					if (newSubscription) {
						UnregisterMonitor(subscription.ParameterId, monitor);
					}

					throw ex;
				}
			}
		}

		/// <summary>
		/// Unknown parameters and monitors that are not registered are ignored. Removing the last
		/// monitor drops the entry and unsubscribes it.
		/// </summary>
		public void UnregisterMonitor (string paramId, ParametersSubscriptionMonitor monitor) {
			lock (monitor) {
				DbC.RequireParameterNotNull(this, paramId);
				DbC.Assert(this, paramId.Length != 0, "Empty parameter ID");

				DbC.RequireParameterNotNull(this, monitor);
				Subscription subscription = _SubscriptionsByParameterId[paramId] as Subscription;

				if (subscription == null) {
					return;
				}

				if (!subscription.Monitors.Contains(monitor)) {
					return;
				}

				subscription.Monitors.Remove(monitor);

				if (subscription.Monitors.Count == 0) {
					_SubscriptionsByParameterId.Remove(subscription.ParameterId);
					Unsubscribe(subscription);
				}
			}
		}

		/// <summary>
		/// Allowed only while no service is set. It subscribes every entry registered while no
		/// service was present.
		/// </summary>
		public void SetSubscriptionService (BaseSubscriptionConsumer service) {
			DbC.RequireParameterNotNull(this, service);
			DbC.Require(this, _SubscriptionService == null, "Already initialized");
			_SubscriptionService = service;
			_SubscriptionService.Published += new BaseSubscriptionClient.PublishedEventHandler(this.HandlePublished);

			foreach (Subscription subscription in _SubscriptionsByParameterId.Values) {
				Subscribe(subscription);
			}
		}

		/// <summary>
		/// Entries stay in the parameter table, so a later SetSubscriptionService subscribes them
		/// again.
		/// </summary>
		public void ClearSubscriptionService () {
			foreach (Subscription subscription in _SubscriptionsByParameterId.Values) {
				Unsubscribe(subscription);
			}

			_SubscriptionService.Published -= new BaseSubscriptionClient.PublishedEventHandler(this.HandlePublished);
			_SubscriptionService = null;
		}

		/// <summary>
		/// Does nothing if already subscribed or if no service is set yet; the subscription id is
		/// indexed only when the completion callback arrives.
		/// </summary>
		protected void Subscribe (Subscription subscription) {
			DbC.RequireParameterNotNull(this, subscription);

			if (subscription.IsSubscribed) {
				return;
			}

			if (_SubscriptionService == null) {
				return;
			}

			Subscription.SubscribeFinishedHandler handler = new Subscription.SubscribeFinishedHandler(this.HandleSubscribeFinished);
			subscription.Subscribe(_SubscriptionService, handler);
		}


		protected virtual void HandleSubscribeFinished (Subscription subscription) {
			// Hashtable.Add throws if this subscription id is already indexed.
			_SubscriptionsBySubscriptionId.Add(subscription.SubscriptionId, subscription);
		}

		protected void Unsubscribe (Subscription subscription) {
			DbC.RequireParameterNotNull(this, subscription);

			if (subscription.IsSubscribed == false) {
				return;
			}

			// The id is unindexed before the request is sent, so publications that arrive during a
			// pending unsubscribe are dropped by HandlePublished.
			_SubscriptionsBySubscriptionId.Remove(subscription.SubscriptionId);
			subscription.Unsubscribe();
		}

		/// <summary>
		/// Data for unknown subscription ids is ignored, and exceptions are logged rather than
		/// thrown back into the service's event.
		/// </summary>
		public void HandlePublished (int subscriptionId, SubscriptionData[] data) {
			try {
				DbC.RequireParameterNotNull(this, data);
				DbC.RequireMemberNotNull(this, _SubscriptionsBySubscriptionId);
				Subscription subscription = _SubscriptionsBySubscriptionId[subscriptionId] as Subscription;

				if (subscription != null) {
					subscription.ApplyPublishedData(data);
				}
			}
			catch (Exception ex) {
				PrireLin.Trace.CatchedException(this, ex);
				Log.Warn(this, "HandlePublished: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns null both for an unregistered parameter and for one that has no value yet.
		/// </summary>
		public CoDIAValue GetParameterValue (string paramId) {
			Subscription subscription = _SubscriptionsByParameterId[paramId] as Subscription;

			if (subscription == null) {
				return null;
			}

			return subscription.Value;
		}

		public string GetParameterUnit(string paramId) {
			Subscription subscription = _SubscriptionsByParameterId[paramId] as Subscription;

			if (subscription == null) {
				return null;
			}

			return subscription.Unit;
		}

		/// <summary>
		/// Cached data is cleared without notifying monitors; the next publication is then
		/// announced even if it equals the old value.
		/// </summary>
		public void ResetParameters () {
			foreach (Subscription subscription in _SubscriptionsByParameterId.Values) {
				subscription.ResetData();
			}
		}
		#endregion

		#region private members
		private BaseSubscriptionConsumer _SubscriptionService;
		private Hashtable _SubscriptionsByParameterId;
		private Hashtable _SubscriptionsBySubscriptionId;
		#endregion
	}
}
