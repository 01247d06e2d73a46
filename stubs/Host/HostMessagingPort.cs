// Stand-in for the CoDIA host's messaging service, written from this project's callers: a module's
// messages and questions go to the host's log (and to a message box while the host window runs);
// a question is asked in a message box with the buttons, icon and default button named, and is
// answered with the button pressed once the box closes (without the host window, with its default button).
using System;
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

            // by InputDialogButtons and InputDialogIcon: the buttons in the order shown, and the box's icon
            private static readonly MessageBoxButtons[] Boxes = { MessageBoxButtons.OK, MessageBoxButtons.OKCancel, MessageBoxButtons.YesNo, MessageBoxButtons.YesNoCancel };
            private static readonly DialogResult[][] Answers = { new[] { DialogResult.OK }, new[] { DialogResult.OK, DialogResult.Cancel }, new[] { DialogResult.Yes, DialogResult.No }, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } };
            private static readonly MessageBoxIcon[] Icons = { MessageBoxIcon.None, MessageBoxIcon.Information, MessageBoxIcon.Question, MessageBoxIcon.Question, MessageBoxIcon.Exclamation, MessageBoxIcon.Error };
            private static readonly MessageBoxDefaultButton[] Defaults = { MessageBoxDefaultButton.Button1, MessageBoxDefaultButton.Button2, MessageBoxDefaultButton.Button3 };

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
                Log.Warn(null, title + ": " + message);
                if (Program.Window == null)
                {
                    client.ShowInputDialogResponse(requestId, CoDIAException.Success, defaultButton);
                    return;
                }
                // the last button stands for a default beyond it (Cancel of OK/Cancel is its second button)
                DialogResult[] answers = Answers[(int)buttons];
                Program.Window.BeginInvoke((MethodInvoker)(() =>
                {
                    DialogResult pressed = MessageBox.Show(Program.Window, message.ToString(), title.ToString(), Boxes[(int)buttons], Icons[(int)icon], Defaults[Math.Min((int)defaultButton, answers.Length) - 1]);
                    client.ShowInputDialogResponse(requestId, CoDIAException.Success, (InputDialogButton)(Array.IndexOf(answers, pressed) + 1));
                }));
            }

            public void ShowErrorMessageRequest(int requestId, LocalizedStringValue title, LocalizedStringValue message)
            {
                Show(title, message);
                client.ShowErrorMessageResponse(requestId, CoDIAException.Success);
            }
        }
    }
}
