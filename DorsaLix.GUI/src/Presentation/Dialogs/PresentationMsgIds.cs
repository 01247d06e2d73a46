using PrireLin.BaseLib.GUI.PresentationModel;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.Presentation.Dialogs
{
    /// <summary>
    /// Messages of the parameter dialog to the control port, each the id of the port's handler
    /// with the arguments it takes.
    /// </summary>
    public enum PresentationMsgIds
    {
        /// <summary>Reads a device model parameter; args: request id, Type, parameter path.</summary>
        PM_CORE_PARAM_READ = GUIRequestIDs.GUIReqId_ReadModellParam,
        /// <summary>Reads parameter labels; args: request id, CoDIAValueMultiReaderCallback, paths.</summary>
        PM_ECC_PARAMETERLABEL_READ = GUIRequestIDs.GUIReqId_GetModellParam,
        /// <summary>Shows an error message box; args: ResultEventHandler, request id, caption, text, icon, buttons, default button.</summary>
        PM_ECC_ERROR_DIALOG = GUIRequestIDs.GUIReqId_ShowMessageBox,
        /// <summary>Hands a failed write to the port's error log; args: CoDIAException.</summary>
        PM_ECC_CUSTOMPARAMETERS_WRITE_ERROR = GUIRequestIDs.GUIReqId_UpdateErrorLog,
        /// <summary>Reads the custom parameter list; answered by CustomParametersEventArgs under the same id.</summary>
        PM_ECC_CUSTOMPARAMETERS_READ = EnvelopeCurveGUIActionIds.GetBoParameterIdSetValue,
        /// <summary>Writes the custom parameter list; args: ResultEventHandler, IBoParameterIdSetValue.</summary>
        PM_ECC_CUSTOMPARAMETERS_WRITE = EnvelopeCurveGUIActionIds.SetBoParameterIdSetValue,
        /// <summary>Reads the device model menu tree; args: request id, CoDIAValueReaderCallback [, path].</summary>
        PM_ECC_COMPLETEPARAMETERINFO_READ = EnvelopeCurveGUIActionIds.GetDeviceModelMenuTree
    }

    /// <summary>Update messages the extract dialog handles.</summary>
    public enum ClientRef
    {
        /// <summary>The custom parameter list arrived (CustomParametersEventArgs).</summary>
        WellBoreSelectionChanged = EnvelopeCurveGUIActionIds.GetBoParameterIdSetValue
    }

    /// <summary>Images of the parameter trees of the parameter dialog, by index in its image list.</summary>
    public enum EnvelopeCurveImageResourceMenuListItemImageIndex
    {
        NoImage = -1,
        ParameterLeaf = 0,
        ParameterNodeCollapsed = 1,
        ParameterNodeExpanded = 2,
        ParameterSelected = 3,
        IconDeviceParameterReading = 4
    }
}
