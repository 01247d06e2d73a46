using CoDIA.Infrastructure.Exceptions;

namespace LORVINOR.CoDIA.Interface.Data
{
    /// <summary>
    /// This delegate is for CoDIA Notifications.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="args">The ascociated event information.</param>
    public delegate void CoDIAEventHandler(object sender, ICoDIAEventArgs args);

    /// <summary>
    /// This interface is for the representation of CoDIA notification objects.
    /// </summary>
    public interface ICoDIAEventArgs
    {
        /// <summary>
        /// Returns the client reference id. This id can be used to correlate requests and responses.
        /// </summary>
        int ClientReferenceId { get; }

        /// <summary>
        /// Returns the value of the parameter. This field can only make sense in goup with the 'result' field.
        /// </summary>
        CoDIAException Result { get; }

        /// <summary>
        /// Returns the additional function arguments
        /// </summary>
        object[] Arguments { get; }

        /// <summary>
        /// This method can be used to check the arguments field is not null.
        /// </summary>
        /// <returns>True if 'arguments' field is not null.</returns>
        bool HasArguments();
    }
}
