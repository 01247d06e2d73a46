namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Responsible for enumeration the action ids of the envelope curve gui.</summary>
    public enum EnvelopeCurveGUIActionIds
	{
        #region Device Actions
        /// <summary>Represents the GetOperationMode value.</summary>
        GetOperationMode = 1000,
        /// <summary>Represents the SetOperationMode value.</summary>
        SetOperationMode = GetOperationMode + 1,
        /// <summary>Represents the GetOperationState value.</summary>
        GetOperationState = SetOperationMode + 1,
        /// <summary>Represents the SetOperationState value.</summary>
        SetOperationState = GetOperationState + 1,
        /// <summary>Represents the GetGlobalInfo value.</summary>
        GetGlobalInfo = SetOperationState + 1,
        /// <summary>Represents the RegisterOperationState value.</summary>
        RegisterOperationState = GetGlobalInfo + 1,
        /// <summary>Represents the RegisterExport value.</summary>
        RegisterExport = RegisterOperationState + 1,
        /// <summary>Represents the RegisterExtract value.</summary>
        RegisterExtract = RegisterExport + 1,
        /// <summary>Represents the RegisterFiltering value.</summary>
        RegisterFiltering = RegisterExtract + 1,
        /// <summary>Represents the RegisterPersistence value.</summary>
        RegisterPersistence = RegisterFiltering + 1,
        /// <summary>Represents the GetCurveReadWriteAvailable value.</summary>
        GetCurveReadWriteAvailable = RegisterPersistence + 1,
        /// <summary>Represents the GetSpecialBoRecordValue value.</summary>
        GetSpecialBoRecordValue = GetCurveReadWriteAvailable + 1,
        /// <summary>Represents the SetSpecialBoRecordValue value.</summary>
        SetSpecialBoRecordValue = GetSpecialBoRecordValue + 1,
        /// <summary>Represents the GetSequentialBoRecordValue value.</summary>
        GetSequentialBoRecordValue = SetSpecialBoRecordValue + 1,
        /// <summary>Represents the GetSequentialBoRecordTotalCountValue value.</summary>
        GetSequentialBoRecordTotalCountValue = GetSequentialBoRecordValue + 1,
        /// <summary>Represents the InitCurveSets value.</summary>
        InitCurveSets = GetSequentialBoRecordTotalCountValue + 1,
        /// <summary>Represents the CancelReadCurves value.</summary>
        CancelReadCurves = InitCurveSets + 1,
        /// <summary>Represents the CancelWriteCurve value.</summary>
        CancelWriteCurve = CancelReadCurves + 1,
        /// <summary>Represents the ReadSpecialCurve value.</summary>
        ReadSpecialCurve = CancelWriteCurve + 1,
        /// <summary>Represents the ReadSpecialRefCurve value.</summary>
        ReadSpecialRefCurve = ReadSpecialCurve + 1,
        /// <summary>Represents the WriteSpecialCurve value.</summary>
        WriteSpecialCurve = ReadSpecialRefCurve + 1,
        /// <summary>Represents the FilteringByExpression value.</summary>
        FilteringByExpression = WriteSpecialCurve + 1,
        /// <summary>Represents the StartRecordStepping value.</summary>
        StartRecordStepping = FilteringByExpression + 1,
        /// <summary>Represents the SetBoReadSettingsValue value.</summary>
        SetBoReadSettingsValue = StartRecordStepping + 1,
        #endregion

		#region Database Actions
        /// <summary>Represents the NewDataSet value.</summary>
        NewDataSet = SetBoReadSettingsValue + 1,
        /// <summary>Represents the OpenDataSet value.</summary>
        OpenDataSet = NewDataSet + 1,
        /// <summary>Represents the SaveDataSet value.</summary>
        SaveDataSet = OpenDataSet + 1,
        /// <summary>Represents the SaveAsDataSet value.</summary>
        SaveAsDataSet = SaveDataSet + 1,
        /// <summary>Represents the SaveAsDataSetFallback value.</summary>
        SaveAsDataSetFallback = SaveAsDataSet + 1,
        #endregion

		#region Read Actions
        /// <summary>Represents the SingleReadCurves value.</summary>
        SingleReadCurves = SaveAsDataSetFallback + 1,
        /// <summary>Represents the CyclicReadCurves value.</summary>
        CyclicReadCurves = SingleReadCurves + 1,
        #endregion

		#region Export Actions
        /// <summary>Represents the ExportRecords value.</summary>
        ExportRecords = CyclicReadCurves + 1,
        /// <summary>Represents the ExportAll value.</summary>
        ExportAll = ExportRecords + 1,
        /// <summary>Represents the ExportByExpression value.</summary>
        ExportByExpression = ExportAll + 1,
        /// <summary>Represents the ExtractByExpression value.</summary>
        ExtractByExpression = ExportByExpression + 1,
        #endregion

		#region Recorder Actions
        /// <summary>Represents the StopRecordStepping value.</summary>
        StopRecordStepping = ExtractByExpression + 1,
        /// <summary>Represents the SetRecordSteppingPaused value.</summary>
        SetRecordSteppingPaused = StopRecordStepping + 1,
        /// <summary>Represents the SetRecordSteppingDelay value.</summary>
        SetRecordSteppingDelay = SetRecordSteppingPaused + 1,
        /// <summary>Represents the SetRecordSteppingForward value.</summary>
        SetRecordSteppingForward = SetRecordSteppingDelay + 1,
        #endregion

		#region Edit Parameter Actions
        /// <summary>Represents the GetBoReadSettingsValue value.</summary>
        GetBoReadSettingsValue = SetRecordSteppingForward + 1,
        /// <summary>Represents the CurveLoading value.</summary>
        CurveLoading = GetBoReadSettingsValue + 1,
        /// <summary>Represents the GetBoParameterIdSetValue value.</summary>
        GetBoParameterIdSetValue = CurveLoading + 1,
        /// <summary>Represents the SetBoParameterIdSetValue value.</summary>
        SetBoParameterIdSetValue = GetBoParameterIdSetValue + 1,
        #endregion

		#region Device Tree Actions
        /// <summary>Represents the GetDeviceModelMenuTree value.</summary>
        GetDeviceModelMenuTree = SetBoParameterIdSetValue + 1,
        #endregion

		#region Remarks Actions
        /// <summary>Represents the SetSequentialBoRecordRemarksValue value.</summary>
        SetSequentialBoRecordRemarksValue = GetDeviceModelMenuTree + 1,
        #endregion

		#region Update Device State Actions
        /// <summary>Represents the UpdateDeviceState value.</summary>
        UpdateDeviceState = SetSequentialBoRecordRemarksValue + 1,
        #endregion

		#region Edit Cyclic Read Settings Actions
        /// <summary>Represents the GetBoCyclicReadSettingsValue value.</summary>
        GetBoCyclicReadSettingsValue = UpdateDeviceState + 1,
        /// <summary>Represents the SetBoCyclicReadSettingsValue value.</summary>
        SetBoCyclicReadSettingsValue = GetBoCyclicReadSettingsValue + 1,
        #endregion

		#region Edit Presentation Settings Actions
        /// <summary>Represents the GetDisplayConfigValue value.</summary>
        GetDisplayConfigValue = SetBoCyclicReadSettingsValue + 1,
        /// <summary>Represents the SetDisplayConfigValue value.</summary>
        SetDisplayConfigValue = GetDisplayConfigValue + 1,
        #endregion

		#region Cursor Request Actions
        /// <summary>Represents the ReadRangeChanged value.</summary>
        ReadRangeChanged = SetDisplayConfigValue + 1,
        #endregion

		#region Curve Actions
        /// <summary>Represents the CurveReading value.</summary>
        CurveReading = ReadRangeChanged + 1,
        /// <summary>Represents the CurveCancelReading value.</summary>
        CurveCancelReading = CurveReading + 1,
        /// <summary>Represents the CurveReadingAvailableChanged value.</summary>
        CurveReadingAvailableChanged = CurveCancelReading + 1,
        /// <summary>Represents the CurveReadingCompletionInfo value.</summary>
        CurveReadingCompletionInfo = CurveReadingAvailableChanged + 1,
        /// <summary>Represents the CurveReadingStateInfo value.</summary>
        CurveReadingStateInfo = CurveReadingCompletionInfo + 1,
        /// <summary>Represents the CurveWriting value.</summary>
        CurveWriting = CurveReadingStateInfo + 1,
        /// <summary>Represents the CurveCancelWriting value.</summary>
        CurveCancelWriting = CurveWriting + 1,
        /// <summary>Represents the CurveWritingAvailableChanged value.</summary>
        CurveWritingAvailableChanged = CurveCancelWriting + 1,
        /// <summary>Represents the CurveWritingCompletionInfo value.</summary>
        CurveWritingCompletionInfo = CurveWritingAvailableChanged + 1,
        /// <summary>Represents the CurveWritingStateInfo value.</summary>
        CurveWritingStateInfo = CurveWritingCompletionInfo + 1,
        #endregion

		#region Device Event Actions
        /// <summary>Represents the ModifiedStateChanged value.</summary>
        ModifiedStateChanged = CurveWritingStateInfo + 1,
        /// <summary>Represents the PersistenceFailed value.</summary>
        PersistenceFailed = ModifiedStateChanged + 1,
        /// <summary>Represents the ReferenceCurveChanged value.</summary>
        ReferenceCurveChanged = PersistenceFailed + 1,
        /// <summary>Represents the OperationStateChange value.</summary>
        OperationStateChange = ReferenceCurveChanged + 1,
        /// <summary>Represents the ExportCompleted value.</summary>
        ExportCompleted = OperationStateChange + 1,
        /// <summary>Represents the ExtractCompleted value.</summary>
        ExtractCompleted = ExportCompleted + 1,
        /// <summary>Represents the FilteringCompleted value.</summary>
        FilteringCompleted = ExtractCompleted + 1,
        /// <summary>Represents the ProgressChanged value.</summary>
        ProgressChanged = FilteringCompleted + 1,
        #endregion

		#region Reset Model Actions
        /// <summary>Represents the ResetModel value.</summary>
        ResetModel = ProgressChanged + 1,
        /// <summary>Represents the TranslateDeviceState value.</summary>
        TranslateDeviceState = ResetModel + 1,
        /// <summary>Represents the RemoveSpecialRecord value.</summary>
        RemoveSpecialRecord = TranslateDeviceState + 1,
        #endregion
    }

	/// <summary>Callback delegate for handling the curve set id list.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void CurveSetListReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoCurveSetIdListValue data, params string[] args);

	/// <summary>Callback delegate for handling the curve set descriptor data.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void CurveSetReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoCurveSetDescDataValue data, params string[] args);

	/// <summary>Callback delegate for handling the custom parameters.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void CustomParametersReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoParameterIdSetValue data, params string[] args);

	/// <summary>Callback delegate for handling the global info.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void GlobalInfoReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoGlobalInfoValue data, params string[] args);


	/// <summary>Callback delegate for handling the cyclic read settings.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void CyclicReadSettingsReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoCyclicReadSettingsValue data, params string[] args);

	/// <summary>Callback delegate for handling the read settings.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void ReadSettingsReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoReadSettingsValue data, params string[] args);

	/// <summary>Callback delegate for handling a special record.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void SpecialRecordsReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoRecordValue data, params string[] args);

	/// <summary>Callback delegate for handling a sequential record.</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void SequentialRecordsReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, PrireLin.DataTypes.EC.Interfaces.IBoRecordValue data, params string[] args);

	/// <summary>Callback delegate for handling the sequential record counters (view count, total count).</summary>
	/// <param name="requestId">The request id.</param>
	/// <param name="result">The result.</param>
	/// <param name="data">The data.</param>
	/// <param name="args">Additional arguments.</param>
	public delegate void SequentialRecordsCounterReaderEventHandler(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, CoDIA.BasicDataTypes.CoDIAValue data, params string[] args);
}
