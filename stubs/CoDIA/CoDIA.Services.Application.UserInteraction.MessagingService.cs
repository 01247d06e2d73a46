// Stand-in for the CoDIA library (CoDIA.Services.Application.UserInteraction.MessagingService), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Application.UserInteraction.MessagingService
{
    /// <summary>Button the user pressed in an input dialog (several spellings are in use).</summary>
    public enum InputDialogButton
    {
        None = 0,
        Button1 = 1,
        BUTTON1 = 1,
        First = 1,
        Yes = 1,
        YES = 1,
        Button2 = 2,
        No = 2,
        NO = 2,
        Button3 = 3,
        Cancel = 3
    }

    /// <summary>Requests of the messaging service: show a message to the user.</summary>
    /// <summary>Icon of an input dialog (callers use several spellings; equal values mean the same icon).</summary>
    public enum InputDialogIcon
    {
        None = 0,
        Information = 1,
        Question = 2,
        QuestionInformation = 3,
        Exclamation = 4,
        Warning = 4,
        WARNING = 4,
        Error = 5
    }

    /// <summary>Buttons of an input dialog (callers use several spellings; equal values mean the same set).</summary>
    public enum InputDialogButtons
    {
        OK = 0,
        Ok = 0,
        OKButton = 0,
        OKCancel = 1,
        OkCancel = 1,
        YesNo = 2,
        YesNoCancel = 3
    }

    public interface IMessagingServer : IAbstractServer
    {
        /// <summary>Shows a question; the client gets ShowInputDialogResponse with the button pressed.</summary>
        void ShowInputDialogRequest(int requestId, LocalizedStringValue title, LocalizedStringValue message, InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton);

        void ShowErrorMessageRequest(int requestId, LocalizedStringValue title, LocalizedStringValue message);
    }

    /// <summary>Responses of the messaging service.</summary>
    public interface IMessagingClient : IAbstractClient
    {
        void ShowErrorMessageResponse(int requestId, CoDIAException result);

        void ShowInputDialogResponse(int requestId, CoDIAException result, InputDialogButton messageBoxButton);
    }
}
