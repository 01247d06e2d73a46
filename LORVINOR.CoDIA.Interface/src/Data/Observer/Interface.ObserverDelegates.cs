using LORVINOR.CoDIA.Interface.Port;

namespace LORVINOR.CoDIA.Interface.Data.Observer
{
    /// <summary>
    /// Delegate for the 'CreateCustomObserver' event.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void CreateCustomObserverEventHandler(object sender, CreateCustomObserverEventArgs e);

    /// <summary>
    /// Delegate for observer notifications.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="observer">The observer.</param>
    public delegate void ObserverEventHandler(object sender, IObserver observer);

    /// <summary>
    /// Delegate called when a subscription has finished.
    /// </summary>
    /// <param name="access">The access infrastructure.</param>
    /// <param name="portAlias">The port alias.</param>
    /// <param name="observerVariable">The observer variable.</param>
    public delegate void SubscriptionFinishedHandler(IAccessInfrastructure access, string portAlias, string observerVariable);
}
