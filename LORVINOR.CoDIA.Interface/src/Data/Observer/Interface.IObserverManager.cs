using LORVINOR.CoDIA.Interface.Port;

namespace LORVINOR.CoDIA.Interface.Data.Observer
{
    /// <summary>
    /// Provide registering and management of observers/callbacks and controling of 
    /// AttributeSubscription.
    /// </summary>
    public interface IObserverManager : System.IDisposable
    {
        /// <summary>
        /// Gets a value indicating whether this instance has observers.
        /// </summary>
        bool HasObservers { get; }
        /// <summary>
        /// Triggers new subscription, or delivers an exisiting Observer for the passed variable with portAlias.
        /// </summary>
        /// <param name="access">Access infrastructure.</param>
        /// <param name="portAlias">Port alias, can be null.</param>
        /// <param name="variableName">Variablename.</param>
        /// <param name="callback">Callback delegate.</param>
        /// <param name="attributes">Attributes, which we wish to observer.</param>
        /// <returns>Returns null, if portAlias is null</returns>
        IObserver GetObserver(IAccessInfrastructure access, string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes);

        /// <summary>
        /// Forces cancel of subscriptions, and recreate the subscription.
        /// </summary>
        void Resubscribe(string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes);

        /// <summary>
        /// Removes the observer of the given variable.
        /// </summary>
        bool RemoveObserver(IAccessInfrastructure access, string variableName);

        /// <summary>
        /// Removes the observer callbacks and lookup table (xpath, observer) of given variables.
        /// </summary>
        bool RemoveObserverCallbacks(string variableName, params ObserverEventHandler[] callbacks);

        /// <summary>
        /// Deactivate all Observers
        /// </summary>
        void Deactivate();

        /// <summary>
        /// This event is fired when a subscription process is on its beginning, and provides the callback 
        /// for creating a custom observer from configuration layer.
        /// </summary>
        event CreateCustomObserverEventHandler CreateCustomObserver;
    }
}
