using System;

using LORVINOR.CoDIA.Base.Common.Port;
using LORVINOR.CoDIA.Interface.Data.Observer;
using LORVINOR.CoDIA.Interface.Port;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization ;

using System.Text;

namespace LORVINOR.CoDIA.Base.Common.Data.Observer
{
    /// <summary>
    /// Class CodiaObserverManager.
    /// Class of the IObserverManager interface to get, create and modify domain specific observers.
    /// </summary>
    public class CodiaObserverManager : ObserverManagerBase
    {
        #region Fields (2)
        private readonly ServiceManagerBase serviceManager;
        private readonly IResourceManager resourceManager;
        #endregion Fields

        #region Constructors (1)
        /// <summary>
        /// Constructor (1)
        /// </summary>
        /// <param name="serviceManager">The service manager.</param>
        /// <param name="resourceManager">The resource manager (must not be null).</param>
        public CodiaObserverManager(ServiceManagerBase serviceManager, IResourceManager resourceManager)
        {
            // Only the resource manager is checked; the service manager is stored as given and is
            // not checked here.
            DbC.RequireParameterNotNull(this, resourceManager);
            this.serviceManager = serviceManager;
            this.resourceManager = resourceManager;
        }
        #endregion Constructors

        #region Properties (2) 
        /// <summary>
        /// Provides the used resource manager.
        /// </summary>
        /// <value>The resource manager.</value>
        public IResourceManager ResourceManager
        {
            get
            {
                return this.resourceManager;
            }
        }

        /// <summary>
        /// Provides the used service manager.
        /// </summary>
        /// <value>The service manager.</value>
        protected internal ServiceManagerBase ServiceManager
        {
            get
            {
                return this.serviceManager;
            }
        }
        #endregion Properties



        #region Methods (4) 
        /// <summary>
        /// Method GetCodiaObserver.
        /// Try to get a registered CODIA observer from the CODIA observer manager.
        /// </summary>
        /// <param name="access">Accessinfrastructur to hold the observer (may be null).</param>
        /// <param name="portAlias">The port alias.</param>
        /// <param name="variableName">Name of the variable, the observer belongs to (must not be null).</param>
        /// <param name="callback">Callback function of the observer (may be null).</param>
        /// <returns>An instance of the CodiaNativeValueObserver, or null, if no observer exists in
        /// the manager and for the given parameters the creation of the CodiaNativeValueObserver was not possible.</returns>
        public CodiaNativeValueObserver GetCodiaObserver(IAccessInfrastructure access, String portAlias, String variableName, ObserverEventHandler callback)
        {
            DbC.RequireParameterNotNull(this, variableName != null);
            CodiaNativeValueObserver observer = null;
            // The cache key is the derived name, not the variable name: "Speed" is looked up as
            // "CodiaNativeValueObserver_Speed".
            String n = CreateObserverName(variableName);
            IObserver o = GetObserverFromCache(n);
            if (o != null)
            {
                // If another observer type is cached under this key, the cast gives null, and no
                // new observer is created for it.
                observer = o as CodiaNativeValueObserver;
            }
            else if (access != null && access.IsActive)
            {
                // A new observer is only created over an active access; otherwise null is returned
                // and nothing is cached, so a later call can create it.
                observer = CreateCodiaObserver(access, portAlias, null, this, variableName, callback);
                if (observer != null)
                {
                    // put created observer in cache
                    observer.Name = n;
                    this.StoreObserverInCache(n, observer);
                }
            }
            return observer;
        }

        /// <summary>
        /// Method StoreObserver.
        /// Try to register an observer to the CODIA observer manager.
        /// </summary>
        /// <param name="variableName">Name of the variable, the observer belongs to (must not be null).</param>
        /// <param name="observer">The observer to register (must not be null).</param>
        public void StoreObserver(String variableName, IObserver observer)
        {
            String n = CreateObserverName(variableName);
            // The first observer stored for a variable stays cached; a later one for the same
            // variable is silently ignored rather than replacing it.
            if (GetObserverFromCache(n) == null)
            {
                // put created observer in cache
                this.StoreObserverInCache(n, observer);
            }
        }

        /// <summary>
        /// Method ModifyObserver.
        /// Custom method to modify the access information of an already registered observer.
        /// </summary>
        /// <param name="variableName">The name of the variable the observer belongs to.</param>
        /// <param name="observer">The observer to take the new access info from (may be null).</param>
        public void ModifyObserver(String variableName, IObserver observer)
        {
            String n = CreateObserverName(variableName);
            // Only an observer that is already cached under the derived name is modified; an
            // unknown variable is ignored.
            if (GetObserverFromCache(n) != null)
            {
                ModifyObserverInCache(n, observer);
            }
        }



        /// <summary>
        /// Method OnCreateCustomObserver.
        /// If the ObserverVariable belongs to the CODIA, method is used to create a CODIA observer
        /// </summary>
        /// <param name="e">Paramter to create a observer</param>
        protected override void OnCreateCustomObserver(CreateCustomObserverEventArgs e)
        {
            // A CODIA observer is only attempted when a variable name is given; the attributes
            // pass through unchanged.
            if (e.ObserverVariable != null)
            {
                e.Observer = CreateAttributedCodiaObserver(e.AccessInfrastructure, e.PortAlias, e.ObserverVariable, e.Callback, e.Attributes);
            }

            //If the ObserverVariable doesn't belongs to the CODIA it will be called with null and a operation in the base is necessary
            if (e.Observer == null)
            {
                base.OnCreateCustomObserver(e);
            }
        }

        /// <summary>
        /// Method CreateObserverName.
        /// Create specific name for observer from variable name.
        ///  </summary>
        /// <param name="variableName">The variable name where the observer is related to.</param>
        /// <returns>The new observer name.</returns>
        protected override String CreateObserverName(String variableName)
        {
            // The prefix keeps these keys apart from other observers in the shared cache; a null
            // variable name appends nothing and yields the bare prefix.
            StringBuilder name = new StringBuilder("CodiaNativeValueObserver_");
            if (name != null)
            {
                name.Append(variableName);
            }

            return name.ToString();
        }

        /// <summary>
        /// Method CreateCodiaObserver.
        /// Create the CODIA observer.
        /// </summary>
        /// <param name="access">The connection to the CODIA (must not be null).</param>
        /// <param name="portAlias">The port alias.</param>
        /// <param name="initialValue">The initial value.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="variableName">The variable name.</param>
        /// <param name="callback">The callback.</param>
        /// <returns></returns>
        protected virtual CodiaNativeValueObserver CreateCodiaObserver(IAccessInfrastructure access, String portAlias, object initialValue, CodiaObserverManager owner, String variableName, ObserverEventHandler callback)
        {
            // An empty attribute array is passed rather than null, so this observer gets no
            // attribute IDs.
            return new CodiaNativeValueObserver(access, portAlias, null, this, variableName, callback, new AttributeSubscribeIDs[0]);
        }

        /// <summary>
        /// Method CreateAttributedCodiaObserver.
        /// Create the attributed CODIA observer.
        /// </summary>
        /// <param name="access">The connection to the CODIA (must not be null).</param>
        /// <param name="portAlias">The port alias.</param>
        /// <param name="variableName">The variable name.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="attributes">Optional .</param>
        /// <returns></returns>
        protected virtual IObserver CreateAttributedCodiaObserver(IAccessInfrastructure access, String portAlias, String variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
        {
            // With no attributes given, params yields an empty array; an explicit null is handed
            // on as is.
            return new CodiaNativeValueObserver(access, portAlias, null, this, variableName, callback, attributes);
        }
        #endregion Methods

    }
}
