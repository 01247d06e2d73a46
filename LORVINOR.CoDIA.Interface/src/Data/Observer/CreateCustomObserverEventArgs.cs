using System;
using LORVINOR.CoDIA.Interface.Port;

namespace LORVINOR.CoDIA.Interface.Data.Observer
{
    /// <summary>
    /// Data structure for 'CreateCustomObserver' event.
    /// </summary>
    public class CreateCustomObserverEventArgs : EventArgs
    {
        private readonly string _PortAlias;
        private readonly string _ObserverVariable;
        private readonly ObserverEventHandler _Callback;
        private readonly AttributeSubscribeIDs[] _Attributes;
        /// <summary>
        /// Stays null from construction until a handler of the CreateCustomObserver event assigns a
        /// custom observer; this setter is the only way it changes.
        /// </summary>
        private IObserver _Observer;
        private IAccessInfrastructure accessInfrastructure;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateCustomObserverEventArgs"/> class.
        /// </summary>
        /// <param name="access">Access infrastructure.</param>
        /// <param name="portAlias">Port alias.</param>
        /// <param name="observerVariable">Observer variable.</param>
        /// <param name="callback">Callback.</param>
        /// <param name="attributes">Attributes.</param>
        public CreateCustomObserverEventArgs(IAccessInfrastructure access, string portAlias, string observerVariable, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
        {
            this.accessInfrastructure = access;
            this._PortAlias = portAlias;
            this._Callback = callback;
            this._ObserverVariable = observerVariable;
            this._Observer = null;

            // A null attributes array is kept as null rather than turned into an empty array, so
            // Attributes can return null.
            if (attributes != null)
            {
                // Copied so that later changes by the caller to the passed array do not alter the
                // subscription request.
                this._Attributes = attributes.Clone() as AttributeSubscribeIDs[];
            }
        }

        /// <summary>
        /// Gets the access infrastructure.
        /// </summary>
        /// <value>The access infrastructure.</value>
        public IAccessInfrastructure AccessInfrastructure
        {
            get { return this.accessInfrastructure; }
        }

        /// <summary>
        /// Gets the portAlias.
        /// </summary>
        public string PortAlias
        {
            get { return this._PortAlias; }
        }

        /// <summary>
        /// Gets the observer variable.
        /// </summary>
        public string ObserverVariable
        {
            get { return this._ObserverVariable; }
        }

        /// <summary>
        /// Gets the callback.
        /// </summary>
        public ObserverEventHandler Callback
        {
            get { return this._Callback; }
        }

        /// <summary>
        /// Gets the attributes.
        /// </summary>
        public AttributeSubscribeIDs[] Attributes
        {
            get
            {
                if (_Attributes != null)
                {
                      // Each read returns a fresh copy, so a handler cannot change the stored
                      // attribute list through the returned array.
                      return this._Attributes.Clone() as AttributeSubscribeIDs[];
                }
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the observer.
        /// </summary>
        public IObserver Observer
        {
            get { return this._Observer; }
            set { this._Observer = value; }
        }
    }
}
