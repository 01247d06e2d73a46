#region Using Directives

using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.BaseLib.GUI.DataAccess;
using PrireLin.BaseLib.GUI.Interfaces;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Infrastructure.Localization;

#endregion

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
	/// Class representing the codia native value observer.
	/// </summary>
	public class CodiaNativeValueObserver : ObserverBase
	{
		/// <summary>
		/// Constructor establishes the observer and assign the callback and subscribe attributes.
		/// </summary>
        /// <param name="port">Port instance.</param>
        /// <param name="portAlias">Port alias for subscription.</param>
		/// <param name="initialValue">Initial value for the observer.</param>
		/// <param name="owner">Owner observer manager for this observer.</param>
		/// <param name="variableName">Observer variable name.</param>
		/// <param name="callback">The callback to inform someone about a value change.</param>
		/// <param name="attributes">Additional attributes which should be observed.</param>
        internal CodiaNativeValueObserver(IDynamicPortBase port, string portAlias, object initialValue, CodiaObserverManager owner, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes) : base(initialValue)
		{
            _Port = port;
		    _Owner = owner;
            _Observer = null;
            _AttributesData = null;
		    // Must exist before InitializeObserver runs, because the AttributesData getter locks
		    // on it.
		    _DataSyncObject = new object();

            _ObserverCallbacks = new ArrayList();
			_SubscribedAttributes = new Hashtable();
            _PortAlias = portAlias;


            // The constructor's callback sits at index 0, and OnSubscriptionFinished only ever
            // uses that entry.
            _ObserverCallbacks.Add(callback);

            if (attributes != null)
            {
                foreach (AttributeSubscribeIDs attribute in attributes)
                {
                    // Hashtable.Add throws ArgumentException when the same attribute is passed
                    // twice. Keys are the boxed enum values and values are the path segments from
                    // GetAttributeDescription.
                    _SubscribedAttributes.Add(attribute, GetAttributeDescription(attribute));
                }
            }

		    // Registered under the variable name before the subscription starts, so the completion
		    // handler finds a cached observer through the owner instead of building another one.
		    // If one is already cached, that one stays and becomes this instance's shared
		    // observer.
		    _Owner.StoreObserver(variableName, this);
            InitializeObserver(variableName);
		}

		/// <summary>
		/// Dispose the instance.
		/// </summary>
		/// <param name="disposing">Indicates wether called by Dispose(bool disposing) or by the finalizer.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			    if (_Observer != null)
			    {
				    // Unsubscribe the ValueChanged events (needed if the PresentationModel is not disposed)
                    foreach (ObserverEventHandler callback in _ObserverCallbacks)
				    {
					    // A new delegate over the same target and method compares equal, so this
					    // detaches the handler hooked on the shared observer, which may be another
					    // instance.
					    _Observer.ValueChanged -= new ObserverEventHandler(callback);
                    }
				    _ObserverCallbacks.Clear();

                    // Unsubscribe the OnSubscriptionValueChanged events (needed if the PresentationModel is not disposed)
                    foreach (DictionaryEntry de in _SubscribedAttributes)
                    {
                        // Detaches the attribute notifications this instance registered on the
                        // shared observer's container.
                        _Observer.RemoveAttributeNotification((int)de.Key, OnSubscriptionValueChanged);
                    }
				    _SubscribedAttributes.Clear();
                }

			    if (_AttributesData != null)
				    _AttributesData.Dispose();
			}

            // set private members to null
		    _Observer = null;
            // Cleared on both the Dispose and the finalizer path. GetDataReferences must not be
            // called after this, because it enumerates _SubscribedAttributes.
            _AttributesData = null;
            _SubscribedAttributes = null;

			base.Dispose(disposing);
		}

        /// <summary>
        /// Called to remove the specified callback method.
        /// </summary>
        /// <param name="callback">Callback method to remove.</param>
        protected override void OnRemoveCallback(ObserverEventHandler callback)
        {
            lock (_DataSyncObject)
            {
                if (callback != null)
                {
                    // compare client of callback with stored ObserverCallbacks and remove if found
                    foreach (ObserverEventHandler handler in _ObserverCallbacks)
                    {
                        // Handlers are matched by method name only, so the first stored handler
                        // with a method of that name is removed, whatever object it targets.
                        if (handler.Method.Name.Equals(callback.Method.Name))
                        {
                            _ObserverCallbacks.Remove(handler);
                            // Leaving the loop right after Remove is required, because continuing
                            // to enumerate an ArrayList that was just modified throws
                            // InvalidOperationException.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the subscription data for the specified attribute.
        /// </summary>
        /// <param name="attributeReference">The attribute reference.</param>
        /// <returns>Subscription data.</returns>
        public virtual SubscriptionData GetAttributeData(int attributeReference)
        {
            return AttributesData.GetSubscriptionData(attributeReference);
        }

        /// <summary>
        /// Adds a notification for the specified attribute.
        /// </summary>
        /// <param name="attributeReference">The attribute reference.</param>
        /// <param name="clientEventHandler"></param>
        public virtual void AddAttributeNotification(int attributeReference, BaseSubscriptionContainer.ClientDataPublishedEventHandler clientEventHandler)
        {
            AttributesData.AddClientNotification(attributeReference, clientEventHandler);
        }

        /// <summary>
        /// Removes a notification for the specified attribute.
        /// </summary>
        /// <param name="attributeReference">The attribute reference.</param>
        /// <param name="clientEventHandler"></param>
        public virtual void RemoveAttributeNotification(int attributeReference, BaseSubscriptionContainer.ClientDataPublishedEventHandler clientEventHandler)
        {
            AttributesData.RemoveClientNotification(attributeReference, clientEventHandler);
        }

		/// <summary>
		/// Resubscribe the specified callback method and attributes.
		/// </summary>
        /// <param name="variableName">Observer variable name.</param>
		/// <param name="callback">The callback to inform someone about a value change.</param>
		/// <param name="attributes">Additional attributes which should be observed.</param>
        public virtual void Resubscribe(string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
		{
            // The call does nothing unless a callback is given and the shared observer's
            // subscription has completed.
            if (callback != null && _Observer != null && _Observer.AttributesData.Subscribed)
            {
                // release the observer from the previous subscribed
                // Unsubscribe the ValueChanged events (needed if the PresentationModel is not disposed)
                foreach (ObserverEventHandler handler in _Observer._ObserverCallbacks)
                {
                    // Every callback is unhooked here and hooked again in
                    // OnResubscriptionFinished, together with the new one, so none ends up
                    // attached twice.
                    _Observer.ValueChanged -= new ObserverEventHandler(handler);
                }

                // ArrayList accepts duplicates, so passing the same callback again hooks it twice
                // after resubscription.
                _Observer._ObserverCallbacks.Add(callback);

                // add additional attributes to observe
                if (attributes != null)
                {
                    foreach (AttributeSubscribeIDs attribute in attributes)
                    {
                        // Only attributes not yet subscribed are merged, because a plain Add would
                        // throw on a duplicate key.
                        if (!_Observer._SubscribedAttributes.ContainsKey(attribute))
                        {
                            _Observer._SubscribedAttributes.Add(attribute, GetAttributeDescription(attribute));
                        }
                    }
                }

                // resubscribe with the new attributes handling.
                _Observer.AttributesData.Sequence_BaseSubscriptionContainerResubscribeData(null, _Observer.GetDataReferences(variableName), _PortAlias, variableName, OnResubscriptionFinished);
            }
		}

        /// <summary>
        /// Reference to the owner of this instance.
        /// </summary>
        protected CodiaObserverManager Owner
        {
            get { return _Owner; }
        }

        /// <summary>
        /// The port service manager object.
        /// </summary>
        protected ControlPortServiceManagerBase ServiceManager
        {
            get { return Owner.ServiceManager; }
        }

        /// <summary>
        /// Returns the resource manager for the Codia observer.
        /// </summary>
        protected IResourceManager ResourceManager
        {
            get { return Owner.ResourceManager; }
        }

        /// <summary>
        /// Virtual so a derived observer can supply its own subscription container.
        /// </summary>
        protected virtual BaseSubscriptionContainer CreateBaseSubscriptionContainer(IDynamicPortBase port, string portAlias)
        {
            // Service and client are both resolved by the port alias. If the client is not a
            // BaseSubscriptionClient, "as" passes null.
            return new BaseSubscriptionContainer(port, ServiceManager.GetBaseSubscriptionService(portAlias), ServiceManager.GetBaseSubscriptionClient(portAlias) as BaseSubscriptionClient);
        }

        /// <summary>
        /// Gets the data references for using by subscription management
        /// </summary>
        /// <returns>Data reference array to use for subscription</returns>
        protected virtual DataReference[] GetDataReferences(string variableName)
        {
            // Slot 0 is always the value itself, plus one entry for each attribute other than
            // Value. For example, {Label, Unit} gives 3 references and {Value, Min} gives 2.
            int index = 0;
            DataReference[] dataReferences;
            DataPath path = new DataPath(variableName);

            // first item is set only when we don't subscribe the Value attribute
            if (_SubscribedAttributes.Contains(AttributeSubscribeIDs.Value))
            {
                dataReferences = new DataReference[_SubscribedAttributes.Count];
            }
            else
            {
                dataReferences = new DataReference[_SubscribedAttributes.Count + 1];
            }
            dataReferences.Initialize();

            // Slot 0 holds the variable path itself under id 0, which is why a subscribed Value
            // attribute gets no separate entry.
            dataReferences[index++] = new DataReference(path.GetDataObjectReferenceValue(), 0);

            foreach (DictionaryEntry de in _SubscribedAttributes)
            {
                // Unboxing the enum key as int requires AttributeSubscribeIDs to keep int as its
                // underlying type.
                int subscribeId = (int)de.Key;
                if (subscribeId != (int)AttributeSubscribeIDs.Value)
                {
                    // Each attribute path is the variable path with the attribute's segment
                    // appended, tagged with its id. Hashtable order is unspecified, so entries
                    // after slot 0 must be told apart by id, not by position.
                    dataReferences[index++] = new DataReference(path.Append(new DataPath(de.Value as string)).GetDataObjectReferenceValue(), (int)de.Key);
                }
            }
            return dataReferences;
        }

        protected BaseSubscriptionContainer AttributesData
        {
            get
            {
                // Lazy creation under the lock gives one container per observer even on concurrent
                // first access. After Dispose has nulled the field, the next access creates a
                // fresh container.
                lock (_DataSyncObject)
                {
                    if (_AttributesData == null)
                        _AttributesData = CreateBaseSubscriptionContainer(_Port, _PortAlias);
                    return _AttributesData;
                }
            }
        }

	    /// <summary>
        /// Initialize the instance.
        /// </summary>
        /// <param name="variableName">Observer variable name.</param>
        private void InitializeObserver(string variableName)
        {
            // variableName must not be null, because it becomes the subscription path.
            DbC.RequireParameterNotNull(this, variableName);

            // the subscription queue will update the wrapperObject if subscription is completed
            AttributesData.Sequence_BaseSubscriptionContainerSubscribeData(null, GetDataReferences(variableName), _PortAlias, variableName, OnSubscriptionFinished);
        }

        /// <summary>
        /// Handle the value change event.
        /// </summary>
        /// <param name="baseSubscriptionContainer">Sending base subscription container.</param>.
        /// <param name="subscriptionData">New subscription data.</param>
        private void OnSubscriptionValueChanged(BaseSubscriptionContainer baseSubscriptionContainer, SubscriptionData subscriptionData)
        {
            // Value and attribute changes alike are pushed through the base SetValue as the whole
            // SubscriptionData.
            SetValue(subscriptionData);
        }

        private string GetAttributeDescription(AttributeSubscribeIDs id)
        {
            // Ids without a case, such as Value, yield an empty string. The returned names are
            // appended to the variable path in GetDataReferences.
            string description = string.Empty;

            switch (id)
            {
                case AttributeSubscribeIDs.Label:
                    description = "Label";
                    break;
                case AttributeSubscribeIDs.Help:
                    description = "Help";
                    break;
                case AttributeSubscribeIDs.ErrorHelp:
                    description = "ErrorHelp";
                    break;
                case AttributeSubscribeIDs.Default:
                    description = "Default";
                    break;
                case AttributeSubscribeIDs.Unit:
                    description = "Unit";
                    break;
                case AttributeSubscribeIDs.Base:
                    description = "Base";
                    break;
                case AttributeSubscribeIDs.BitEnumerationList:
                    description = "BitEnumerationList";
                    break;
                case AttributeSubscribeIDs.EnumerationList:
                    description = "EnumerationList";
                    break;
                case AttributeSubscribeIDs.Min:
                    description = "Min";
                    break;
                case AttributeSubscribeIDs.Max:
                    description = "Max";
                    break;
                case AttributeSubscribeIDs.Range:
                    description = "Range";
                    break;
                case AttributeSubscribeIDs.AbsMin:
                    description = "AbsMin";
                    break;
                case AttributeSubscribeIDs.AbsMax:
                    description = "AbsMax";
                    break;
                case AttributeSubscribeIDs.FormatString:
                    description = "FormatString";
                    break;
                case AttributeSubscribeIDs.ValidationRegex:
                    description = "ValidationRegex";
                    break;
                case AttributeSubscribeIDs.MinLength:
                    description = "MinLength";
                    break;
                case AttributeSubscribeIDs.MaxLength:
                    description = "MaxLength";
                    break;
            }

            return description;
        }

        private void OnSubscriptionFinished(IDynamicPortBase port, string portAlias, string variableName)
        {
            // There is nothing to wire when the callbacks have been cleared, for example by
            // Dispose.
            if (_ObserverCallbacks.Count > 0)
            {
                ObserverEventHandler callback = _ObserverCallbacks[0] as ObserverEventHandler;
                if (callback != null)
                {
                    // Returns the observer cached for this variable, or a new one for an uncached
                    // variable on a live port, or null otherwise.
                    _Observer = _Owner.GetCodiaObserver(port, portAlias, variableName, callback);
                    if (_Observer != null)
                    {
                        // Hooking happens only while the shared observer holds a single callback.
                        // Callbacks added later by Resubscribe are hooked in
                        // OnResubscriptionFinished.
                        if (_Observer._ObserverCallbacks.Count == 1)
                        {
                            _Observer.ValueChanged += new ObserverEventHandler(callback);
                            // set the observer state to failed, if the subscription was not finished
                            _Observer.Failed = !_Observer.AttributesData.Subscribed;
                            _Observer.Enabled = !_Observer.Failed;
                            _Owner.ModifyObserver(variableName, _Observer);

                            if (_Observer.Enabled)
                            {
                                // subscribe subsequently to all subscription attributes
                                foreach (DictionaryEntry de in _Observer._SubscribedAttributes)
                                {
                                    // Notifications are registered only for an enabled observer,
                                    // so a failed subscription gets no attribute notifications
                                    // here.
                                    _Observer.AddAttributeNotification((int)de.Key, OnSubscriptionValueChanged);
                                }

                                // new data is available -> publish all data to notify about them
                                _Observer.AttributesData.Publish();
                            }
                        }
                    }
                }
            }
        }

        private void OnResubscriptionFinished(IDynamicPortBase port, string portAlias, string variableName)
        {
            if (_Observer != null)
            {
                foreach (ObserverEventHandler callback in _Observer._ObserverCallbacks)
                {
                    // Re-hooks every callback that Resubscribe unhooked, including the newly added
                    // one.
                    _Observer.ValueChanged += new ObserverEventHandler(callback);
                }

                // set the observer state to failed, if the subscription was not finished
                _Observer.Failed = !_Observer.AttributesData.Subscribed;
                _Observer.Enabled = !_Observer.Failed;

                if(_Observer.Enabled)
                {
                    // add new attribute value registrations
                    foreach (DictionaryEntry de in _SubscribedAttributes)
                    {
                        _Observer.AddAttributeNotification((int)de.Key, OnSubscriptionValueChanged);
                    }
                }
            }
        }

		/// <summary>
		/// Error message for require message argument with the <see cref="NativeValue"/> of the <see cref="SubscriptionData"/> type.
		/// </summary>
		protected static readonly String _RequireNativeValueIsSubscriptionDataErrorMessage = "The 'arguments.NativeValue' must be of the SubscriptionData type.";
		/// <summary>
		/// Error message for unexpected value types inside of the <see cref="SubscriptionData"/>.
		/// </summary>
		protected static readonly String _UnexpectedSubscriptionDataValueTypeErrorMessage = "The 'SubscriptionData.Value' contais data of unexpected type.";

        private readonly string _PortAlias;
        private readonly CodiaObserverManager _Owner;
        private BaseSubscriptionContainer _AttributesData;
        /// <summary>
        /// The shared observer for this variable, resolved through the owner once subscription
        /// finishes. It may be this instance itself.
        /// </summary>
        private CodiaNativeValueObserver _Observer;
        /// <summary>
        /// Maps attribute id (boxed AttributeSubscribeIDs) to its path segment.
        /// </summary>
        private Hashtable _SubscribedAttributes;
        private ArrayList _ObserverCallbacks;
        /// <summary>
        /// Guards lazy container creation and callback removal.
        /// </summary>
        private readonly object _DataSyncObject;
        private IDynamicPortBase _Port;
    }
}
