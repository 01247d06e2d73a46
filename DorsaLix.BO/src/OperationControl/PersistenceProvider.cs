using System;
using System.Collections;
using System.Runtime.CompilerServices;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.Common;
using DorsaLix.BO.CurveDataServices;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.OperationControl
{
    /// <summary>
    /// Provides persistency to file. For internal use by control.
    /// </summary>
    /// <remarks>
    /// The delegates generate events so that the BO can register 
    /// appropriate handlers.
    /// </remarks>
    public class PersistenceProvider: IDisposable
    {
        /// <summary>
        /// Defines a data set completion handler delegate.
        /// </summary>
        public delegate void OpenDataSetCompletedHandler(Exception error);

        /// <summary>
        /// Defines a data set progress updated handler delegate.
        /// </summary>
        public delegate void OpenDataSetProceededHandler(uint current, uint total);

        /// <summary>
        /// Defines a data set save completion handler delegate.
        /// </summary>
        public delegate void SaveDataSetCompletedHandler(bool saveAs, Exception error);

        /// <summary>
        /// Defines a data set save progress updated handler delegate.
        /// </summary>
        public delegate void SaveDataSetProceededHandler(uint current, uint total);

        /// <summary>
        /// Defines a BO data persistence modified state changed handler delegate.
        /// </summary>
        public delegate void ModifiedStateChangedHandler(bool modifiedState);

        /// <summary>
        /// Defines a BO data persistence failed handler delegate.
        /// </summary>
        public delegate void PersistenceFailedHandler(BoPersistenceError error);

        /// <summary>
        /// Defines a BO reference curve changed
        /// </summary>
        public delegate void FunctionRefCurveChangedHandler(bool isAvailable, string reason);

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event OpenDataSetCompletedHandler OpenDataSetCompleted;

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event OpenDataSetProceededHandler OpenDataSetProceeded;

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event SaveDataSetProceededHandler SaveDataSetProceeded;

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event SaveDataSetCompletedHandler SaveDataSetCompleted;

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event ModifiedStateChangedHandler ModifiedStateChanged;

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event PersistenceFailedHandler PersistenceFailed;

        /// <summary>
        /// Registers an event notifier
        /// </summary>
        public event FunctionRefCurveChangedHandler FunctionRefCurveChanged;

        /// <summary>
        /// The operation state manager.
        /// </summary>
        protected OperationStateManager _OperationStateManager;

        /// <summary>
        /// The description model.
        /// </summary>
        protected DescriptionModel _DescriptionModel;

        /// <summary>
        /// The persistence control.
        /// </summary>
        protected PersistenceControl _PersistenceControl;

        /// <summary>
        /// The globals subscription monitor.
        /// </summary>
        protected ParametersSubscriptionMonitor _GlobalsMonitor;

        /// <summary>
        /// The additionals subscription monitor.
        /// </summary>
        protected ParametersSubscriptionMonitor _AdditionalsMonitor;

        /// <summary>
        /// The communications enabled state.
        /// </summary>
        protected bool _CommEnabled;

        /// <summary>
        /// The subscription result dispatcher.
        /// </summary>
        protected SubscriptionResultDispatcher _SubscriptionDispatcher;

        /// <summary>
        /// The current device name.
        /// </summary>
        protected string _DeviceName;

        /// <summary>
        /// The current device tag.
        /// </summary>
        protected string _DeviceTag;

        /// <summary>
        /// The current device state.
        /// </summary>
        protected string _DeviceState;

        /// <summary>
        /// The current device serial number.
        /// </summary>
        protected string _DeviceSerialNumber;

        /// <summary>
        /// The referenceCurveState object holds a summary of all conditons, that
        /// are prerequisites for a status upload in the DTM
        /// </summary>
        private OperationControl.Provider.ReferenceCurveState referenceCurveState = new Provider.ReferenceCurveState();

        /// <summary>
        /// The last reported availability and reason. They start as unavailable with an empty
        /// reason, so the first evaluation that finds the conditions sufficient raises the event.
        /// </summary>
        private string _refAvailableOldStateReason = string.Empty;
        private bool _refAvailableOldState = false;

        /// <summary>
        /// Creates a new instance of the persistence provider.
        /// </summary>
        public PersistenceProvider()
        {
            Log.Notice(this, "MethodEnter: PersistenceProvider");
        }

        /// <summary>
        /// Destructs an instance of the persistence provider.
        /// </summary>
        ~PersistenceProvider()
        {
            Log.Notice(this, "MethodEnter: ~PersistenceProvider");
            // Only a disposing call detaches handlers and monitors; the finalizer path does
            // nothing beyond logging.
            Dispose(false);
        }

        /// <summary>
        /// Initializes the persistence provider.
        /// </summary>
        ///
        /// <param name="opStateManager">
        /// Operation state manager instance.
        /// </param>
        /// 
        /// <param name="descModel">
        /// Description model instance.
        /// </param>
        /// 
        /// <param name="persistenceControl">
        /// Persistence control instance.
        /// </param>
        /// 
        /// <param name="dispatcher">
        /// Subscription result dispatcher instance.
        /// </param>
        public void Initialize(OperationStateManager opStateManager, DescriptionModel descModel, 
            PersistenceControl persistenceControl, SubscriptionResultDispatcher dispatcher)
        {
            Log.Notice(this, "MethodEnter: Initialize");
            try
            {
                // The dispatcher is not checked here; the monitors require it only when they are
                // set up.
                DbC.RequireParameterNotNull(this, opStateManager);
                DbC.RequireParameterNotNull(this, descModel);
                DbC.RequireParameterNotNull(this, persistenceControl);

                _OperationStateManager = opStateManager;
                _OperationStateManager.OperationModeChanged += HandleOperationModeChanged;

                _DescriptionModel = descModel;
                _PersistenceControl = persistenceControl;
                _PersistenceControl.ModifiedStateChanged += HandleModifiedStateChanged;

                _SubscriptionDispatcher = dispatcher;

                // The software mask is taken from the transmission protocol arguments once, here;
                // later parameter changes are evaluated against this mask.
                this.referenceCurveState.SetSoftwareMaskOfReferenceCurveAvailable(this._DescriptionModel.Root.CurveSet.Transmission.Protocol.Arguments);

                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                // A failed initialization disposes the provider, detaching any handlers already
                // attached, before rethrowing.
                Dispose();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Destructs the persistence provider.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // The finalizer is suppressed once managed teardown has run.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Destructs the persistence provider.
        /// </summary>
        /// <param name="disposing">
        /// [IN] Whether we are actively disposing
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
            if (disposing)
            {
                DiscardGlobalsMonitor();
                DiscardAdditionalsMonitor();

                if (_OperationStateManager != null)
                {
                    _OperationStateManager.OperationModeChanged -= HandleOperationModeChanged;
                    _OperationStateManager = null;
                }

                _DescriptionModel = null;

                if (_PersistenceControl != null)
                {
                    _PersistenceControl.ModifiedStateChanged -= HandleModifiedStateChanged;
                    _PersistenceControl = null;
                }

                _SubscriptionDispatcher = null;
            }
        }

        /// <summary>
        /// The current device name.
        /// </summary>
        public string DeviceName
        {
            get
            {
                return _DeviceName;
            }
        }

        /// <summary>
        /// The current device tag.
        /// </summary>
        public string DeviceTag
        {
            get
            {
                return _DeviceTag;
            }
        }

        /// <summary>
        /// The current device state.
        /// </summary>
        public string DeviceState
        {
            get
            {
                return _DeviceState;
            }
        }

        /// <summary>
        /// The current device serial number.
        /// </summary>
        public string DeviceSerialNumber
        {
            get
            {
                return _DeviceSerialNumber;
            }
        }

        /// <summary>
        /// Gets the last state of the reference curve  being available or not
        /// </summary>
        public bool IsRefAvailable
        {
            get
            {
                return this._refAvailableOldState;
            }
        }

        /// <summary>
        /// Gets the reason of the last state of the reference curve being available or not
        /// </summary>
        public string IsRefAvailableReason
        {
            get
            {
                return this._refAvailableOldStateReason;
            }
        }

        /// <summary>
        /// Resets all data to factory defaults.
        /// </summary>
        public void NewDataSet()
        {
            Log.Notice(this, "MethodEnter: NewDataSet");
            try
            {
                DbC.RequireMemberNotNull(this, _PersistenceControl);

                _PersistenceControl.CreateFile();

                LogTrace.Method.TerminateNormally(this, "NewDataSet");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "NewDataSet", e.Message);
                throw;
            }
        }

        /// <summary>
        ///  Loads data from file and handles all events.
        /// </summary>
        /// 
        /// <param name="filePath">
        /// The path with which the file was opened.
        /// </param>
        public void OpenDataSet(string filePath)
        {
            Log.Notice(this, "MethodEnter: OpenDataSet filePath:" + filePath);
            try
            {
                DbC.RequireMemberNotNull(this, _PersistenceControl);

                PersistenceControl.ValidateGlobalInfoHandler validateHandler = HandleValidateGlobalInfo;
                PersistenceControl.OpenFileProceededHandler openProceededHandler = HandleOpenFileProceeded;
                PersistenceControl.OpenFileFinishedHandler openFinishedHandler = HandleOpenFileFinished;

                // Completion is reported through the handlers, so errors found later surface in
                // OpenDataSetCompleted rather than as exceptions from this call.
                _PersistenceControl.OpenFile(filePath, validateHandler, openProceededHandler, openFinishedHandler);

                LogTrace.Method.TerminateNormally(this, "OpenDataSet");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                try
                {
                    // If the open fails synchronously, a new empty data set is created so the
                    // control is not left holding partly loaded data. A failure to create that set
                    // is only logged, and the original open error is the one rethrown.
                    _PersistenceControl.CreateFile();
                }
                catch (System.Exception createException)
                {
                    PrireLin.Trace.CatchedException(this, createException);
                    Log.Warn(this, "Failed to create new data set after failure to open the data set.", createException);
                }
                LogTrace.Method.TerminateAbnormal(this, "OpenDataSet", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Handles open progress update.
        /// </summary>
        /// <param name="current">
        /// The number of bytes loaded so far.
        /// </param>
        /// <param name="total">
        /// The total number of bytes to be loaded.
        /// </param>
        protected virtual void HandleOpenFileProceeded(uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleOpenFileProceeded");
            try
            {
                // Exceptions thrown by event subscribers are logged and swallowed here so they
                // never propagate into the persistence control.
                OnOpenDataSetProceeded(current, total);
                LogTrace.Method.TerminateNormally(this, "HandleOpenFileProceeded");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenFileProceeded", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Handles open completion.
        /// </summary>
        /// <param name="error">
        /// The optional error that occurred or null if none occured.
        /// </param>
        protected virtual void HandleOpenFileFinished(Exception error)
        {
            string errorText = error == null ? "-none-" : error.Message;
            Log.Notice(this, "MethodEnter: HandleOpenFileFinished, error: " + errorText);
            try
            {
                OnOpenDataSetCompleted(error);
                LogTrace.Method.TerminateNormally(this, "HandleOpenFileFinished");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenFileFinished", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Raises the open data set proceeded event.
        /// </summary>
        /// <param name="current">
        /// The number of bytes transferred so far.
        /// </param>
        /// <param name="total">
        /// The total number of bytes to be transferred.
        /// </param>
        protected virtual void OnOpenDataSetProceeded(uint current, uint total)
        {
            if (OpenDataSetProceeded != null)
            {
                OpenDataSetProceeded(current, total);
            }
        }

        /// <summary>
        /// Raises the open data set completed event.
        /// </summary>
        /// <param name="error">
        /// The optional file open error or null if none occurred.
        /// </param>
        protected virtual void OnOpenDataSetCompleted(Exception error)
        {
            if (OpenDataSetCompleted != null)
            {
                OpenDataSetCompleted(error);
            }
        }

        /// <summary>
        /// Saves the entire data set.
        /// </summary>
        public void SaveDataSet()
        {
            Log.Notice(this, "MethodEnter: SaveDataSet");

            try
            {
                DbC.RequireMemberNotNull(this, _PersistenceControl);

                PersistenceControl.SaveFileProceededHandler saveProceededHandler = HandleSaveFileProceeded;
                PersistenceControl.SaveFileFinishedHandler saveFinishedHandler = HandleSaveFileFinished;

                _PersistenceControl.SaveFile(saveProceededHandler, saveFinishedHandler);

                LogTrace.Method.TerminateNormally(this, "SaveDataSet");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "SaveDataSet", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Saves the entire data set to the specified file.
        /// </summary>
        /// <param name="filePath">
        /// The 'Save As' file path.
        /// </param>
        /// <param name="append">
        /// A boolean value indicating if the file should be appended ('Save
        /// As').
        /// </param>
        public void SaveAsDataSet(string filePath, bool append)
        {
            Log.Notice(this,
                String.Format("MethodEnter: SaveAsDataSet, filePath:{0}, append:{1}",
                    filePath, append));

            try
            {
                DbC.RequireMemberNotNull(this, _PersistenceControl);

                PersistenceControl.ValidateGlobalInfoHandler validateHandler = HandleValidateGlobalInfo;
                PersistenceControl.SaveFileProceededHandler saveProceededHandler = HandleSaveFileProceeded;
                PersistenceControl.SaveFileFinishedHandler saveFinishedHandler = HandleSaveAsFileFinished;

                _PersistenceControl.SaveAsFile(
                    filePath, append, validateHandler, saveProceededHandler, saveFinishedHandler);

                LogTrace.Method.TerminateNormally(this, "SaveAsDataSet");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "SaveAsDataSet", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Handles save progress update.
        /// </summary>
        /// <param name="current">
        /// The number of bytes written so far.
        /// </param>
        /// <param name="total">
        /// The total number of bytes to be written.
        /// </param>
        protected virtual void HandleSaveFileProceeded(uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleSaveFileProceeded");
            try
            {
                OnSaveDataSetProceeded(current, total);
                LogTrace.Method.TerminateNormally(this, "HandleSaveFileProceeded");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveFileProceeded", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Handles save completion.
        /// </summary>
        /// <param name="error">
        /// The optional error that occurred or null if none occured.
        /// </param>
        protected virtual void HandleSaveFileFinished(Exception error)
        {
            string errorText = error == null ? "-none-" : error.Message;
            Log.Notice(this, "MethodEnter: HandleSaveFileFinished, error: " + errorText);
            try
            {
                // The same progress handler serves both save and save-as; only the finished
                // handlers differ, and they differ only in the saveAs flag.
                OnSaveDataSetCompleted(false /* saveAs */, error);
                LogTrace.Method.TerminateNormally(this, "HandleSaveFileFinished");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveFileFinished", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Handles save as completion.
        /// </summary>
        /// <param name="error">
        /// The optional error that occurred or null if none occured.
        /// </param>
        protected virtual void HandleSaveAsFileFinished(Exception error)
        {
            string errorText = error == null ? "-none-" : error.Message;
            Log.Notice(this, "MethodEnter: HandleSaveAsFileFinished, error: " + errorText);
            try
            {
                OnSaveDataSetCompleted(true /* saveAs */, error);
                LogTrace.Method.TerminateNormally(this, "HandleSaveAsFileFinished");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveAsFileFinished", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Raises the save data set proceeded event.
        /// </summary>
        /// <param name="current">
        /// The number of bytes transferred so far.
        /// </param>
        /// <param name="total">
        /// The total number of bytes to be transferred.
        /// </param>
        protected virtual void OnSaveDataSetProceeded(uint current, uint total)
        {
            if (SaveDataSetProceeded != null)
            {
                SaveDataSetProceeded(current, total);
            }
        }

        /// <summary>
        /// Raises the save data set completed event.
        /// </summary>
        /// <param name="saveAs">
        /// True if this ended the save as process, false if it ended the save
        /// process.
        /// </param>
        /// <param name="error">
        /// The optional file save error or null if none occurred.
        /// </param>
        protected virtual void OnSaveDataSetCompleted(bool saveAs, Exception error)
        {
            if (SaveDataSetCompleted != null)
            {
                SaveDataSetCompleted(saveAs, error);
            }
        }

        /// <summary>
        /// Sets the communications enabled state.
        /// </summary>
        /// <param name="commEnabled">
        /// The new communications enabled state.
        /// </param>
        public void SetCommEnabled(bool commEnabled)
        {
            // A repeated call with the current state returns early and logs nothing.
            if (commEnabled == _CommEnabled)
            {
                return;
            }

            Log.Debug(this,
                String.Format(
                    "Remembering changed comm enabled state (en={0})",
                    commEnabled));

            _CommEnabled = commEnabled;
        }

        /// <summary>
        /// Gets whether the data has modified state.
        /// </summary>
        public bool GetModifiedState()
        {
            DbC.RequireMemberNotNull(this, _PersistenceControl);

            return _PersistenceControl.ModifiedState;
        }

        /// <summary>
        /// Indicates a process that has failed.
        /// </summary>
        /// <param name="operation">
        /// The operation that failed.
        /// </param>
        /// <param name="error">
        /// The error indicating why the operation failed.
        /// </param>
        public void IndicatePersistenceFailure(
            BoPersistenceOperation operation, Exception error)
        {
            Log.Notice(this,
                String.Format("MethodEnter: IndicatePersistenceFailure operation:{0}, error:{1}",
                    operation, error));

            try
            {
                if (PersistenceFailed != null)
                {
                    // The error must not be null when a subscriber is registered; otherwise
                    // reading its message throws, and that exception is rethrown to the caller.
                    Log.Debug(this,
                        String.Format("Raising persistence failed event (op={0},err={1})",
                            operation, error.Message));

                    BoPersistenceError iError = new BoPersistenceError(operation, error.Message);
                    PersistenceFailed(iError);
                }

                LogTrace.Method.TerminateNormally(this, "IndicatePersistenceFailure");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "IndicatePersistenceFailure", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Handles modified state change events from the persistence control.
        /// </summary>
        /// <param name="modifiedState">
        /// The new data modified state.
        /// </param>
        protected virtual void HandleModifiedStateChanged(bool modifiedState)
        {
            Log.Notice(this, "MethodEnter: HandleModifiedStateChanged, modifiedState:" + modifiedState);
            try
            {
                if (ModifiedStateChanged != null)
                {
                    Log.Debug(this,
                        String.Format("Raising modified state changed event (mod={0})", modifiedState));

                    ModifiedStateChanged(modifiedState);
                }

                LogTrace.Method.TerminateNormally(this, "HandleModifiedStateChanged");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleModifiedStateChanged", e.Message);
                // No rethrow
            }
        }




        /// <summary>
        /// Identifies a device by id and major/minor version. Equality uses all three fields
        /// exactly.
        /// </summary>
        protected struct DeviceType
        {
            private string _Id;
            private uint _Major;
            private uint _Minor;

            public DeviceType(string id, uint major, uint minor)
            {
                _Id = id;
                _Major = major;
                _Minor = minor;
            }
            
            public string Id
            {
                get
                {
                    return _Id;
                }
            }


            public uint Major
            {
                get
                {
                    return _Major;
                }
            }

            public uint Minor
            {
                get
                {
                    return _Minor;
                }
            }

            public static bool operator == (DeviceType type1, DeviceType type2)
            {
                return (type1._Id == type2._Id && type1._Major == type2._Major && type1._Minor == type2._Minor);                
            }
            public static bool operator != (DeviceType type1, DeviceType type2)
            {
                return !(type1 == type2);
            }
            public override bool Equals(object obj)
            {
                if (!(obj is DeviceType))
                {
                    return false;
                }
                return this == (DeviceType)obj;
            }

            /// <summary>
            /// The hash comes from the default value-type hash, while equality is defined by the
            /// operators above.
            /// </summary>
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
 
        /// <summary>
        /// Handles validation of the file by checking global parameters.
        /// </summary>
        protected virtual CoDIAException HandleValidateGlobalInfo(BoGlobalInfo globalInfo)
        {
            Log.Notice(this, "MethodEnter: HandleValidateGlobalInfo, globalInfo: " + globalInfo);
            try
            {
                // Calculate file device type
                DeviceType fileDevice;

                // The file's subtype string is mapped to a device type first; only unknown
                // subtypes fall back to the file's own device id and version, so these explicit
                // cases take precedence over whatever id and version the file carries.
                switch (globalInfo.DtmSubtype)
                {
                    case "Levelflex M / FMP 5x / V01.00.01":
                        fileDevice = new DeviceType("M17D34", 1, 0);
                        break;
                    
                    case "Levelflex M / FMP 5x / V01.02.00":
                    case "Levelflex / FMP 5x / HART / FW 1.01.zz / Dev.Rev. 2":
                        fileDevice = new DeviceType("M17D34", 1, 1);
                        break;
                    
                    case "Levelflex M / FMP 5x / V00.00.68":
                    case "Levelflex / FMP 5x / PA / FW 1.00.zz / Dev.Rev. 1":
                        fileDevice = new DeviceType("M17D5464", 1, 0);
                        break;

                    default:
                        // Any subtype with this prefix maps to version 0.9 regardless of the
                        // remaining characters, so all patch levels of that series are treated as
                        // one type.
                        if (globalInfo.DtmSubtype.StartsWith("Levelflex M / FMP 5x / V0.9."))
                        {
                            fileDevice = new DeviceType("M17D34", 0, 9);
                        }
                        else
                        {
                            // Only the first two version parts are used; missing parts count as
                            // zero. For example, a version of 1.2.7 gives major 1 and minor 2, and
                            // a version with a single part 3 gives 3.0.
                            VersionNumberDesc ver = new VersionNumberDesc(globalInfo.DeviceVersion);
                            uint major = ver.Parts.Length >= 1 ? ver.Parts[0] : 0;
                            uint minor = ver.Parts.Length >= 2 ? ver.Parts[1] : 0;
                            fileDevice = new DeviceType(globalInfo.DeviceId, major, minor);
                        }
                        break;
                };


                // Gather compatible device information
                System.Collections.ArrayList compatibleDevices = new ArrayList();
                VersionNumberDesc schemaVersion = _DescriptionModel.Root.SchemaVersion;
                DeviceType dtmDevice;

                // Schema 1.0 descriptions carry a DTM subtype string and a device type list, while
                // other schema versions carry an explicit device type plus a separate compatible
                // list. The test needs exactly two parts, so a version such as 1.0.0 takes the
                // else branch.
                if ((schemaVersion.Parts.Length == 2) && (schemaVersion.Parts[0] == 1) && (schemaVersion.Parts[1] == 0))
                {
                    switch ( _DescriptionModel.Root.Dtm.Subtype)
                    {
                        case "Levelflex M / FMP 5x / V01.00.01":
                            dtmDevice = new DeviceType("M17D34", 1, 0);
                            compatibleDevices.Add(new DeviceType("M17D34", 1, 0));
                            break;
                        
                        // This device type accepts files of both 1.0 and 1.1, while the 1.0 and PA
                        // cases below accept only their own version.
                        case "Levelflex M / FMP 5x / V01.02.00":
                        case "Levelflex / FMP 5x / HART / FW 1.01.zz / Dev.Rev. 2":
                            dtmDevice = new DeviceType("M17D34", 1, 1);
                            compatibleDevices.Add(new DeviceType("M17D34", 1, 0));
                            compatibleDevices.Add(new DeviceType("M17D34", 1, 1));
                            break;
                        
                        case "Levelflex M / FMP 5x / V00.00.68":
                        case "Levelflex / FMP 5x / PA / FW 1.00.zz / Dev.Rev. 1":
                            dtmDevice = new DeviceType("M17D5464", 1, 0);
                            compatibleDevices.Add(new DeviceType("M17D5464", 1, 0));
                            break;
                        
                       default:
                        // The first listed device type becomes the DTM's own type for the error
                        // text. An empty list makes the index access throw, which the outer catch
                        // turns into the generic validation failure.
                        foreach (DeviceTypeInfoDesc deviceType in _DescriptionModel.Root.DeviceTypes)
                        {
                            VersionNumberDesc ver = deviceType.Version;
                            uint major = ver.Parts.Length >= 1 ? ver.Parts[0] : 0;
                            uint minor = ver.Parts.Length >= 2 ? ver.Parts[1] : 0;
                            compatibleDevices.Add(new DeviceType(deviceType.Name, major, minor));
                        }                        
                        dtmDevice = ((PersistenceProvider.DeviceType) compatibleDevices[0]);
                        break;
                    }
                }
                else
                {
                    {
                        // In this branch the DTM's own type is not added to the compatible list,
                        // so a file matches only if its type appears among the compatible device
                        // types.
                        VersionNumberDesc ver = _DescriptionModel.Root.DeviceType.Version;
                        uint major = ver.Parts.Length >= 1 ? ver.Parts[0] : 0;
                        uint minor = ver.Parts.Length >= 2 ? ver.Parts[1] : 0;
                        dtmDevice = new DeviceType(_DescriptionModel.Root.DeviceType.Name, major, minor);
                    }

                    foreach (DeviceTypeInfoDesc deviceType in _DescriptionModel.Root.CompatibleDeviceTypes)
                    {
                        VersionNumberDesc ver = deviceType.Version;
                        uint major = ver.Parts.Length >= 1 ? ver.Parts[0] : 0;
                        uint minor = ver.Parts.Length >= 2 ? ver.Parts[1] : 0;
                        compatibleDevices.Add(new DeviceType(deviceType.Name, major, minor));
                    }
                }


                // Check for file to DTM compatibility
                bool typeCompatibility = false;

                // Equality compares id, major and minor exactly, and ids compare case-sensitively
                // as strings.
                foreach (DeviceType compatibleDevice in compatibleDevices)
                {
                    if (fileDevice == compatibleDevice)
                    {
                        typeCompatibility = true;
                        break;
                    }
                }

                if (!typeCompatibility)
                {
                    PrireLin.Trace.Error(this, 
                        String.Format("Incompatible file device type (type={0}/{1}.{2})",
                            fileDevice.Id, fileDevice.Major, fileDevice.Minor));

                    string errorText = String.Format(
                        "The file device type {0} version {1}.{2} is " +
                        "not compatible with the DTM device type {3} version {4}.{5}.",
                        fileDevice.Id, fileDevice.Major, fileDevice.Minor,
                        dtmDevice.Id, dtmDevice.Major, dtmDevice.Minor);

                    // Incompatibility is reported by returning the exception rather than throwing
                    // it, so the persistence control decides how to abort the open or save.
                    return new CoDIAException(errorText);
                }


                // Success
                LogTrace.Method.TerminateNormally(this, "HandleValidateGlobalInfo");
                // Success is signalled by the shared success value, not by null.
                return CoDIAException.Success;
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleValidateGlobalInfo", e.Message);
                // Any failure while validating, including a missing subtype or description data,
                // is reported as an incompatible file instead of escaping into the persistence
                // control.
                return new CoDIAException("Failed to validate file.");
            }
        }

        /// <summary>
        /// Finds the mapping information for the specified parameter identifier.
        /// </summary>
        /// <param name="paramId">
        /// The parameter identifier to be found.
        /// </param>
        /// <returns>
        /// Mapping information for the parameter if found, otherwise null.
        /// </returns>
        protected SnappedParameterDesc GetSnappedMappingIdentifier(string paramId)
        {
            DbC.RequireMemberNotNull(this, paramId);
            DbC.RequireMemberNotNull(this, _DescriptionModel);
            DbC.RequireMemberNotNull(this, _DescriptionModel.Root);
            DbC.RequireMemberNotNull(this, _DescriptionModel.Root.CurveSet);
            DbC.RequireMemberNotNull(this, _DescriptionModel.Root.CurveSet.Transmission);
            DbC.RequireMemberNotNull(this, _DescriptionModel.Root.CurveSet.Transmission.SnappedParameters);

            foreach (SnappedParameterDesc s in _DescriptionModel.Root.CurveSet.Transmission.SnappedParameters)
            {
                if (s.FullId.Equals(paramId))
                    return s;
            }

            return null;
        }



        /// <summary>
        /// Handles a value change event of an additional parameter.
        /// </summary>
        /// <param name="paramId">
        /// The full identifier of the parameter that has changed.
        /// </param>
        /// <param name="value">
        /// The changed parameter.
        /// </param>
        /// <param name="unit">
        /// The new parameter unit.
        /// </param>
        protected void HandleAdditionalParameterChanged(string paramId, CoDIAValue value, string unit)
        {
            Log.Notice(this, "MethodEnter: HandleAdditionalParameterChanged paramId: " + paramId);

            SnappedParameterDesc mappingDesc = GetSnappedMappingIdentifier(paramId);
            // Parameters without a snapped mapping are ignored and leave the reference curve state
            // untouched.
            if (mappingDesc == null) return;

            if(mappingDesc.MappedId == "BO.SWOptionActive")
            {   this.referenceCurveState.SetSoftwareOption(value);
            }
            if (mappingDesc.MappedId == "BO.ReferenceCurveTimeStamp")
            {
                this.referenceCurveState.SetReferenceCurveTSString(value);
            }
            if (mappingDesc.MappedId == "BO.SetUserRole")
            {
                this.referenceCurveState.SetLevelRole(value);
            }

            // eventually notify higher layers (BO, DTMs) that the result analysis may become invalid
            bool newAvailableState = this.referenceCurveState.AreConditionsSufficient();
            Log.Info(this, "notify client of referenceCurveState: " + this.referenceCurveState.ReasonOfNoRefCurveAvailableString);
            if (this._refAvailableOldState != newAvailableState)
            {
                if (this.FunctionRefCurveChanged != null)
                {
                    this.FunctionRefCurveChanged(newAvailableState, this.referenceCurveState.ReasonOfNoRefCurveAvailableString);
                }
                // The stored state and reason are updated after the event is raised, so a handler
                // that reads IsRefAvailable during the callback still sees the previous state.
                this._refAvailableOldStateReason = this.referenceCurveState.ReasonOfNoRefCurveAvailableString;
                this._refAvailableOldState = newAvailableState;
            }
        }

        protected void HandleReadParameterHandler(string paramId, CoDIAValue value, CoDIA.Infrastructure.Exceptions.CoDIAException result)
        {
            if (result.IsSuccess())
            {
                // The read id was built as the parameter id plus a separator and this suffix, so
                // cutting one character before the suffix restores the original parameter id.
                int iF = paramId.LastIndexOf("EDDEnumerationlist");
                if (iF != -1)
                {
                    paramId = paramId.Substring(0, iF - 1);
                    SnappedParameterDesc mappingDesc = GetSnappedMappingIdentifier(paramId);
                    // This assumes a mapping exists for the restored id; the read is only issued
                    // after a mapping was found for it.
                    if (mappingDesc.MappedId == "BO.DevType.EnumerationList"
                        && value is CoDIA.Extension.EDDDataTypes.List.EnumItemsList)
                    {
                        CoDIA.Extension.EDDDataTypes.ListItem.IEnumListItem[] list = ((CoDIA.Extension.EDDDataTypes.List.EnumItemsList)value).GetCompleteList();
                        foreach ( CoDIA.Extension.EDDDataTypes.ListItem.IEnumListItem item in list)
                        {
                            // The raw device name value is replaced by the localized description
                            // of the matching enumeration item. Values are trimmed before
                            // comparison, and the name stays unchanged if no item matches.
                            if (item.Value.ToString().Trim().Equals(this._DeviceName))
                            {
                                this._DeviceName = ((CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules.AbstractPort)(_PersistenceControl.MainPort as MainPort))
                                    .ResourceManager.GetString(item.Description);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a value change event of a global parameter.
        /// </summary>
        /// <param name="paramId">
        /// The full identifier of the parameter that has changed.
        /// </param>
        /// <param name="value">
        /// The changed parameter.
        /// </param>
        /// <param name="unit">
        /// The new parameter unit.
        /// </param>
        protected void HandleGlobalParameterChanged(string paramId, CoDIAValue value, string unit)
        {
            Log.Notice(this, "MethodEnter: HandleGlobalParameterChanged paramId: " + paramId);
            try
            {
                DbC.RequireMemberNotNull(this, _DescriptionModel);

                if (paramId == _DescriptionModel.Root.Device.Name.FullId)
                {
                    Log.Debug(this,
                        String.Format("Remembering new device name (val={0})",
                            value));

                    // The raw value is stored first so the name is available right away; the
                    // enumeration read may replace it later with a localized text.
                    _DeviceName = value.BoxedValue.ToString();
                    // Get the device name
                    SnappedParameterDesc mappingDesc = GetSnappedMappingIdentifier(paramId);
                    if (mappingDesc != null)
                    {
                        if(mappingDesc.MappedId == "BO.DevType.EnumerationList")
                        {
                            // The read completes through HandleReadParameterHandler, which
                            // rewrites the device name only if the read succeeds.
                            string readparamId = string.Format("{0}.{1}", paramId, "EDDEnumerationlist");
                            (_PersistenceControl.MainPort as MainPort).DataAccessConsumer.ReadDataObject(readparamId, new DataAccessConsumer.DataReceivedHandler(HandleReadParameterHandler));
                        }
                    }
                }
                else if (paramId == _DescriptionModel.Root.Device.Tag.FullId)
                {
                    Log.Debug(this,
                        String.Format("Remembering new device tag (val={0})",
                            value));

                    _DeviceTag = value.BoxedValue.ToString();
                }
                else if (paramId == _DescriptionModel.Root.Device.State.FullId)
                {
                    Log.Debug(this,
                        String.Format("Remembering new device state (val={0})",
                            value));

                    _DeviceState = value.BoxedValue.ToString();
                }
                else if (paramId == _DescriptionModel.Root.Device.SerialNumber.FullId)
                {
                    Log.Debug(this,
                        String.Format("Remembering new device serial number (val={0})",
                            value));

                    _DeviceSerialNumber = value.BoxedValue.ToString();
                }

                LogTrace.Method.TerminateNormally(this, "HandleGlobalParameterChanged");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleGlobalParameterChanged", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Handles operation mode changed events from the operation state 
        /// manager.
        /// </summary>
        protected void HandleOperationModeChanged()
        {
            Log.Notice(this, "MethodEnter: HandleOperationModeChanged");
            try
            {
                UpdateAdditionalsMonitorActiveState();

                LogTrace.Method.TerminateNormally(this, "HandleOperationModeChanged");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "HandleOperationModeChanged", e.Message);
                // No rethrow
            }
        }

        /// <summary>
        /// Activate Monitor Subscriptions.
        /// </summary>
        public void Activate()
        {
            Log.Notice(this, "MethodEnter: Activate");
            try
            {
                // A fresh data set is created before subscriptions start so that parameter changes
                // arrive into an empty set.
                _PersistenceControl.CreateFile();

                SetupGlobalsMonitor();
                SetupAdditionalsMonitor();

                LogTrace.Method.TerminateNormally(this, "Activate");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "Activate", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Deactivate Monitor Subscriptions.
        /// </summary>
        public void Deactivate()
        {
            Log.Notice(this, "MethodEnter: Deactivate");
            try
            {
                DiscardGlobalsMonitor();
                DiscardAdditionalsMonitor();

                LogTrace.Method.TerminateNormally(this, "Deactivate");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "Deactivate", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Sets up the globals subscription monitor.
        /// </summary>
        protected void SetupGlobalsMonitor()
        {
            try
            {
                DbC.RequireMemberNotNull(this, _DescriptionModel);
                DbC.RequireMemberNotNull(this, _SubscriptionDispatcher);

                // Setup is idempotent; a monitor that already exists is kept, along with its
                // parameter list.
                if (_GlobalsMonitor != null)
                {
                    return;
                }

                _GlobalsMonitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher);
                // The globals monitor is active at once, while the additionals monitor is
                // activated only after all its parameters and the handler are in place.
                _GlobalsMonitor.Active = true;

                _GlobalsMonitor.AddParameter(_DescriptionModel.Root.Device.Name.FullId);
                _GlobalsMonitor.AddParameter(_DescriptionModel.Root.Device.Tag.FullId);
                _GlobalsMonitor.AddParameter(_DescriptionModel.Root.Device.State.FullId);
                _GlobalsMonitor.AddParameter(_DescriptionModel.Root.Device.SerialNumber.FullId);

                // The handler is attached after the parameters are added. Any failure discards the
                // partly built monitor before rethrowing, so a later setup can start again from
                // scratch.
                _GlobalsMonitor.ParameterChanged += HandleGlobalParameterChanged;
            }
            catch (Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                Log.Warn(this, e.Message);
                DiscardGlobalsMonitor();
                throw e;
            }
        }

        /// <summary>
        /// Discards the globals subscription monitor.
        /// </summary>
        protected void DiscardGlobalsMonitor()
        {
            if (_GlobalsMonitor == null)
            {
                return;
            }

            // The monitor is deactivated before the handler is detached so that no change arrives
            // once teardown has begun.
            _GlobalsMonitor.Active = false;
            _GlobalsMonitor.ParameterChanged -= HandleGlobalParameterChanged;
            _GlobalsMonitor.RemoveAllParameters();
            _GlobalsMonitor = null;
        }

        /// <summary>
        /// Sets up the additionals subscription monitor.
        /// </summary>
        protected void SetupAdditionalsMonitor()
        {
            try
            {
                DbC.RequireMemberNotNull(this, _DescriptionModel);
                DbC.RequireMemberNotNull(this, _SubscriptionDispatcher);

                if (_AdditionalsMonitor != null)
                {
                    return;
                }

                _AdditionalsMonitor = new ParametersSubscriptionMonitor(_SubscriptionDispatcher);
                _AdditionalsMonitor.Active = false;

                foreach (ParameterRefDesc p in _DescriptionModel.Root.Device.AdditionalSubscriptions)
                {
                    _AdditionalsMonitor.AddParameter(p.FullId);
                }

                _AdditionalsMonitor.ParameterChanged += HandleAdditionalParameterChanged;

                UpdateAdditionalsMonitorActiveState();
            }
            catch (Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                Log.Warn(this, e.Message);
                DiscardAdditionalsMonitor();
                throw e;
            }
        }

        /// <summary>
        /// Discards the additionals subscription monitor.
        /// </summary>
        protected void DiscardAdditionalsMonitor()
        {
            if (_AdditionalsMonitor == null)
            {
                return;
            }

            _AdditionalsMonitor.Active = false;
            _AdditionalsMonitor.ParameterChanged -= HandleAdditionalParameterChanged;
            _AdditionalsMonitor.RemoveAllParameters();
            _AdditionalsMonitor = null;
        }

        /// <summary>
        /// Updates the additionals monitor active state based on the current
        /// operation mode.
        /// </summary>
        protected void UpdateAdditionalsMonitorActiveState()
        {
            Log.Notice(this, "MethodEnter: UpdateAdditionalsMonitorActiveState");
            try
            {
                // Whenever the monitor exists it is switched on; the operation mode itself is not
                // consulted.
                if (_AdditionalsMonitor != null)
                {
                    _AdditionalsMonitor.Active = true;
                }

                LogTrace.Method.TerminateNormally(this, "UpdateAdditionalsMonitorActiveState");
            }
            catch (System.Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);
                LogTrace.Method.TerminateAbnormal(this, "UpdateAdditionalsMonitorActiveState", e.Message);
                throw;
            }
        }

    }
}
