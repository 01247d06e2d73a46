using PrireLin.BaseLib.GUI.PresentationModel;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.Presentation
{
    /// <summary>
    /// Ids of the envelope curve window's messages to its control port and of the answers it
    /// tells apart: messages to the port carry the port's ids (EnvelopeCurveGUIActionIds,
    /// GUIRequestIDs); answers carry the request ids the port's sequences use (400 new, 401 open,
    /// 402 save, 403 save as, 500 operation state, 600/602/603 export, 702 extract, 111 special
    /// record write) or the id of the message box they answer (2007); the continuation ids travel
    /// with a stop or cancel request and come back unchanged.
    /// </summary>
    public static class EcMessageIds
    {
        #region Messages to the control port

        /// <summary>Cancels a curve read; args: ResultEventHandler, continuation id.</summary>
        public const int CancelTransmitCurves = (int)EnvelopeCurveGUIActionIds.CancelReadCurves;
        /// <summary>Cancels a curve write; args: ResultEventHandler, continuation id.</summary>
        public const int CancelWriteCurve = (int)EnvelopeCurveGUIActionIds.CancelWriteCurve;
        /// <summary>The window may close: the port closes the application (GUIReqId_Close).</summary>
        public const int CloseDeviceApplicationAfterService = (int)GUIRequestIDs.GUIReqId_Close;
        /// <summary>Resets the model to a new, empty data set (records, counts, file); no args.</summary>
        public const int ResetModel = (int)EnvelopeCurveGUIActionIds.ResetModel;
        /// <summary>Asks for the operation state; no args.</summary>
        public const int GetOperationStateRequest = (int)EnvelopeCurveGUIActionIds.GetOperationState;
        /// <summary>Asks to start the stopped product (set operation state); no args.</summary>
        public const int StartProduct = (int)EnvelopeCurveGUIActionIds.SetOperationState;
        /// <summary>Reads the record count; args: CoDIAValueReaderCallback, record number.</summary>
        public const int UpdateInitialSequentialRecordCount = (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordTotalCountValue;
        /// <summary>Reads the record count; args: CoDIAValueReaderCallback, record number.</summary>
        public const int UpdateSequentialRecordCount = (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordTotalCountValue;
        /// <summary>Saves the data set under a name; args: ResultEventHandler, path, append.</summary>
        public const int SaveDataSetAs = (int)EnvelopeCurveGUIActionIds.SaveAsDataSet;
        /// <summary>Reads the special record of the ideal echo curve; args: curve id.</summary>
        public const int UpdateIdealEchoCurve = (int)EnvelopeCurveGUIActionIds.GetSpecialBoRecordValue;
        /// <summary>Writes the edited map curve to the device; args: ResultEventHandler, curve id.</summary>
        public const int WriteMapCurve = (int)EnvelopeCurveGUIActionIds.WriteSpecialCurve;
        /// <summary>Hands an error to the port's error log; args: CoDIAException.</summary>
        public const int ExceptionOutput = (int)GUIRequestIDs.GUIReqId_UpdateErrorLog;

        #endregion

        #region Answers of the control port (request ids of its sequences)

        /// <summary>Result of a special record write (the edited map).</summary>
        public const int RemoteEditMap = 111;
        public const int NewEchoCurve = 400;
        public const int OpenEchoCurve = 401;
        public const int SaveEchoCurve = 402;
        public const int SaveEchoCurveAs = 403;
        /// <summary>Answer to the question whether to save before the window closes (OnCanTerminate).</summary>
        public const int SaveBeforeClose = 2007;
        public const int GetOperationState = 500;
        public const int ExportDataSet = 600;
        public const int OverwriteExportDataSetAfterWarning = 601;
        public const int AppendDataSet = 602;
        public const int OverwriteExportDataSet = 603;
        public const int ExtractDataSet = 702;
        public const int OverwriteExtractDataSet = 703;

        #endregion

        #region Continuation ids (passed with a stop or cancel and handed back)

        public const int EditRemarksAfterWarning = 110;
        public const int EditMapHeaderAfterWarning = 112;
        public const int TransmitCurvesAfterStop = 303;
        public const int TransmitRecordsAfterStop = 304;
        public const int EditMapAfterWarning = 306;
        public const int NewEchoCurveAfterWarning = 400;
        public const int OpenEchoCurveAfterWarning = 401;
        public const int SaveEchoCurveAfterWarning = 402;
        public const int SaveEchoCurveAsAfterWarning = 403;
        public const int ExportingAfterStop = 602;
        public const int ExtractingAfterStop = 701;
        public const int CloseServiceAfterStop = 900;
        public const int MoveToFirstCurves = 1001;
        public const int MoveToNextCurves = 1002;
        public const int MoveToPreviousCurves = 1003;
        public const int MoveToLastCurves = 1004;

        /// <summary>Cancel ids of the port's data set sequences (reading cancelled before the data set action).</summary>
        public const int ReadingDataSetAfterStop = 400;
        public const int ReadingDataSetAfterWarning = 401;
        public const int SavingDataSetAfterWarning = 402;
        public const int SaveDataSetAsAfterStop = 403;
        public const int DataSetSaveAs = (int)EnvelopeCurveGUIActionIds.SaveAsDataSetFallback;
        public const int ExportingDataSetAfterStop = 602;
        public const int ExtractingDataSetAfterStop = 701;
        /// <summary>The write of the curve was cancelled because of a warning.</summary>
        public const int WritingCurveWarning = 302;

        #endregion
    }
}
