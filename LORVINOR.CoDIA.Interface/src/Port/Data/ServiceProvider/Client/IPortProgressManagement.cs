using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

namespace LORVINOR.CoDIA.Interface.Port.Data.ServiceProvider.Client
{
    /// <summary>
    /// delegate for progress eventing
    /// </summary>
    /// <param name="handle">progress information handle</param>
    /// <param name="percent">percent</param>
    public delegate void ProgressEventHandler(ProgressInformationHandle handle, uint percent);

    /// <summary>
    /// Ext. interface for progress clinet service
    /// </summary>
    public interface IProgressInformationClientExt : IProgressInformationClient, IAbstractClient
    {
        /// <summary>
        /// Raises the event.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="percent">The percent.</param>
        void ProgressNotification(ProgressInformationHandle handle, uint percent);

        /// <summary>
        /// Occurs when [progressed].
        /// </summary>
        event ProgressEventHandler Progressed;
    }
}
