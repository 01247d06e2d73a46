using PrireLin.BaseLib.GUI.PresentationModel;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
    /// <summary>
    /// Message and request ids of the envelope curve control port. The ids the user interface sends
    /// (and the ids of the answers it gets) are those of EnvelopeCurveGUIActionIds, the answers
    /// through callbacks those of GUIRequestIDs; the port's own data access request ids lie above
    /// 3000, apart from the message box ids 2000 to 2007 that OnMustDelegateToUserInterface hands on.
    /// </summary>
    public static class IGUI
    {
        /// <summary>Answer through a ResultEventHandler: args: callback, request id, result [, string[]].</summary>
        public const int UpdateUsingCallback = (int)GUIRequestIDs.GUIReqId_ResultEvent;
        /// <summary>Answer through a CoDIAValueReaderCallback: args: callback, request id, result, value [, string[]].</summary>
        public const int UpdateUsingReaderCallback = (int)GUIRequestIDs.GUIReqId_ReadModellParamResult;

        /// <summary>From the user interface: the operation mode; args: [ResultEventHandler].</summary>
        public const int GetOperationModeRequest = (int)EnvelopeCurveGUIActionIds.GetOperationMode;
        /// <summary>From the user interface: the operation state; args: [ResultEventHandler].</summary>
        public const int GetOperationStateRequest = (int)EnvelopeCurveGUIActionIds.GetOperationState;
        /// <summary>From the user interface: the global info of the data set.</summary>
        public const int GetGlobalInfoValueRequest = (int)EnvelopeCurveGUIActionIds.GetGlobalInfo;
        /// <summary>From the user interface: subscribes the operation state callbacks.</summary>
        public const int SubscribeStatusCmd = (int)EnvelopeCurveGUIActionIds.RegisterOperationState;
        /// <summary>From the user interface: subscribes the export callbacks.</summary>
        public const int SubscribeExportingCmd = (int)EnvelopeCurveGUIActionIds.RegisterExport;
        /// <summary>From the user interface: subscribes the extract callbacks.</summary>
        public const int SubscribeExtractingCmd = (int)EnvelopeCurveGUIActionIds.RegisterExtract;
        /// <summary>From the user interface: subscribes the filtering callbacks.</summary>
        public const int SubscribeFilteringCmd = (int)EnvelopeCurveGUIActionIds.RegisterFiltering;
        /// <summary>From the user interface: subscribes the persistence callbacks.</summary>
        public const int SubscribePersistenceProviderCmd = (int)EnvelopeCurveGUIActionIds.RegisterPersistence;
        /// <summary>From the user interface: whether curves can be read and written; args: ResultEventHandler, bool.</summary>
        public const int GetCurveReadWriteAvailableRequest = (int)EnvelopeCurveGUIActionIds.GetCurveReadWriteAvailable;
        /// <summary>From the user interface: a special record; args: curve id.</summary>
        public const int GetBoSpecialRecordValueRequest = (int)EnvelopeCurveGUIActionIds.GetSpecialBoRecordValue;
        /// <summary>From the user interface: writes a special record; args: ResultEventHandler, curve id, IBoRecordValue.</summary>
        public const int SetBoSpecialRecordValueRequest = (int)EnvelopeCurveGUIActionIds.SetSpecialBoRecordValue;
        /// <summary>From the user interface: a sequential record; args: CoDIAValueReaderCallback, record number.</summary>
        public const int GetBoSequentialRecordValueRequest = (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue;
        /// <summary>From the user interface: the number of records; args: CoDIAValueReaderCallback, request id.</summary>
        public const int GetBoSequentialRecordCountValueRequest = (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordTotalCountValue;
        /// <summary>From the user interface: (re)reads the curve sets and their descriptions.</summary>
        public const int GetCurveSetListRequest = (int)EnvelopeCurveGUIActionIds.InitCurveSets;
        /// <summary>From the user interface: cancels a curve read; args: ResultEventHandler, cancel id.</summary>
        public const int CancelReadCurveRequest = (int)EnvelopeCurveGUIActionIds.CancelReadCurves;
        /// <summary>From the user interface: cancels a curve write; args: ResultEventHandler, cancel id.</summary>
        public const int CancelWriteCurveRequest = (int)EnvelopeCurveGUIActionIds.CancelWriteCurve;
        /// <summary>From the user interface: reads a special curve; args: ResultEventHandler, number, curve id.</summary>
        public const int ReadSpecialCurveRequest = (int)EnvelopeCurveGUIActionIds.ReadSpecialCurve;
        /// <summary>From the user interface: reads the reference curve; args: ResultEventHandler, number, curve id.</summary>
        public const int ReadReferenceCurveRequest = (int)EnvelopeCurveGUIActionIds.ReadSpecialRefCurve;
        /// <summary>From the user interface: writes a special (map) curve; args: ResultEventHandler, curve id.</summary>
        public const int WriteSpecialCurveRequest = (int)EnvelopeCurveGUIActionIds.WriteSpecialCurve;
        /// <summary>From the user interface: filters the records; args: ResultEventHandler, BoExpression, RecorderState.</summary>
        public const int FilterByExpressionRequest = (int)EnvelopeCurveGUIActionIds.FilteringByExpression;
        /// <summary>From the user interface: starts the record stepper; args: CoDIAValueReaderCallback, forward, delay.</summary>
        public const int StartRecordSteppingRequest = (int)EnvelopeCurveGUIActionIds.StartRecordStepping;
        /// <summary>From the user interface: writes the read settings; args: ResultEventHandler, IBoReadSettingsValue.</summary>
        public const int SetBoReadSettingsValueRequest = (int)EnvelopeCurveGUIActionIds.SetBoReadSettingsValue;
        /// <summary>From the user interface: new data set; args: ResultEventHandler.</summary>
        public const int NewDataSetCmd = (int)EnvelopeCurveGUIActionIds.NewDataSet;
        /// <summary>From the user interface: opens a data set; args: ResultEventHandler, path.</summary>
        public const int OpenDataSetCmd = (int)EnvelopeCurveGUIActionIds.OpenDataSet;
        /// <summary>From the user interface: saves the data set; args: ResultEventHandler.</summary>
        public const int SaveDataSetCmd = (int)EnvelopeCurveGUIActionIds.SaveDataSet;
        /// <summary>From the user interface: saves the data set under a name; args: ResultEventHandler, path, bool.</summary>
        public const int SaveAsDataSetCmd = (int)EnvelopeCurveGUIActionIds.SaveAsDataSet;
        /// <summary>From the user interface: save as, fallback; args: ResultEventHandler, bool.</summary>
        public const int SaveAsDataSetFallbackCmd = (int)EnvelopeCurveGUIActionIds.SaveAsDataSetFallback;
        /// <summary>From the user interface: reads the curves once; args: ResultEventHandler.</summary>
        public const int SingleReadCurveRequest = (int)EnvelopeCurveGUIActionIds.SingleReadCurves;
        /// <summary>From the user interface: reads the curves cyclically; args: ResultEventHandler.</summary>
        public const int CyclicReadCurveRequest = (int)EnvelopeCurveGUIActionIds.CyclicReadCurves;
        /// <summary>From the user interface: exports records by number; args: ResultEventHandler, path, uint[], bool, bool.</summary>
        public const int ExportRecordsRequest = (int)EnvelopeCurveGUIActionIds.ExportRecords;
        /// <summary>From the user interface: exports all records; args: ResultEventHandler, path, bool, bool.</summary>
        public const int ExportAllRequest = (int)EnvelopeCurveGUIActionIds.ExportAll;
        /// <summary>From the user interface: exports records by expression; args: ResultEventHandler, path, BoExpression, bool, bool.</summary>
        public const int ExportByExpressionRequest = (int)EnvelopeCurveGUIActionIds.ExportByExpression;
        /// <summary>From the user interface: extracts records by expression; args: ResultEventHandler, BoExpression.</summary>
        public const int ExtractByExpressionRequest = (int)EnvelopeCurveGUIActionIds.ExtractByExpression;
        /// <summary>From the user interface: stops the record stepper; args: ResultEventHandler, request id.</summary>
        public const int StopRecordSteppingCmd = (int)EnvelopeCurveGUIActionIds.StopRecordStepping;
        /// <summary>From the user interface: pauses the record stepper; args: bool.</summary>
        public const int SetRecordSteppingPausedCmd = (int)EnvelopeCurveGUIActionIds.SetRecordSteppingPaused;
        /// <summary>From the user interface: sets the stepping delay; args: int.</summary>
        public const int SetRecordSteppingDelayCmd = (int)EnvelopeCurveGUIActionIds.SetRecordSteppingDelay;
        /// <summary>From the user interface: sets the stepping direction; args: bool.</summary>
        public const int SetRecordSteppingForwardCmd = (int)EnvelopeCurveGUIActionIds.SetRecordSteppingForward;
        /// <summary>From the user interface: reads the read settings; args: action id (answered as ReadSettingsEventArgs with that action id).</summary>
        public const int GetBoReadSettingsValueRequest = (int)EnvelopeCurveGUIActionIds.GetBoReadSettingsValue;
        /// <summary>From the user interface: loads a curve (CSV) into a curve set; args: ResultEventHandler, path, curve id.</summary>
        public const int OpenCurveSetRequest = (int)EnvelopeCurveGUIActionIds.CurveLoading;
        /// <summary>From the user interface: reads the custom parameter id set.</summary>
        public const int GetBoParameterIdSetValueRequest = (int)EnvelopeCurveGUIActionIds.GetBoParameterIdSetValue;
        /// <summary>From the user interface: writes the custom parameter id set; args: ResultEventHandler, IBoParameterIdSetValue.</summary>
        public const int SetBoParameterIdSetValueRequest = (int)EnvelopeCurveGUIActionIds.SetBoParameterIdSetValue;
        /// <summary>From the user interface: reads the device model menu tree; args: request id, CoDIAValueReaderCallback [, string[]].</summary>
        public const int GetDeviceModelMenuTreeRequest = (int)EnvelopeCurveGUIActionIds.GetDeviceModelMenuTree;
        /// <summary>From the user interface: writes the remark of a record; args: ResultEventHandler, record number, IStringDataType.</summary>
        public const int SetBoSequentialRecordRemarksValueRequest = (int)EnvelopeCurveGUIActionIds.SetSequentialBoRecordRemarksValue;
        /// <summary>From the user interface: reads the cyclic read settings.</summary>
        public const int GetBoCyclicReadSettingsValueRequest = (int)EnvelopeCurveGUIActionIds.GetBoCyclicReadSettingsValue;
        /// <summary>From the user interface: writes the cyclic read settings; args: ResultEventHandler, IBoCyclicReadSettingsValue.</summary>
        public const int SetBoCyclicReadSettingsValueRequest = (int)EnvelopeCurveGUIActionIds.SetBoCyclicReadSettingsValue;
        /// <summary>From the user interface: reads the display configuration.</summary>
        public const int GetDisplayConfigRequest = (int)EnvelopeCurveGUIActionIds.GetDisplayConfigValue;
        /// <summary>From the user interface: writes the display configuration; args: ResultEventHandler or null, BoDisplayConfig.</summary>
        public const int SetDisplayConfigRequest = (int)EnvelopeCurveGUIActionIds.SetDisplayConfigValue;
        /// <summary>From the user interface: resets the model.</summary>
        public const int ResetRequest = (int)EnvelopeCurveGUIActionIds.ResetModel;
        /// <summary>From the user interface: translates a device state; args: state.</summary>
        public const int TranslateDeviceStateRequest = (int)EnvelopeCurveGUIActionIds.TranslateDeviceState;
        /// <summary>From the user interface: removes a special record; args: curve id.</summary>
        public const int RemoveSpecialRecord = (int)EnvelopeCurveGUIActionIds.RemoveSpecialRecord;

        /// <summary>Request id of the read settings asked by the read settings dialog.</summary>
        public const int BoReadSettingsRequest = (int)RequestActions.ReadReadSettings;
        /// <summary>Request id of the read settings asked to reset the read ranges after the data set changed.</summary>
        public const int BoReadSettingsRequestForDataSetModification = (int)RequestActions.ResetReadSettings;
        /// <summary>Request id of the read settings asked to initialise the diagram.</summary>
        public const int BoReadSettingsRequestForReadCurve = (int)RequestActions.InitiallyInitDiagram;
        /// <summary>Request id of the read settings read at start to set the initial read ranges.</summary>
        public const int BoReadSettingsRequestForInitialization = 3021;

        /// <summary>Request id of the port's own CancelExport access.</summary>
        public const int CancelExportRequest = 3001;
        /// <summary>Request id of the port's own CancelExtract access.</summary>
        public const int CancelExtractRequest = 3002;
        /// <summary>Request id of the port's own CancelFiltering access.</summary>
        public const int CancelFilteringRequest = 3003;
        /// <summary>Request id of the port's own CurveSetDescDataReader access.</summary>
        public const int CurveSetDescDataReaderRequest = 3004;
        /// <summary>Request id of the port's own CurveSetListReader access.</summary>
        public const int CurveSetListReaderRequest = 3005;
        /// <summary>Request id of the port's own CustomParametersReader access.</summary>
        public const int CustomParametersReaderRequest = 3006;
        /// <summary>Request id of the port's own CustomParametersWriter access.</summary>
        public const int CustomParametersWriterRequest = 3007;
        /// <summary>Request id of the port's own CyclicReadSettingsReader access.</summary>
        public const int CyclicReadSettingsReaderRequest = 3008;
        /// <summary>Request id of the port's own CyclicReadSettingsWriter access.</summary>
        public const int CyclicReadSettingsWriterRequest = 3009;
        /// <summary>Request id of the port's own ExtractRecords access.</summary>
        public const int ExtractRecordsRequest = 3010;
        /// <summary>Request id of the port's own GetIncidentHistory access.</summary>
        public const int GetIncidentHistoryRequest = 3011;
        /// <summary>Request id of the port's own GetModifiedState access.</summary>
        public const int GetModifiedStateRequest = 3012;
        /// <summary>Request id of the port's own GlobalInfoValue access.</summary>
        public const int GlobalInfoValueRequest = 3013;
        /// <summary>Request id of the port's own LoadCurveSetFromFile access.</summary>
        public const int LoadCurveSetFromFileRequest = 3014;
        /// <summary>Request id of the port's own ReadSettingsWriter access.</summary>
        public const int ReadSettingsWriterRequest = 3015;
        /// <summary>Request id of the port's own SeqRecordCount access.</summary>
        public const int SeqRecordCountRequest = 3016;
        /// <summary>Request id of the port's own SeqRecordRemarkWriter access.</summary>
        public const int SeqRecordRemarkWriterRequest = 3017;
        /// <summary>Request id of the port's own SeqRecordTotal access.</summary>
        public const int SeqRecordTotalRequest = 3018;
        /// <summary>Request id of the port's own SeqRecordValue access.</summary>
        public const int SeqRecordValueRequest = 3019;
        /// <summary>Request id of the port's own SpecialRecordValue access.</summary>
        public const int SpecialRecordValueRequest = 3020;
    }
}
