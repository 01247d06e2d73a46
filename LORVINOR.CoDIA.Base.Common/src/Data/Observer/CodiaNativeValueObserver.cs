/*
 * Subscribes to one named variable on a port and feeds the published values into the base observer
 * through SetValue. The constructor registers the instance with its owning manager, records the
 * first callback and the requested attributes, and then starts a subscription. When that
 * subscription finishes, OnSubscriptionFinished gets an observer from the owner for the same
 * access, port, variable and callback, attaches the callbacks to its ValueChanged event and its
 * attribute notifications, and publishes. The subscription container is created lazily by
 * AttributesData under _DataSyncObject. Resubscribe and Dispose remove and rebuild this wiring on
 * _Observer, using the callback list and the attribute table.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Observer {
    using System;
    using System.Collections;

    using LORVINOR.CoDIA.Base.Common.Port;
    using LORVINOR.CoDIA.Interface.Port;
    using LORVINOR.CoDIA.Interface.Data.Observer;
    using global::CoDIA.Infrastructure.Localization;
    using global::CoDIA.Infrastructure.Exceptions;
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Services.Application.DataAccess;
    using global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
    using global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
    using global::CoDIA.BasicDataTypes;

    public class CodiaNativeValueObserver : ObserverBase {

        #region Class members

        #region Error messages

        protected static readonly string _RequireNativeValueIsSubscriptionDataErrorMessage = @"The 'arguments.NativeValue' must be of the SubscriptionData type.";
        protected static readonly string _UnexpectedSubscriptionDataValueTypeErrorMessage = @"The 'SubscriptionData.Value' contais data of unexpected type.";

        #endregion // Error messages

        #endregion // Class members

        #region Instance members

        protected readonly String _PortAlias;
        /// <summary>
        /// Set to the observer returned by Owner.GetCodiaObserver once subscription finishes.
        /// Resubscribe, the completion handlers and Dispose all act on this object's callbacks and
        /// attributes, not on this instance's own.
        /// </summary>
        protected CodiaNativeValueObserver _Observer;

        #region Private members

        private readonly CodiaObserverManager _Owner;
        /// <summary>
        /// Do not read this directly, because it stays null until the AttributesData property
        /// creates it.
        /// </summary>
        private SubscriptionConsumer _AttributesData;
        /// <summary>
        /// Keys are AttributeSubscribeIDs values and values are the path names from
        /// GetAttributeDescription. GetDataReferences turns each entry into one data reference.
        /// </summary>
        private Hashtable _SubscribedAttributes;
        /// <summary>
        /// Element 0 is the constructor's callback, and it is the only one OnSubscriptionFinished
        /// uses.
        /// </summary>
        private ArrayList _ObserverCallbacks;
        /// <summary>
        /// Guards the lazy creation of the container and the removal of callbacks from the list.
        /// </summary>
        private readonly Object _DataSyncObject;
        private IAccessInfrastructure accessInfrastructure;

        #endregion // Private members

        #region Overridables

        protected override void Dispose( Boolean disposing ) {

            if (disposing) {

                if (_Observer != null) {
                    // Delegate removal matches on target and method, so a newly built delegate
                    // around the same callback detaches the handler that was added earlier.
                    foreach (ObserverEventHandler callback in _ObserverCallbacks) {
                        _Observer.ValueChanged -= new ObserverEventHandler(callback);
                    }

                    if (_ObserverCallbacks != null) {
                        _ObserverCallbacks.Clear();
                        _ObserverCallbacks = null;
                    }

                    foreach (DictionaryEntry entry in _SubscribedAttributes) {
                        // Builds a new handler around OnSubscriptionValueChanged, which is equal
                        // to the one added in the completion handlers, so the matching
                        // notification is removed for each attribute key.
                        _Observer.RemoveAttributeNotification((int)entry.Key, new SubscriptionConsumer.ClientDataPublishedEventHandler(OnSubscriptionValueChanged));
                    }

                    if (_SubscribedAttributes != null) {
                        _SubscribedAttributes.Clear();
                        _SubscribedAttributes = null;
                    }

					_Observer = null;
				}

                if (_AttributesData != null) {
                    // The container is disposed only on the disposing path. The lines below drop
                    // the references in both cases.
                    _AttributesData.Dispose();
                }

                accessInfrastructure = null;
			}

			_Observer = null;
			_AttributesData = null;
			_SubscribedAttributes = null;

            base.Dispose( disposing );
        }

        protected override void OnRemoveCallback(ObserverEventHandler callback) {

            lock (_DataSyncObject) {

                Boolean removed = false;

                if (!removed) {
                    foreach (ObserverEventHandler cb in this._ObserverCallbacks) {
                        // Matches only on the method name, so the first stored callback whose
                        // method has that name is removed, whatever its target object. The break
                        // ends the loop right after Remove, so the enumerator is not advanced over
                        // the changed list.
                        if (cb.Method.Name.Equals(callback.Method.Name)) {
                            removed = true;
                            _ObserverCallbacks.Remove(cb);
                            break;
                        }
                    }
                }
            }
        }

        #endregion // Overridables

        #region Public methods

        /// <summary>
        /// This and the two getters below return the live internal objects, not copies, and they
        /// are null after Dispose.
        /// </summary>
        public SubscriptionConsumer GetAttributesData() {
            return this._AttributesData;
        }

        public ArrayList GetObserverCallbacks() {
            return this._ObserverCallbacks;
        }

        public Hashtable GetSubscribedAttributes() {
            return this._SubscribedAttributes;
        }

        public virtual SubscriptionData GetAttributeData(Int32 attributeReference) {
            // Going through AttributesData creates the container on first use.
            return this.AttributesData.GetSubscriptionData(attributeReference);
        }

        public virtual void AddAttributeNotification(Int32 attributeReference, SubscriptionConsumer.ClientDataPublishedEventHandler clientEventHandler) {
            this.AttributesData.AddClientNotification(attributeReference, clientEventHandler);
        }

        public virtual void RemoveAttributeNotification(Int32 attributeReference, SubscriptionConsumer.ClientDataPublishedEventHandler clientEventHandler) {
            this.AttributesData.RemoveClientNotification(attributeReference, clientEventHandler);
        }

        /// <summary>
        /// Does nothing unless a callback is given and _Observer exists with a subscribed
        /// container. The completion handler then re-attaches every stored callback.
        /// </summary>
        public virtual void Resubscribe(String variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes) {

            if (callback != null && _Observer != null && _Observer.AttributesData.Subscribed) {

                // remove old ValueChanged event handlers of CodiaNativeValueObserver object
                foreach (ObserverEventHandler observerHandler in this._Observer._ObserverCallbacks) {
                    // Every handler is detached first, because OnResubscriptionFinished adds all
                    // of them again. Without this step, existing callbacks would fire twice.
                    _Observer.ValueChanged -= new ObserverEventHandler(observerHandler);
                }

                // add new ValueChanged event handler to _Observer object
                this._Observer._ObserverCallbacks.Add(callback);

                // add new AttributeSubscriptions
                if (attributes != null) {
                    foreach (AttributeSubscribeIDs subscription in attributes) {
                        // The ContainsKey check skips attributes that are already present, because
                        // Hashtable.Add throws on a duplicate key.
                        if (!this._Observer._SubscribedAttributes.ContainsKey(subscription)) {
                            this._Observer._SubscribedAttributes.Add(subscription, GetAttributeDescription(subscription));
                        }
                    }
                }

                // The data references are rebuilt from the updated attribute table, so newly added
                // attributes are included in the resubscription.
                this._Observer.AttributesData.Sequence_BaseSubscriptionContainerResubscribeData(
                    null,
                    this._Observer.GetDataReferences(variableName),
                    this._PortAlias,
                    variableName,
                    new SubscriptionFinishedHandler(OnResubscriptionFinished));
            }
        }

        #endregion // Public methods

        #region Protected properties

        protected CodiaObserverManager Owner {
            get {
                return this._Owner;
            }
        }

        protected ServiceManagerBase ServiceManager {
            get {
                return this.Owner.ServiceManager;
            }
        }

        protected IResourceManager ResourceManager {
            get {
                return this.Owner.ResourceManager;
            }
        }

        #endregion // Protected properties

        #region Protected methods

        /// <summary>
        /// Maps an attribute id to the name appended to the variable path in GetDataReferences, for
        /// example DefaultValue gives "Default" and BitEnumeration gives "BitEnumerationList". Any
        /// id without a case, including Data, returns String.Empty.
        /// </summary>
        protected string GetAttributeDescription(AttributeSubscribeIDs id) {

            string s = String.Empty;

            switch (id) {

                case AttributeSubscribeIDs.Label :
                    s = "Label";
                    break;

                case AttributeSubscribeIDs.Help:
                    s = "Help";
                    break;

                case AttributeSubscribeIDs.ErrorHelp:
                    s = "ErrorHelp";
                    break;

                case AttributeSubscribeIDs.DefaultValue:
                    s = "Default";
                    break;

                case AttributeSubscribeIDs.Unit:
                    s = "Unit";
                    break;

                case AttributeSubscribeIDs.Base:
                    s = "Base";
                    break;

                case AttributeSubscribeIDs.BitEnumeration:
                    s = "BitEnumerationList";
                    break;

                case AttributeSubscribeIDs.Enumeration:
                    s = "EnumerationList";
                    break;

                case AttributeSubscribeIDs.Min:
                    s = "Min";
                    break;

                case AttributeSubscribeIDs.Max:
                    s = "Max";
                    break;

                case AttributeSubscribeIDs.Range:
                    s = "Range";
                    break;

                case AttributeSubscribeIDs.AbsMin:
                    s = "AbsMin";
                    break;

                case AttributeSubscribeIDs.AbsMax:
                    s = "AbsMax";
                    break;

                case AttributeSubscribeIDs.FormatString:
                    s = "FormatString";
                    break;

                case AttributeSubscribeIDs.ValidationRegex :
                    s = "ValidationRegex";
                    break;

                case AttributeSubscribeIDs.MinLength:
                    s = "MinLength";
                    break;

                case AttributeSubscribeIDs.MaxLength:
                    s = "MaxLength";
                    break;
                    
                default:
                    break;
            }
            return s;
        }

        /// <summary>
        /// Performs the initialization of the observer.
        /// </summary>
        protected virtual void OnInitialObserver(String variableName) {
            // Both GetDataReferences and AttributesData need _SubscribedAttributes, _PortAlias and
            // accessInfrastructure, which the constructor sets before it reaches this call.
            this.AttributesData.Sequence_BaseSubscriptionContainerSubscribeData(
                null,
                GetDataReferences(variableName),
                this._PortAlias,
                variableName,
                new SubscriptionFinishedHandler(OnSubscriptionFinished));
        }

        /// <summary>
        /// When a ServiceManager is present, returns a base subscription container built on the service and client of that SM.
        /// Otherwise, returns a base subscription container built on the main port interface of the AccessInfrastructure.
        /// </summary>
        protected virtual SubscriptionConsumer CreateBaseSubscriptionContainer(IAccessInfrastructure access, string portAlias) {

            SubscriptionConsumer container;

            // ServiceManager goes through Owner, so a null owner throws here. A service or client
            // that is not a BaseSubscriptionClient is passed on as null because of the as cast.
            if (this.ServiceManager != null) {
                container = new SubscriptionConsumer(
                    access,
                    this.ServiceManager.GetBaseSubscriptionService(portAlias),
                    this.ServiceManager.GetBaseSubscriptionClient(portAlias) as BaseSubscriptionClient);
            }
            else {
                container = new SubscriptionConsumer(
                    access,
                    access.MainPortInterface.DeviceModelSubscriptionServer,
                    access.MainPortInterface.DeviceModelSubscriptionClient as BaseSubscriptionClient);
            }

            return container;
        }

        /// <summary>
        /// Returns one reference for the variable itself with key 0, followed by one reference per
        /// stored attribute whose key is not 0. Each attribute reference is built from the variable
        /// path with the attribute's name appended.
        /// </summary>
        protected virtual DataReference[] GetDataReferences( String variableName ) {

            int i = 0;
            DataReference[] dataReferences;
            DataObjectReferenceValue objectRef = new DataObjectReferenceValue(variableName);

            // The array gets one extra slot for the variable itself unless Data is among the
            // stored attributes. For example, Label and Unit without Data give an array of length
            // 3.
            if (_SubscribedAttributes.Contains(AttributeSubscribeIDs.Data)) {
                dataReferences = new DataReference[_SubscribedAttributes.Count];
            }
            else {
                dataReferences = new DataReference[_SubscribedAttributes.Count + 1];
            }

            dataReferences.Initialize();
            dataReferences[i++] = new DataReference(objectRef, 0);

            foreach (DictionaryEntry entry in _SubscribedAttributes) {
                // The key is unboxed to int here, both for this test and as the reference id.
                if ((int)entry.Key != 0)
                    dataReferences[i++] = new DataReference(objectRef.Append(entry.Value as string), (int)entry.Key);
            }

            return dataReferences;
        }

        /// <summary>
        /// Retrieves or initializes a new Attributes container.
        /// Use this method instead of accessing the _AttributesData member directly.
        /// </summary>
        protected SubscriptionConsumer AttributesData {
            get {
                SubscriptionConsumer container;

                // Because the check and the creation happen under the lock, concurrent callers all
                // get the same single container.
                lock (_DataSyncObject) {
                    if (this._AttributesData == null) {
                        this._AttributesData = CreateBaseSubscriptionContainer(this.accessInfrastructure, this._PortAlias);
                    }

                    container = this._AttributesData;
                }

                return container;
            }
        }

        #endregion // Protected methods

        #region Private methods

        private void InitializeObserver(String variableName) {

            // check arguments -> fail fast
            DbC.RequireParameterNotNull(this, variableName);

            OnInitialObserver(variableName);
        }

        /// <summary>
        /// Registered on _Observer's container in the completion handlers, so values published for
        /// any subscribed attribute reach this instance's SetValue.
        /// </summary>
        private void OnSubscriptionValueChanged(SubscriptionConsumer baseSubscriptionContainer, SubscriptionData subscriptionData) {
            SetValue(subscriptionData);
        }

        protected void OnSubscriptionFinished(IAccessInfrastructure access, String portAlias, string variableName) {
            // Only the first stored callback is used to look up the observer. With an empty list
            // nothing happens and the observer stays null.
            if (_ObserverCallbacks.Count > 0) {
                ObserverEventHandler callback = _ObserverCallbacks[0] as ObserverEventHandler;

                if (callback != null) {
                    this._Observer = Owner.GetCodiaObserver(access, portAlias, variableName, callback);

                    // The wiring below runs only when the returned observer holds exactly one
                    // callback, so an observer that already has more callbacks is not wired a
                    // second time here.
                    if (this._Observer != null && 1 == this._Observer._ObserverCallbacks.Count) {
                        this._Observer.ValueChanged += new ObserverEventHandler(callback);
                        // Failed and Enabled are always set as opposites, depending on whether the
                        // container reports the subscription as active.
                        this._Observer.Failed = !_Observer.AttributesData.Subscribed;
                        this._Observer.Enabled = !_Observer.Failed;
                    	// The owner's entry for the variable is replaced with the observer it
                    	// returned, before any notifications are added.
                    	this.Owner.ModifyObserver(variableName, _Observer);

                        if (this._Observer.Enabled) {
                            foreach (DictionaryEntry entry in this._Observer._SubscribedAttributes) {
                                this._Observer.AddAttributeNotification((int)entry.Key, new SubscriptionConsumer.ClientDataPublishedEventHandler(OnSubscriptionValueChanged));
                            }

                            // Publish runs only after the notifications are registered, so the
                            // handlers added above receive the values it publishes.
                            this._Observer.AttributesData.Publish();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of OnSubscriptionFinished for Resubscribe. It re-attaches every stored
        /// callback, not just the first, and it does not call Publish.
        /// </summary>
        protected void OnResubscriptionFinished(IAccessInfrastructure access, String portAlias, string variableName) {

            // add all ValueChanged event handlers to the observer
            if (this._Observer != null) {
                foreach (ObserverEventHandler callback in this._Observer._ObserverCallbacks) {
                    this._Observer.ValueChanged += new ObserverEventHandler(callback);
                }

                this._Observer.Failed = !_Observer.AttributesData.Subscribed;
                this._Observer.Enabled = !_Observer.Failed;

                if (this._Observer.Enabled) {
                    foreach (DictionaryEntry entry in this._Observer._SubscribedAttributes) {
                        // Notifications are added again for every attribute, including ones that
                        // were present before the resubscription.
                        this._Observer.AddAttributeNotification((int)entry.Key, new SubscriptionConsumer.ClientDataPublishedEventHandler(OnSubscriptionValueChanged));
                    }
                }
            }
        }

        #endregion // Private Methods

        #endregion // Instance members

        #region Object life-cycle

        public CodiaNativeValueObserver(IAccessInfrastructure access,
            String portAlias, Object initialValue, CodiaObserverManager owner, String variableName,
            ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes) : base(initialValue) {

            // These assignments must all come before InitializeObserver, since the subscription
            // reads the access object, the port alias, the sync object and both collections.
            this.accessInfrastructure = access;
            this._Owner = owner;
            this._Observer = null;
            this._AttributesData = null;
            this._DataSyncObject = new Object();
            this._ObserverCallbacks = new ArrayList();
            this._SubscribedAttributes = new Hashtable();

            this.nameVariable = variableName;
            this._PortAlias = portAlias;
            this._ObserverCallbacks.Add(callback);

            if (attributes != null) {
                foreach (AttributeSubscribeIDs attrId in attributes) {
                    // Passing the same attribute twice makes Hashtable.Add throw an
                    // ArgumentException.
                    _SubscribedAttributes.Add(attrId, GetAttributeDescription(attrId));
                }
            }

            // The instance is stored with the owner before subscribing, so it is already
            // registered when the owner is asked for an observer on completion.
            this._Owner.StoreObserver(variableName, this);
            // This runs inside the constructor and calls virtual methods, so any override in a
            // derived class executes before that class's constructor body has run.
            InitializeObserver(variableName);
        }

        #endregion // Object life-cycle
    }
}
