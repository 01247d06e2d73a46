// Stand-in for the CoDIA host's messaging service, written from this project's callers: a module's
// messages and questions go to the host's log (and to a message box while the host window runs);
// a question is answered with its default button.
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using System.Windows.Forms;

namespace Host
{
    [ProvidedService(typeof(IMessagingServer), typeof(IMessagingClient))]
    [PortDefinition("HostMessagingPort")]
    public class HostMessagingPort : DynamicPortBase
    {
        public HostMessagingPort() : base(false) { }

        protected override void Initialize() { }

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            InitializeServicesResponse();
        }

        public IMessagingServer GetService(IMessagingClient client)
        {
            return new Server(client);
        }

        private class Server : IMessagingServer
        {
            private readonly IMessagingClient client;

            public Server(IMessagingClient client)
            {
                this.client = client;
            }

            private static void Show(LocalizedStringValue title, LocalizedStringValue message)
            {
                Log.Warn(null, title + ": " + message);
                if (Program.Window != null)
                {
                    Program.Window.BeginInvoke((MethodInvoker)(() => MessageBox.Show(Program.Window, message.ToString(), title.ToString())));
                }
            }

            public void ShowInputDialogRequest(int requestId, LocalizedStringValue title, LocalizedStringValue message, InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton)
            {
                Show(title, message);
                client.ShowInputDialogResponse(requestId, CoDIAException.Success, defaultButton);
            }

            public void ShowErrorMessageRequest(int requestId, LocalizedStringValue title, LocalizedStringValue message)
            {
                Show(title, message);
                client.ShowErrorMessageResponse(requestId, CoDIAException.Success);
            }
        }
    }
}
