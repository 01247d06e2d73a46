#region Using Directives

using CoDIA.Infrastructure.DesignByContract;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.BaseLib.GUI.Interfaces;
using CoDIA.Infrastructure.Localization;
using System.Text;

#endregion

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
    /// Class representing the Codia observer manager
	/// </summary>
    public class CodiaObserverManager : ObserverManagerBase
	{
		#region Constructor

		/// <summary>
        /// Constructor establises the observer manager instance.
		/// </summary>
		/// <param name="serviceManager">The the used control ports service manager.</param>
		/// <param name="resourceManager">The used resource manager.</param>
		public CodiaObserverManager(ControlPortServiceManagerBase serviceManager, IResourceManager resourceManager)
		{
            // Both are required because observers read them through their Owner.
            DbC.RequireParameterNotNull(this, serviceManager);
            DbC.RequireParameterNotNull(this, resourceManager);

            _ServiceManager = serviceManager;
            _ResourceManager = resourceManager;
		}

        public IResourceManager ResourceManager
        {
            get { return _ResourceManager; }
        }
		#endregion

        /// <summary>
        /// Can be used to get an instance of a specific observer depending on the observer type.
        /// </summary>
        /// <param name="port">Port instance.</param>
        /// <param name="portAlias">Port alias for subscription.</param>
        /// <param name="variableName">Observer variable name.</param>
        /// <param name="callback">Callback delegate for value change events.</param>
        /// <returns>Observer interface.</returns>
        public CodiaNativeValueObserver GetCodiaObserver(IDynamicPortBase port, string portAlias, string variableName, ObserverEventHandler callback)
        {
            DbC.RequireParameterNotNull(this, !(variableName == null));
            CodiaNativeValueObserver result = null;
            string key = CreateObserverName(variableName);

            // chek if observer is already in cache
            IObserver observer = GetObserverFromCache(key);

            if (observer != null)
            {
                // A cached observer of another type yields null here, and no new observer is
                // created in that case.
                result = observer as CodiaNativeValueObserver;
            }
            else
            {
                // Create subscription data dictionary only if variable can be not null
                if (port != null && !port.IsShutdownAfterReleaseAllRequestsSet)
                {
                    // The constructor itself stores the new instance under this key and starts its
                    // subscription. It is created without extra attributes, so only the value is
                    // subscribed.
                    result = new CodiaNativeValueObserver(port, portAlias, null, this, variableName, callback);

                    if (result != null)
                    {
                        result.Name = key;
                        StoreObserverInCache(key, result);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The first registration wins, and later observers for the same variable are not stored.
        /// </summary>
        public void StoreObserver(string variableName, IObserver observer)
        {
            // chek if observer is already in cache
            if (GetObserverFromCache(CreateObserverName(variableName)) == null)
            {
                StoreObserverInCache(CreateObserverName(variableName), observer);
            }
        }

        public void ModifyObserver(string variableName, IObserver observer)
        {
            // chek if observer is already in cache
            if (GetObserverFromCache(CreateObserverName(variableName)) != null)
            {
                ModifyObserverInCache(CreateObserverName(variableName), observer);
            }
        }

		#region overridden members

		/// <summary>
		/// Called when a custom observer should be created.
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		protected override void OnCreateCustomObserver(CreateCustomObserverEventArgs e)
		{
            // observer variable is passed, create codia observer
            if (e.ObserverVariable != null)
            {
                e.Observer = CreateCodiaObserver(e.Port, e.PortAlias, e.ObserverVariable, e.Callback, e.Attributes);
            }

            // use base class to create unknown observer type
            if (e.Observer == null)
            {
                // Falls back to the base class when no variable was given or no observer was
                // produced.
                base.OnCreateCustomObserver(e);
            }

		}

		#endregion

        #region protected properties

        /// <summary>
        /// Port service manager for subscription
        /// </summary>
        protected internal ControlPortServiceManagerBase ServiceManager
        {
            get { return _ServiceManager; }
        }
        #endregion 

        #region protected methods

        /// <summary>
        /// Creates a unique name for the specified variable name using the current type name as prefix and returns it.
        /// </summary>
        /// <param name="variableName">The variable name which is required.</param>
        /// <returns>The unique name.</returns>
        protected override string CreateObserverName(string variableName)
        {
            // For example, "Speed" becomes "CodiaNativeValueObserver_Speed". A null name appends
            // nothing, leaving only the prefix.
            StringBuilder name = new StringBuilder("CodiaNativeValueObserver_");
            if (name != null)
                name.Append(variableName);
            return name.ToString();
        }
        #endregion 

        /// <summary>
        /// Method to create codia observer instances.
        /// </summary>
        /// <param name="port">Port instance.</param>
        /// <param name="portAlias">Port alias for subscription.</param>
        /// <param name="variableName">The variable name which is required.</param>
        /// <param name="callback">Callback delegate for value change events.</param>
        /// <param name="attributes">Attributes for subscription.</param>
        /// <returns>New instance of observer.</returns>
        private IObserver CreateCodiaObserver(IDynamicPortBase port, string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
        {
            // There is no cache check here. The constructor's StoreObserver keeps an existing
            // entry, so a second observer for a cached variable is not stored and attaches to the
            // cached one once its subscription finishes.
            return new CodiaNativeValueObserver(port, portAlias, null, this, variableName, callback, attributes);
        }

        private readonly ControlPortServiceManagerBase _ServiceManager;
        private readonly IResourceManager _ResourceManager;
	}
}
