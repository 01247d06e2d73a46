/*
 * Provides a messaging client whose response callbacks do nothing, so replies to input-dialog and
 * error-message requests are accepted and dropped.
 */
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation;

namespace DorsaLix.BO
{
    /// <summary>
    /// DataAccessPort.GetServiceClient hands out a new instance whenever the messaging service is
    /// requested.
    /// </summary>
    internal class MessagingClient : ServiceBase, IMessagingClient, IAbstractClient
    {
        #region IMessagingClient Members
        public void ShowInputDialogResponse(int requestId,
                                            CoDIAException result,
                                            InputDialogButton messageBoxButton)
        {
        }

        public void ShowErrorMessageResponse(int requestId,
                                             CoDIAException result)
        {
        }

        #endregion
    }
}
