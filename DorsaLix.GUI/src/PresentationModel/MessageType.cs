using PrireLin.BaseLib.GUI.PresentationModel;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
    /// <summary>
    /// Messages of the envelope curve presentation models through their proxy: to the control port
    /// (sender null) or, with the proxy as sender, to the dialog that shows the model.
    /// </summary>
    public enum MessageType
    {
        /// <summary>To the port: reads parameters; args: request id, reader callback, paths.</summary>
        ReadValue = GUIRequestIDs.GUIReqId_GetModellParam,
        /// <summary>To the port: reads the custom parameter list (answered as CustomParametersEventArgs).</summary>
        ReadParameters = EnvelopeCurveGUIActionIds.GetBoParameterIdSetValue,
        /// <summary>To the dialog: runs an EventHandler on its thread; args: handler, sender, EventArgs.</summary>
        RunMethod = GUIRequestIDs.GUIReqId_InvokeEventHandler,
        /// <summary>To the dialog: locks it with a text; args: closing level, text.</summary>
        ResultMessage = GUIRequestIDs.GUIReqId_Lock,
        /// <summary>To the dialog: the properties are read, the dialog is unlocked.</summary>
        UpdateProperties = GUIRequestIDs.GUIReqId_Unlock
    }

    /// <summary>Messages of the cyclic read settings model through its proxy.</summary>
    public enum EnvelopeCurveServiceContract
    {
        /// <summary>To the dialog: runs an EventHandler on its thread; args: handler, sender, EventArgs.</summary>
        UpdateCyclicReadSettingsEvent = GUIRequestIDs.GUIReqId_InvokeEventHandler,
        /// <summary>To the port: writes the cyclic read settings; args: ResultEventHandler, IBoCyclicReadSettingsValue.</summary>
        UpdateCyclicReadSettings = EnvelopeCurveGUIActionIds.SetBoCyclicReadSettingsValue,
        /// <summary>To the port: the entered settings are invalid, the stored ones are read again.</summary>
        SetInavlidCyclicReadSettings = EnvelopeCurveGUIActionIds.GetBoCyclicReadSettingsValue
    }
}
