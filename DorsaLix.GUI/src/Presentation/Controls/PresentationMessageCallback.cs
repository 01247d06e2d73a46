using PrireLin.BaseLib.GUI.PresentationModel;

namespace DorsaLix.GUI.Presentation.Controls
{
    /// <summary>Messages of the curve display to the control port's base.</summary>
    public enum PresentationMessageCallback
    {
        /// <summary>Shows a message box; args: ResultEventHandler, request id, caption, text, icon, buttons, default button.</summary>
        ShowMessageBox = GUIRequestIDs.GUIReqId_ShowMessageBox
    }
}
