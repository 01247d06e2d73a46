using System;

namespace LORVINOR.CoDIA.Interface.Data.Observer
{
    /// <summary>
    /// Variable observer interface.
    /// </summary>
    /// <remarks>
    /// If this instance is removed, <see cref="LORVINOR.CoDIA.Interface.Port.IAccessInfrastructure"/>.RemoveObserver is to call.
    /// LORVINOR.CoDIA.Interface.Data.Observer.IObserverManager.RemoveObserver is supporting this.
    /// </remarks>
    public interface IObserver
    {
        /// <summary>
        /// Gets the variable name. Usually the full path of the variable.
        /// </summary>
        string VariableName { get; }

        /// <summary>
        /// Disposes all containers inside.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Cleanups the callbacks.
        /// </summary>
        void RemoveCallback(ObserverEventHandler callback);

        /// <summary>
        /// Gets or sets a value indicating whether this observer pauses.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether subscription to variable failed.
        /// </summary>
        bool Failed { get; set; }

        /// <summary>
        /// Gets or sets the name. It's the name of the observer.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets the value of the variable.
        /// </summary>
        object Value { get; }

        /// <summary>
        /// This event is fired when the value changed.
        /// </summary>
        event ObserverEventHandler ValueChanged;

        /// <summary>
        /// Fires a value changed event. Can be called from logic part, or if needed from com layer.
        /// </summary>
        void PerformValueChanged(IObserver observer);

        /// <summary>
        /// Returns all value changed events, not only which where eventually fired.
        /// </summary>
        int UpdatesCount { get; }
    }
}
