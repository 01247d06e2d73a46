using PrireLin.BaseLib.GUI.PresentationModel;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>
    /// Requests of the envelope curve windows and dialogs to the control port, sent as client
    /// reference id (ReadReadSettings, WriteReadSettings, ShowMessageBox) or as the action id the
    /// read settings are asked with and answered under (ReadSettingsEventArgs.ActionId).
    /// </summary>
    public enum RequestActions
    {
        /// <summary>Shows a message box through the port (GUIRequestIDs.GUIReqId_ShowMessageBox).</summary>
        ShowMessageBox = (int)GUIRequestIDs.GUIReqId_ShowMessageBox,
        /// <summary>Action id: the read ranges are reset from the read settings.</summary>
        ResetReadSettings = 106,
        /// <summary>Action id: the diagram is initialised from the read settings.</summary>
        InitiallyInitDiagram = 116,
        /// <summary>Writes the read settings; args: ResultEventHandler, IBoReadSettingsValue.</summary>
        WriteReadSettings = EnvelopeCurveGUIActionIds.SetBoReadSettingsValue,
        /// <summary>Reads the read settings; the answer comes as ReadSettingsEventArgs.</summary>
        ReadReadSettings = EnvelopeCurveGUIActionIds.GetBoReadSettingsValue
    }

    /// <summary>
    /// Messages of the curve display to the control port (client reference ids) with the
    /// arguments the port's handler of the same id takes.
    /// </summary>
    public enum EnvelopeCurveCallback
    {
        /// <summary>Reads the curve sets again after the connection; no args.</summary>
        UpdateJustAfterConnect = EnvelopeCurveGUIActionIds.InitCurveSets,
        /// <summary>Asks for the read settings to rebuild the curve list; args: RequestActions.</summary>
        UpdateCurveSetList = EnvelopeCurveGUIActionIds.GetBoReadSettingsValue,
        /// <summary>Translates a device state; args: state.</summary>
        UpdateDeviceState = EnvelopeCurveGUIActionIds.TranslateDeviceState,
        /// <summary>Writes the display configuration; args: ResultEventHandler or null, BoDisplayConfig.</summary>
        UpdateDisplayConfiguration = EnvelopeCurveGUIActionIds.SetDisplayConfigValue,
        /// <summary>Reports an error of the display to the port's error log; args: UnlocalizedString.</summary>
        UpdateEnvelopeCurveError = GUIRequestIDs.GUIReqId_UpdateErrorLog,
        /// <summary>Writes a special record; args: ResultEventHandler or null, curve id, IBoRecordValue.</summary>
        WriteSpecialRecord = EnvelopeCurveGUIActionIds.SetSpecialBoRecordValue,
        /// <summary>The editing of a special record was cancelled; args: curve id.</summary>
        SpecialRecordCanceled = EnvelopeCurveGUIActionIds.RemoveSpecialRecord
    }
}
