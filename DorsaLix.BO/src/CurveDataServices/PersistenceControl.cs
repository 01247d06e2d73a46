/*
 * Manages the life cycle of one curve data file held in a data set obtained from a
 * PersistenceAccess: it creates a new file, opens one asynchronously, saves or saves it under
 * another path, closes it, and runs filter, read, update, export and extract jobs against that
 * data set or against a view and record cache built on it. The open state and a saving flag form a
 * small state machine. Each asynchronous operation stores the caller's callbacks in fields. Data
 * set and job events then arrive in the Handle methods, which ignore senders that are no longer
 * current and pass the result to a Complete method that hands off and clears the callbacks. Set
 * MainPort before Initialize, and call Initialize before creating or opening a file.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using PrireLin;
using PrireLin.DataTypes;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.Common;
using DorsaLix.BO.DescriptionServices;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using EH.PCSW.Remoting.Channels.InteropChannel;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// Descriptor Instance persistence control.
	/// </summary>
	public class PersistenceControl : IDisposable
	{
        #region data members

        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        protected readonly bool SyncWithCodiaThread = true;

		// Events
        public event ModifiedStateChangedHandler ModifiedStateChanged;

        /// <summary>
        /// The job started by Filter. The filtering handlers compare incoming senders against it,
        /// so a cancelled or replaced job is treated as stray once this field is cleared or
        /// reassigned.
        /// </summary>
        protected FilterJob					_FilteringFilterJob;
		/// <summary>
		/// Progress callback of the caller of Filter. It is cleared by CompleteFiltering, so
		/// progress stops being reported once filtering has finished or been cancelled.
		/// </summary>
		protected FilteringProceededHandler	_FilteringProceededHandler;
		/// <summary>
		/// Finished callback of the caller of Filter. A non-null value means a filtering result is
		/// still owed to that caller, and CompleteFiltering relies on that to deliver at most one
		/// result.
		/// </summary>
		protected FilteringFinishedHandler	_FilteringFinishedHandler;

		protected DescriptionModel				_DescriptionModel;
		protected IIncidentReporting			_IncidentReporting;
        protected ITimerProvider                _TimerProvider;
        protected PersistenceAccess				_PersistenceAccess;
		/// <summary>
		/// Closed, then Opening while CreateFile or OpenFile runs, then Opened after
		/// CompleteOpenFile succeeds. A failed open or any close returns it to Closed through
		/// InternalCloseFile.
		/// </summary>
		protected OpenState						_OpenState = OpenState.Closed;
		/// <summary>
		/// True from the moment SaveFile or SaveAsFile accepts a request until CompleteSaveFile
		/// runs. While it is set, further save requests are rejected.
		/// </summary>
		protected bool							_Saving = false;
		/// <summary>
		/// Description text written into every new data set by SyncOpenNew, and into opened ones by
		/// UpdateGlobalContent, together with the schema below.
		/// </summary>
		protected string						_EcDescription;
		protected string						_EcDescriptionSchema;
		/// <summary>
		/// Global info built from the description model in Initialize and written into data sets.
		/// The public GlobalInfo property reads the data set's copy instead, which after an open is
		/// the file's own info.
		/// </summary>
		protected BoGlobalInfo					_GlobalInfo;
        /// <summary>
        /// Source and destination pairs for the device model resource assemblies, collected once in
        /// Initialize and written along with the description.
        /// </summary>
        protected EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc[] _DeviceModelResourceFiles;
        
        protected DataSetAccess _DataSet;
		protected DataViewAccess _View;
		protected RecordCache _RecordCache;
        protected CoDIA.Infrastructure.Localization.IResourceManager _ResourceManager;

        /// <summary>
        /// Initial job that filters the view with no condition while a file with records is being
        /// opened. It stays set after its Filtered result until its Finished event, or until Filter
        /// or InternalCloseFile cancels it.
        /// </summary>
        protected FilterJob						_OpenFilterJob;
        /// <summary>
        /// OpenFile callbacks. They are kept only while the open is pending; CompleteOpenFile
        /// clears them, and Filter treats a non-null finished handler as an open that is still in
        /// progress.
        /// </summary>
        protected ValidateGlobalInfoHandler		_OpenFileValidateHandler;
        protected OpenFileFinishedHandler		_OpenFileFinishedHandler;
        protected OpenFileProceededHandler		_OpenFileProceededHandler;
        /// <summary>
        /// SaveFile and SaveAsFile callbacks, cleared by CompleteSaveFile or when the save request
        /// fails to start.
        /// </summary>
        protected SaveFileFinishedHandler       _SaveFileFinishedHandler;
        protected SaveFileProceededHandler      _SaveFileProceededHandler;
		/// <summary>
		/// Supplies the resource folder path in GetDeviceModelResourceBasePathFullname. It must be
		/// assigned before Initialize, or that method's null check fails.
		/// </summary>
		private IMainPortBase _MainPort;
		/// <summary>
		/// Last condition passed to Filter. It is replaced on every Filter call and is not reset
		/// when filtering is cancelled or fails.
		/// </summary>
		private PrireLin.DataTypes.EC.Implementations.BoExpression oldCondition = null;

        #endregion
		#region delegate

		/// <summary>
		/// Not referenced elsewhere in this class.
		/// </summary>
		public delegate void GlobalInfoRetrievedHandler( Object sender, BoGlobalInfo globalInfo, CoDIAException exception );
        /// <summary>
        /// Returns a CoDIAException whose IsSuccess result decides whether a file's global info is
        /// accepted. A failed result is used directly as the error of the open or save as.
        /// </summary>
        public delegate CoDIAException ValidateGlobalInfoHandler(BoGlobalInfo globalInfo);
        public delegate void ModifiedStateChangedHandler(bool modified);
        /// <summary>
        /// Progress callbacks receive the current step and the total number of steps as reported by
        /// the data set or the filter job.
        /// </summary>
        public delegate void OpenFileProceededHandler(UInt32 current, UInt32 total);
        public delegate void OpenFileFinishedHandler(Exception error);
        public delegate void SaveFileProceededHandler(UInt32 current, UInt32 total);
        public delegate void SaveFileFinishedHandler(Exception error);
		public delegate void FilteringProceededHandler(UInt32 current, UInt32 total);
		public delegate void FilteringFinishedHandler(Exception error);
        #endregion

        #region constructor

        /// <summary>
        /// Only stores the description and schema and creates the persistence access. Nothing can
        /// be opened until Initialize has supplied the description model and built the global info.
        /// </summary>
        public PersistenceControl(string ecDesc, string ecDescSchema)
		{
			Log.Notice(this, "MethodEnter: PersistenceControl");
			_EcDescription = ecDesc;
			_EcDescriptionSchema = ecDescSchema;

			_PersistenceAccess = new PersistenceAccess();
			LogTrace.Method.TerminateNormally(this, "PersistenceControl");
			
		}

		/// <summary>
		/// Runs only when Dispose was not called, because Dispose suppresses finalization.
		/// Exceptions are logged and not allowed to leave the finalizer.
		/// </summary>
		~PersistenceControl()
		{
			Log.Notice(this, "MethodEnter: ~PersistenceControl");
			try
			{
				Dispose(false);
			}
			catch (Exception exception)
			{
				Trace.CatchedException(this, exception);
			}
		}

		/// <summary>
		/// Stores the collaborators, then derives the global info and resource file list before
		/// initializing the persistence access with the same collaborators. CreateFile and OpenFile
		/// reuse these arguments to reinitialize the access after a remoting failure. Any exception
		/// is logged and rethrown.
		/// </summary>
		public void Initialize(
			DescriptionModel descModel,
			IIncidentReporting incidentReporting,
			ITimerProvider timerProvider,
            CoDIA.Infrastructure.Localization.IResourceManager resourceManager)
		{
			Log.Notice(this, "MethodEnter: Initialize");
			try
			{
				_DescriptionModel = descModel;
				_IncidentReporting = incidentReporting;
                _TimerProvider = timerProvider;
                _ResourceManager = resourceManager;
                // BuildGlobalInfo reads the description model just assigned above, and
                // BuildDeviceModelResourceFiles needs MainPort, so both must run after the
                // assignments.
                _GlobalInfo = BuildGlobalInfo();
                _DeviceModelResourceFiles = BuildDeviceModelResourceFiles();
				_PersistenceAccess.Initialize(_DescriptionModel, _IncidentReporting,
                    _TimerProvider, _ResourceManager);
				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch(Exception ex)
			{
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message);
				throw;
			}
		}
        #endregion

        #region private

		/// <summary>
		/// Copies the DTM type and subtype and the device name and version into a new global info,
		/// and declares one resource domain. A schema version of exactly two parts, 1 and 0, takes
		/// the device from the first DeviceTypes entry. Any other version uses DeviceType: for
		/// example {1,0,0} has three parts and {2,0} has a first part of 2, so both go to
		/// DeviceType.
		/// </summary>
		protected virtual BoGlobalInfo BuildGlobalInfo()
		{
			BoGlobalInfo result = new BoGlobalInfo();
			result.DtmType = _DescriptionModel.Root.Dtm.Type;
			result.DtmSubtype = _DescriptionModel.Root.Dtm.Subtype;

			VersionNumberDesc version = _DescriptionModel.Root.SchemaVersion;
			DeviceTypeInfoDesc device;
			if (version.Parts.Length == 2 && version.Parts[0] == 1 && version.Parts[1] == 0)
			{
				device = _DescriptionModel.Root.DeviceTypes[0];
			}
			else
			{
				device = _DescriptionModel.Root.DeviceType;
			}
			
			result.DeviceId = device.Name;
			result.DeviceVersion = device.Version.ToString();
			// A single domain pairing the names DeviceModel and DeviceModelResources.
			result.ResourceDomains = new BoResourceDomain[] {
				new BoResourceDomain(
					"DeviceModel",
					"DeviceModelResources"
				)
			};
			return result;
		}

        /// <summary>
        /// Scans each direct subfolder of the configured resource path for files matching
        /// *DeviceModel.*dll. Each match maps to a destination made of the subfolder name and the
        /// file name. For example, base/de/X.DeviceModel.resources.dll becomes
        /// de/X.DeviceModel.resources.dll. No subfolders gives an empty array. A matched path of
        /// 248 characters or more aborts the whole scan with an ArgumentException that states the
        /// length.
        /// </summary>
        protected EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc[] BuildDeviceModelResourceFiles()
		{
            Log.Notice(this, "MethodEnter: BuildDeviceModelResourceFiles");
			try
			{
				string basePath = GetDeviceModelResourceBasePathFullname();
				Log.Debug(this, string.Format("Determined resource base path (path={0})", basePath));

				// Directory.GetDirectories throws if the base path does not exist. The exception
				// is logged and rethrown by the catch below, which makes Initialize fail.
				string[] subFolders = System.IO.Directory.GetDirectories(basePath);
				if (subFolders == null || subFolders.Length == 0)
				{
					Log.Debug(this, string.Format("No resource folders found (path={0})", basePath));
                    return new EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc[0] ;
				}

				ArrayList contents = new ArrayList();
				foreach (string subFolder in subFolders)
				{
					Log.Debug(this, string.Format("Examining resource folder (path={0})", subFolder));
                    //search for all DeviceModel.* files
                    string[] files = System.IO.Directory.GetFiles(subFolder, "*DeviceModel.*dll");
					if (files == null || files.Length == 0)
					{
						Log.Debug(this, string.Format("No resource files found (path={0})", subFolder));
						// Folders without matching files add nothing; the scan goes on with the
						// next folder.
						continue;
					}

					string subFolderName = System.IO.Path.GetFileName(subFolder);
                    //add the path of each found file
                    foreach (string file in files)
					{
						string fileName = System.IO.Path.GetFileName(file);
						string dest = string.Format("{0}/{1}", subFolderName, fileName );
                        contents.Add(new EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc(file, dest));
						Log.Debug(this, string.Format("Including resource file (src={0},dest={1})", file, dest));
                        // The check runs after the entry is added, but the exception it throws
                        // discards the whole list, so no partial result is returned.
                        if (file.Length >= 248)
                        {
                            string errorString = "DeviceModel resource path is longer than 248 characters. Please install dtm in a shorter directory. Length: " + file.Length.ToString();
                            LogTrace.Method.TerminateAbnormal(this, "BuildDeviceModelResourceFiles", errorString);
                            throw new ArgumentException(errorString, "");
                        }
					}
				}
                // ArrayList.ToArray with the element type produces a typed array, in folder order
                // and then file order as returned by the file system.
                EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc[] result = (EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc[]) contents.ToArray(typeof(EHEnvelopeCurve.DataExchange.Interfaces.AddFileContentDesc));

				LogTrace.Method.TerminateNormally(this, "BuildDeviceModelResourceFiles");
				return result;
			}
			catch(Exception ex)
			{
                Trace.CatchedException(this,ex);
                LogTrace.Method.TerminateAbnormal(this, "BuildDeviceModelResourceFiles", ex.Message);
				throw;
			}
		}

        /// <summary>
        /// Reads the SpecificResourceFolderPath attribute from the main port. Both the port and the
        /// attribute value must be non-null, checked through DbC. The value is returned unchanged
        /// and used as a directory path.
        /// </summary>
        protected string GetDeviceModelResourceBasePathFullname()
        {
            Log.Notice(this, "MethodEnter: EnvelopeCurveBO.GetDeviceModelResourceBasePath");

            DbC.RequireParameterNotNull(this, _MainPort);
            string specificResourcePath = _MainPort.GetConfigAttribute("SpecificResourceFolderPath");

            DbC.RequireParameterNotNull(this, specificResourcePath);
            return specificResourcePath;
        }

        /// <summary>
        /// Explicit disposal. It releases managed members as well and suppresses the finalizer so
        /// the cleanup does not run a second time.
        /// </summary>
        public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
			GC.SuppressFinalize(this);
		}

        private bool disposed = false;
        /// <summary>
        /// The disposed flag is set before any cleanup, so repeated or reentrant calls do nothing.
        /// Both paths close the file and dispose the persistence access. Only the explicit path
        /// (disposing true) also clears references and disposes any data set, view and record cache
        /// that CloseFile left behind.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                LogTrace.Method.Disposing(this);

                disposed = true;
                // CloseFile fails any pending save or open with an error, so their callers are
                // notified before the persistence access goes away.
                CloseFile();
                if (_PersistenceAccess != null)
                {
                    _PersistenceAccess.Dispose();
                    _PersistenceAccess = null;
                }
                if (disposing)
                {
                    _DescriptionModel = null;
                    _EcDescription = "";
                    _EcDescriptionSchema = "";
                    _GlobalInfo = null;
                    _MainPort = null;
                    oldCondition = null;
                    _IncidentReporting = null;
                    _TimerProvider = null;
                    if (_PersistenceAccess != null)
                    {
                        _PersistenceAccess.Dispose();
                    }
                    _GlobalInfo = null;
                    _DeviceModelResourceFiles = null;

                    // Handlers are detached before Dispose so that events raised during disposal
                    // do not call back into this object.
                    if (_DataSet != null)
                    {
                        _DataSet.OpenCompleted -= new DataSetAccess.OpenCompletedHandler(this.HandleDataSetOpenCompleted);
                        _DataSet.OpenProceeded -= new DataSetAccess.OpenProceededHandler(this.HandleDataSetOpenProceeded);
                        _DataSet.ModifiedStateChanged -= new DataSetAccess.ModifiedStateChangedHandler(this.HandleModifiedStateChanged);
                        _DataSet.SaveCompleted -= new DataSetAccess.SaveCompletedHandler(this.HandleDataSetSaveCompleted);
                        _DataSet.SaveProceeded -= new DataSetAccess.SaveProceededHandler(this.HandleDataSetSaveProceeded);

                        Log.Warn("ECRemoting", "_DataSet.Dispose()");
                        _DataSet.Dispose();
                        Log.Warn("ECRemoting", "_DataSet.Dispose() done");

                        _DataSet = null;
                    }
                    if (_View != null)
                    {
                        _View.Dispose();
                        _View = null;
                    }
                    if (_RecordCache != null)
                    {
                        _RecordCache.Dispose();
                        _RecordCache = null;
                    }

                    _ResourceManager = null;
                    _OpenFilterJob = null;
                }
            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// The data set's own global info, which after OpenFile reflects the opened file. It is
        /// null while no data set exists.
        /// </summary>
        public BoGlobalInfo GlobalInfo
		{
			get
			{
				if (_DataSet == null )
				{
					return null;
				}
				return _DataSet.GlobalInfo;
			}
		}

		/// <summary>
		/// False when no data set exists; otherwise the data set's modified flag.
		/// </summary>
		public bool ModifiedState
		{
			get
			{
				if (_DataSet == null )
				{
					return false;
				}
				return _DataSet.ModifiedState;
			}
		}

		/// <summary>
		/// Total sequential records in the data set, while RecordCount counts the records in the
		/// view, which a filter can reduce. Both read 0 without a data set or view.
		/// </summary>
		public uint RecordTotal
		{
			get
			{
				if (_DataSet == null)
				{
					return 0;
				}
				return _DataSet.SeqRecordCount;
			}
		}

		public uint RecordCount
		{
			get
			{
				if (_View == null)
				{
					return 0;
				}
				return _View.RecordCount;
			}
		}

		public IMainPortBase MainPort
		{
			set { _MainPort = value; }
			get { return _MainPort; }
		}
        #endregion
        #region handle Methods
        /// <summary>
        /// Exposes the condition stored by the last Filter call.
        /// </summary>
        public PrireLin.DataTypes.EC.Implementations.BoExpression OldCondition
		{
			get { return oldCondition; }
		}
        #endregion

        #region actions
        
		/// <summary>
		/// Opens a new, empty data set synchronously and leaves the state at Opened. Any open file
		/// is closed first. If creating the data set fails with an InteropChannelException or a
		/// RemotingException, the persistence access is disposed and reinitialized and creation is
		/// tried once more; a second failure propagates. On any failure after the state has moved
		/// to Opening, InternalCloseFile resets to Closed and releases what was built, and the
		/// original exception is rethrown.
		/// </summary>
		public void CreateFile()
        {
            Log.Notice(this, "MethodEnter: CreateFile");

            bool dataSetCreated = false;
            try
            {
                DbC.RequireMemberNotNull(this, _PersistenceAccess);
                CloseFile();

                _OpenState = OpenState.Opening;
                // Set as soon as the state leaves Closed, so the catch knows that
                // InternalCloseFile is needed to reset the state, even when the data set itself
                // was never created.
                dataSetCreated = true;

                Exception remoteException = null;
                try
                {
                    _DataSet = _PersistenceAccess.CreateDataSet();
                }
                catch (InteropChannelException ex)
                {
                    Trace.CatchedException(this, ex);
                    remoteException = ex;

                }
                catch (RemotingException ex)
                {
                    Trace.CatchedException(this, ex);
                    remoteException = ex;
                }
                if (remoteException != null)
                {
                    Trace.Error(this,
                        "Reinitializing persistence access due to remoting exception encountered",
                        remoteException);
                    _PersistenceAccess.Dispose();
                    _PersistenceAccess.Initialize(_DescriptionModel, _IncidentReporting,
                        _TimerProvider, _ResourceManager);
                    _DataSet = _PersistenceAccess.CreateDataSet();
                }

                // Handlers are attached before the data set is opened so that its open, modified
                // and save events reach this object and can be matched against _DataSet.
                _DataSet.OpenCompleted += new DataSetAccess.OpenCompletedHandler(this.HandleDataSetOpenCompleted);
                _DataSet.OpenProceeded += new DataSetAccess.OpenProceededHandler(this.HandleDataSetOpenProceeded);
                _DataSet.ModifiedStateChanged += new DataSetAccess.ModifiedStateChangedHandler(this.HandleModifiedStateChanged);
                _DataSet.SaveCompleted += new DataSetAccess.SaveCompletedHandler(HandleDataSetSaveCompleted);
                _DataSet.SaveProceeded += new DataSetAccess.SaveProceededHandler(HandleDataSetSaveProceeded);

                Log.Warn("ECRemoting", "_DataSet.SyncOpenNew()");
                _DataSet.SyncOpenNew(_EcDescription, _EcDescriptionSchema, _GlobalInfo, _DeviceModelResourceFiles);
                Log.Warn("ECRemoting", "_DataSet.SyncOpenNew() done");

                // Collects the unique ids of every curve whose store mode is GlobalTransient and
                // passes them to the data set. HandleDataSetOpenCompleted does the same for opened
                // files.
                ArrayList transientCurves = new ArrayList();
                foreach (CurveDesc curveDescription in _DescriptionModel.Root.CurveSet.Curves)
                {
                    if (curveDescription.StoreMode == CurveStoreModeDesc.GlobalTransient)
                    {
                        transientCurves.Add(curveDescription.UniqueId);
                    }
                }
                _DataSet.TransientGlobalCurves = transientCurves;

                // A view with a record cache is created for the view jobs. InternalCloseFile
                // disposes both.
                PersistenceContext viewContext = CreateView(true);
                _View = viewContext.View;
                _RecordCache = viewContext.RecordCache;

                // The state is Opening here, so this switches it to Opened and clears any stored
                // open callbacks.
                this.CompleteOpenFile(null);
                LogTrace.Method.TerminateNormally(this, "CreateFile");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                if (dataSetCreated)
                {
                    try
                    {
                        this.InternalCloseFile();
                    }
                    catch (Exception ex2)
                    {
                        Trace.CatchedException(this, ex2);
                        Log.Warn(this, "Failed to cleanup after failure", ex2);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "CreateFile", ex.Message);
                throw;
            }
        }

		/// <summary>
		/// Starts an asynchronous open of an existing file and returns once the request is issued.
		/// The result arrives later through HandleDataSetOpenCompleted, then possibly an initial
		/// filter job, and finally through the finished handler with null on success or the error.
		/// A remoting failure while creating the data set gets the same single reinitialize and
		/// retry as CreateFile. If starting the open fails, the callbacks are dropped, the state is
		/// reset to Closed, and the exception is rethrown instead of being passed to
		/// finishedHandler.
		/// </summary>
		public void OpenFile(string path, ValidateGlobalInfoHandler validateHandler, OpenFileProceededHandler proceededHandler, OpenFileFinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: OpenFile, path: " + path);
		    bool dataSetCreated = false;
			try
			{
                DbC.RequireMemberNotNull(this, _PersistenceAccess);

				CloseFile();

				_OpenState = OpenState.Opening;
				dataSetCreated = true;
				
				// Callbacks are stored before the open is issued because the data set's events may
				// call the Handle methods that read them.
				_OpenFileValidateHandler = validateHandler;
				_OpenFileProceededHandler = proceededHandler;
				_OpenFileFinishedHandler = finishedHandler;

                Exception remoteException = null;
                try
                {
                    _DataSet = _PersistenceAccess.CreateDataSet();
                }
                catch (InteropChannelException ex)
                {
                    Trace.CatchedException(this, ex);
                    remoteException = ex;

                }
                catch (RemotingException ex)
                {
                    Trace.CatchedException(this, ex);
                    remoteException = ex;
                }
                if (remoteException != null)
                {
                    Trace.Error(this,
                        "Reinitializing persistence access due to remoting exception encountered",
                        remoteException);
                    _PersistenceAccess.Dispose();
                    _PersistenceAccess.Initialize(_DescriptionModel, _IncidentReporting,
                        _TimerProvider, _ResourceManager);
                    _DataSet = _PersistenceAccess.CreateDataSet();
                }

                _DataSet.OpenCompleted += new DataSetAccess.OpenCompletedHandler(this.HandleDataSetOpenCompleted);
                _DataSet.OpenProceeded += new DataSetAccess.OpenProceededHandler(this.HandleDataSetOpenProceeded);
				_DataSet.ModifiedStateChanged += new DataSetAccess.ModifiedStateChangedHandler(this.HandleModifiedStateChanged);
                _DataSet.SaveCompleted += new DataSetAccess.SaveCompletedHandler(HandleDataSetSaveCompleted);
                _DataSet.SaveProceeded += new DataSetAccess.SaveProceededHandler(HandleDataSetSaveProceeded);

                Log.Warn("ECRemoting", "_DataSet.AsyncOpenExisting()");
                _DataSet.AsyncOpenExisting(path, false);
                Log.Warn("ECRemoting", "_DataSet.AsyncOpenExisting() done");

				LogTrace.Method.TerminateNormally(this, "OpenFile");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				if (dataSetCreated)
				{
					try
					{		
						// Clearing the callbacks before InternalCloseFile prevents a later
						// notification from invoking them for this failed request.
						_OpenFileValidateHandler = null;
						_OpenFileProceededHandler = null;
						_OpenFileFinishedHandler = null;
						this.InternalCloseFile();
					}
					catch(Exception ex2)
					{
						Trace.CatchedException(this,ex2);
                        Trace.Error(this,"Failed to cleanup after failure", ex2);
					}
				}
				LogTrace.Method.TerminateAbnormal(this, "OpenFile", ex.Message);
				throw;
			}
		}
        #endregion
        #region events
        /// <summary>
        /// Continues an OpenFile once the data set reports that the file is open. An error, or
        /// global info rejected by the validate handler, ends the open with that error. Otherwise
        /// the description and resource files are written into the data set, transient curves are
        /// set and a view is created. An empty file completes at once; a file with records starts
        /// an initial filter job with no condition. Exceptions are not rethrown to the data set;
        /// while the open is still pending they are passed to CompleteOpenFile.
        /// </summary>
        protected virtual void HandleDataSetOpenCompleted(DataSetAccess sender, Exception error)
		{
            Log.Warn("ECRemoting", "HandleDataSetOpenCompleted(...)");

            string errorString = (error == null ? "-none-" : error.Message);
            Log.Notice(this, "MethodEnter: HandleDataSetOpenCompleted, error: " + errorString);
            bool openFileStillPending = false;
            try
            {
                // Notifications from a data set that is no longer current, for example one
                // replaced after a close, are ignored. An error from such a data set still leads
                // to closing it.
                if (sender != _DataSet)
                {
                    Log.Notice(this, "Stray data set open completed notification");
                    // Data set may still need to be closed
                    if (error != null)
                    {
                        sender.Close();
                    }
                    LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenCompleted");
                    return;
                }
                // From here on, a thrown exception must end the pending open. The flag is cleared
                // before each path that already calls CompleteOpenFile, so the caller is not
                // notified twice.
                openFileStillPending = true;

                if (error != null)
                {
                    openFileStillPending = false;
                    CompleteOpenFile(error);
                    LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenCompleted");
                    return;
                }

                if (_OpenFileValidateHandler != null)
                {
                    CoDIAException globalInfoError =
                        _OpenFileValidateHandler(_DataSet.GlobalInfo);
                    if (!globalInfoError.IsSuccess())
                    {
                        Trace.Error(this, "Invalid global info");
                        openFileStillPending = false;
                        CompleteOpenFile(globalInfoError);
                        LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenCompleted");
                        return;
                    }
                }

                Log.Warn("ECRemoting", "_DataSet.UpdateGlobalContent()");
                // Writes this instance's description, schema, global info and resource files into
                // the opened file's data set. The earlier validation therefore sees the file's
                // original global info.
                _DataSet.UpdateGlobalContent(
                    _EcDescription, _EcDescriptionSchema,
                    _GlobalInfo, _DeviceModelResourceFiles);
                Log.Warn("ECRemoting", "_DataSet.UpdateGlobalContent() done");

                ArrayList transientCurves = new ArrayList();
                foreach (CurveDesc curveDescription in _DescriptionModel.Root.CurveSet.Curves)
                {
                    if (curveDescription.StoreMode == CurveStoreModeDesc.GlobalTransient)
                    {
                        transientCurves.Add(curveDescription.UniqueId);
                    }
                }
                _DataSet.TransientGlobalCurves = transientCurves;

                PersistenceContext viewContext = CreateView(true);
                _View = viewContext.View;
                _RecordCache = viewContext.RecordCache;

                // With no sequential records there is nothing to filter, so the open completes
                // without a filter job.
                if (_DataSet.SeqRecordCount == 0)
                {
                    openFileStillPending = false;
                    CompleteOpenFile(null);
                    LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenCompleted");
                    return;
                }

                // A null condition filters the view without restriction. Either the Filtered or
                // the Finished event completes the open, whichever comes first; the Opening guard
                // in CompleteOpenFile turns the second into a no-op.
                _OpenFilterJob = new FilterJob(null);
                _OpenFilterJob.Filtered += new FilterJob.FilteredHandler(this.HandleOpenFilterJobFiltered);
                _OpenFilterJob.Finished += new PersistenceJob.FinishedHandler(this.HandleOpenFilterJobFinished);
                RunViewJob(_OpenFilterJob);
                LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenCompleted");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                if (openFileStillPending)
                {
                    try
                    {
                        CompleteOpenFile(ex);
                    }
                    catch (Exception ex2)
                    {
                        Trace.CatchedException(this, ex2);
                        Log.Warn(this, "HandleDataSetOpenCompleted called CompleteOpenFileError: " + ex2.Message);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "HandleDataSetOpenCompleted", ex.Message);
            }
        }

		/// <summary>
		/// Forwards open progress to the caller of OpenFile, but only for the current data set and
		/// only while its callback is still stored.
		/// </summary>
		protected virtual void HandleDataSetOpenProceeded(DataSetAccess sender, UInt32 current, UInt32 total)
		{
            Log.Warn("ECRemoting", "HandleDataSetOpenProceeded(...)");
            Log.Notice(this, "MethodEnter: HandleDataSetOpenProceeded");
			try
			{
				if (sender != _DataSet)
				{
					Log.Notice(this, "Stray data set open proceeded notification");
					LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenProceeded");
					return;
				}

				if (_OpenFileProceededHandler != null )
				{
					_OpenFileProceededHandler(current,total);
				}
				LogTrace.Method.TerminateNormally(this, "HandleDataSetOpenProceeded");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleDataSetOpenProceeded", ex.Message);
			}
		}

		/// <summary>
		/// Completes the open as soon as the initial filter reports a result. The job stays in
		/// _OpenFilterJob until its Finished event detaches it.
		/// </summary>
		protected virtual void HandleOpenFilterJobFiltered(FilterJob job, Exception error)
		{
			string errorString = (error == null ? "-none-" : error.Message);
			Log.Notice(this, "MethodEnter: HandleOpenFilterJobFiltered, error: " + errorString);
			try
			{
				if (job != _OpenFilterJob)
				{
					Log.Notice(this, "Stray open filter filtered notification");
					LogTrace.Method.TerminateNormally(this, "HandleOpenFilterJobFiltered");
					return;
				}

				this.CompleteOpenFile(error);
				LogTrace.Method.TerminateNormally(this, "HandleOpenFilterJobFiltered");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleOpenFilterJobFiltered", ex.Message);
			}
		}

        /// <summary>
        /// Detaches and drops the initial filter job, then completes the open with the job's error.
        /// If Filtered already completed it, the state is no longer Opening and CompleteOpenFile
        /// returns without effect.
        /// </summary>
        protected virtual void HandleOpenFilterJobFinished(PersistenceJob job)
		{
            Log.Notice(this, "MethodEnter: HandleOpenFilterJobFinished");
			try
			{
				if (job != _OpenFilterJob)
				{
					Log.Notice(this, "Stray open filter finished notification");
					LogTrace.Method.TerminateNormally(this, "HandleOpenFilterJobFinished");
					return;
				}

				_OpenFilterJob.Filtered -= new FilterJob.FilteredHandler(this.HandleOpenFilterJobFiltered);
				_OpenFilterJob.Finished -= new PersistenceJob.FinishedHandler(this.HandleOpenFilterJobFinished);
				_OpenFilterJob = null;
				this.CompleteOpenFile(job.Error);
				LogTrace.Method.TerminateNormally(this, "HandleOpenFilterJobFinished");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleOpenFilterJobFinished", ex.Message);
			}
		}

        /// <summary>
        /// Delivers the result of a pending open exactly once. Outside the Opening state it does
        /// nothing. The finished callback is copied before all open callbacks are cleared, and the
        /// state is set to Opened, or reset by InternalCloseFile on error, before the callback
        /// runs. The callback therefore sees the final state and may start another open.
        /// </summary>
        protected virtual void CompleteOpenFile(Exception error)
		{
			if (_OpenState != OpenState.Opening)
			{
				return;
			}

			OpenFileFinishedHandler dispatch = _OpenFileFinishedHandler;
			_OpenFileValidateHandler = null;
			_OpenFileProceededHandler = null;
			_OpenFileFinishedHandler = null;
			if (error == null)
			{
				_OpenState = OpenState.Opened;
			}
			else
			{
				this.InternalCloseFile();
			}
			if (dispatch != null)
			{
				dispatch.Invoke(error);
			}
		} 

		/// <summary>
		/// Starts an asynchronous save of the open file; the result arrives through
		/// HandleDataSetSaveCompleted and finishedHandler. It requires the Opened state and no save
		/// in progress, otherwise an ApplicationException is thrown.
		/// </summary>
		public void SaveFile(SaveFileProceededHandler proceededHandler, SaveFileFinishedHandler finishedHandler)
		{
            Log.Notice(this, "MethodEnter: SaveFile");

			// Only the call that set _Saving may reset it. A request rejected because another save
			// is running thus leaves that save's flag and callbacks intact.
			bool savingFlagSet = false;
			try
			{
                DbC.RequireMemberNotNull(this, _PersistenceAccess);

				if (_OpenState == OpenState.Closed)
				{
					throw new System.ApplicationException("A file has not been opened.");
				}
				if (_OpenState == OpenState.Opening)
				{
					throw new System.ApplicationException("Cannot save file while a file is currently being opened.");
				}
				if (_Saving)
				{
					throw new System.ApplicationException("Cannot save file while it is currently being saved.");
				}

				_Saving = true;
				savingFlagSet = true;

				_SaveFileProceededHandler = proceededHandler;
				_SaveFileFinishedHandler = finishedHandler;

                Log.Warn("ECRemoting", "_DataSet.AsyncSave()");
				_DataSet.AsyncSave();
                Log.Warn("ECRemoting", "_DataSet.AsyncSave() done");

				LogTrace.Method.TerminateNormally(this, "SaveFile");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				if (savingFlagSet)
				{
					_Saving = false;
					_SaveFileProceededHandler = null;
					_SaveFileFinishedHandler = null;
				}
				LogTrace.Method.TerminateAbnormal(this, "SaveFile", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Like SaveFile, but writes to path. When append is true, the target file is opened and
		/// checked with validateHandler first, and a rejection throws before anything is written.
		/// The saving flag and callbacks are reset on any failure to start, as in SaveFile.
		/// </summary>
		public void SaveAsFile(string path, bool append, ValidateGlobalInfoHandler validateHandler, SaveFileProceededHandler proceededHandler, SaveFileFinishedHandler finishedHandler)
		{
			Log.Notice(this, string.Format("MethodEnter: SaveAsFile, path:{0}, append:{1}", path, append));
			bool savingFlagSet = false;
			try
			{
                DbC.RequireMemberNotNull(this, _PersistenceAccess);

				if (_OpenState == OpenState.Closed)
				{
					throw new System.ApplicationException("A file has not been opened.");
				}
				if (_OpenState == OpenState.Opening)
				{
					throw new System.ApplicationException("Cannot save file while a file is currently being opened.");
				}
				if (_Saving)
				{
					throw new System.ApplicationException("Cannot save file while it is currently being saved.");
				}
				
				_Saving = true;
				savingFlagSet = true;

				_SaveFileProceededHandler = proceededHandler;
				_SaveFileFinishedHandler = finishedHandler;

				if (append)
				{
					this.ValidateSaveAsTarget(path, validateHandler);
				}
                Log.Warn("ECRemoting", "_DataSet.AsyncSaveAs()");
				_DataSet.AsyncSaveAs(path, append);
                Log.Warn("ECRemoting", "_DataSet.AsyncSaveAs() done");

				LogTrace.Method.TerminateNormally(this, "SaveAsFile");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				if (savingFlagSet)
				{
					_Saving = false;
					_SaveFileProceededHandler = null;
					_SaveFileFinishedHandler = null;
				}
				LogTrace.Method.TerminateAbnormal(this, "SaveAsFile", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Opens the target file synchronously in a separate data set and passes a clone of its
		/// global info to validateHandler. A failed validation result is thrown as the error. The
		/// nested finally blocks close and dispose the temporary data set even if opening or Close
		/// throws. The clone is taken because the data set is disposed before the info is
		/// validated.
		/// </summary>
		protected void ValidateSaveAsTarget(string path, ValidateGlobalInfoHandler validateHandler)
		{
			Log.Notice(this, "MethodEnter: ValidateSaveAsTarget, path: " + path);
			try
			{
				DataSetAccess otherDataSet = _PersistenceAccess.CreateDataSet();

                BoGlobalInfo otherGlobalInfo;
                try
				{
					otherDataSet.SyncOpenExisting(path, true);
					otherGlobalInfo = otherDataSet.GlobalInfo.Clone();
				}
				finally
				{
					try
					{
						otherDataSet.Close();
					}
					finally
					{
						otherDataSet.Dispose();
					}
				}

                // Without a validate handler, the target is still opened, so an unreadable file
                // fails here.
                if (validateHandler != null)
				{
                    CoDIAException globalInfoError = validateHandler.Invoke(otherGlobalInfo);
					if (!globalInfoError.IsSuccess())
					{
						Trace.Error(this, string.Format("Invalid target global info (path={0})", path));
						throw globalInfoError;
					}
				}
				LogTrace.Method.TerminateNormally(this, "ValidateSaveAsTarget");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ValidateSaveAsTarget", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Passes the save result of the current data set to CompleteSaveFile and ignores other
		/// senders. Unlike the open handlers, exceptions are rethrown to the data set that raised
		/// the event.
		/// </summary>
		protected virtual void HandleDataSetSaveCompleted(DataSetAccess sender, Exception error)
		{
            Log.Warn("ECRemoting", "HandleDataSetSaveCompleted(...)");

            string errorString = (error == null ? "-none-" : error.Message);
            Log.Notice(this, "MethodEnter: HandleDataSetSaveCompleted, error: " + errorString);
			try
			{
				if (sender != _DataSet)
				{
					Log.Notice(this, "Stray data set save completed notification.");
					LogTrace.Method.TerminateNormally(this, "HandleDataSetSaveCompleted");
					return;
				}

				this.CompleteSaveFile(error);
				LogTrace.Method.TerminateNormally(this, "HandleDataSetSaveCompleted");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleDataSetSaveCompleted", ex.Message);
				throw;
			}
		}
		/// <summary>
		/// Forwards save progress to the stored callback for the current data set only. The
		/// stray-sender branch logs the same messages as the save completed handler.
		/// </summary>
		protected virtual void HandleDataSetSaveProceeded(DataSetAccess sender, UInt32 current, UInt32 total)
		{
            Log.Warn("ECRemoting", "HandleDataSetSaveProceeded(...)");
            Log.Notice(this, "MethodEnter: HandleDataSetSaveProceeded");
			try
			{
				if (sender != _DataSet)
				{
					Log.Notice(this, "Stray data set save completed notification.");
					LogTrace.Method.TerminateNormally(this, "HandleDataSetSaveCompleted");
					return;
				}

				if (_SaveFileProceededHandler != null)
				{
					_SaveFileProceededHandler(current, total);
				}
				LogTrace.Method.TerminateNormally(this, "HandleDataSetSaveProceeded");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleDataSetSaveProceeded", ex.Message);
				throw;
			}
		}
        /// <summary>
        /// Delivers a save result once. Without a pending save it does nothing, so a result after
        /// CloseFile has already failed the save is dropped. The flag and callbacks are cleared
        /// before the callback is invoked.
        /// </summary>
        protected virtual void CompleteSaveFile(Exception error)
		{
			if (!_Saving)
			{
				return;
			}

			SaveFileFinishedHandler dispatch = _SaveFileFinishedHandler;
			_Saving = false;
			_SaveFileProceededHandler = null;
			_SaveFileFinishedHandler = null;
			if (dispatch != null)
			{
				dispatch.Invoke(error);
			}
		}

		/// <summary>
		/// Closes the current file; when nothing is open it returns at once. A pending save is
		/// failed first, then a pending open is failed through CompleteOpenFile, which closes the
		/// file itself; otherwise InternalCloseFile closes it directly. Exceptions are rethrown.
		/// </summary>
		public void CloseFile()
		{
            Log.Notice(this, "MethodEnter: CloseFile");
			try
			{
				if (_OpenState == OpenState.Closed)
				{
					Log.Notice(this, "File not open");
					LogTrace.Method.TerminateNormally(this, "CloseFile");
					return;
				}
				if (_Saving)
				{
                    CompleteSaveFile(new CoDIAException("File closed while saving the file."));
				}
				if (_OpenState == OpenState.Opening)
				{
                    CompleteOpenFile(new CoDIAException("File closed while opening the file."));
				}
				else
				{
					this.InternalCloseFile();
				}
				LogTrace.Method.TerminateNormally(this, "CloseFile");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "CloseFile", ex.Message);
				throw;
			}
		}
        /// <summary>
        /// Tears down in dependency order: the initial filter job, the record cache, the view, and
        /// then the data set. Handlers are detached from the data set before it is closed and
        /// disposed. The state is set to Closed first, so CompleteOpenFile ignores any notification
        /// raised during teardown.
        /// </summary>
        protected virtual void InternalCloseFile()
		{
            Log.Notice(this, "MethodEnter: InternalCloseFile");
			try
			{
				_OpenState = OpenState.Closed;

				if (_OpenFilterJob != null)
				{
					_OpenFilterJob.Filtered -= new FilterJob.FilteredHandler(this.HandleOpenFilterJobFiltered);
					_OpenFilterJob.Finished -= new PersistenceJob.FinishedHandler(this.HandleOpenFilterJobFinished);
					// The field is cleared before Cancel so that any event the job raises while
					// cancelling counts as stray.
					FilterJob deadJob = _OpenFilterJob;
					_OpenFilterJob = null;
					deadJob.Cancel();
				}
				if (_RecordCache != null)
				{
					_RecordCache.Dispose();
					_RecordCache = null;
				}
				if (_View != null)
				{
					_View.Dispose();
					_View = null;
				}
				if (_DataSet != null)
				{
					_DataSet.OpenCompleted -= new DataSetAccess.OpenCompletedHandler(this.HandleDataSetOpenCompleted);
					_DataSet.OpenProceeded -= new DataSetAccess.OpenProceededHandler(this.HandleDataSetOpenProceeded);
					_DataSet.ModifiedStateChanged -= new DataSetAccess.ModifiedStateChangedHandler(this.HandleModifiedStateChanged);
					_DataSet.SaveCompleted -= new DataSetAccess.SaveCompletedHandler(this.HandleDataSetSaveCompleted);
					_DataSet.SaveProceeded -= new DataSetAccess.SaveProceededHandler(this.HandleDataSetSaveProceeded);

                    Log.Warn("ECRemoting", "_DataSet.Close()");
					_DataSet.Close();
                    Log.Warn("ECRemoting", "_DataSet.Close() done");

                    Log.Warn("ECRemoting", "_DataSet.Dispose()");
                    _DataSet.Dispose();
                    Log.Warn("ECRemoting", "_DataSet.Dispose() done");
					
                    _DataSet = null;
				}
				LogTrace.Method.TerminateNormally(this, "InternalCloseFile");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "InternalCloseFile", ex.Message);
				throw;
			}
		}

        /// <summary>
        /// Forwards modified-state changes to subscribers of the public event without checking the
        /// sender.
        /// </summary>
        protected virtual void HandleModifiedStateChanged(DataSetAccess sender, bool modified)
		{
            Log.Warn("ECRemoting", "HandleModifiedStateChanged(...)");
            Log.Notice(this, "MethodEnter: HandleModifiedStateChanged " + modified);
			try
			{
				if (ModifiedStateChanged != null)
				{
					ModifiedStateChanged(modified);
				}
				LogTrace.Method.TerminateNormally(this, "HandleModifiedStateChanged");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleModifiedStateChanged", ex.Message);
			}
        }

		// --- View management ---
		public BoResourceDomain DeviceModelResourceDomain
		{
			// Reads from the current data set, so this is only valid while a file is open.
			get { return _DataSet.DeviceModelResourceDomain; }
		}
        
        /// <summary>
        /// Creates a new view on the current data set and, when withCache is true, a record cache
        /// initialized on it. Both are returned together in a persistence context. CreateFile and
        /// HandleDataSetOpenCompleted store them as the view used by view jobs.
        /// </summary>
        public virtual PersistenceContext CreateView(bool withCache)
		{
			DataViewAccess view;
			RecordCache recordCache = null;

            Log.Warn("ECRemoting", "_DataSet.CreateView()");
            view = _DataSet.CreateView();
            Log.Warn("ECRemoting", "_DataSet.CreateView() done");

			if (withCache)
			{
				recordCache = new RecordCache();
				recordCache.Initialize(view);
			}
			return new PersistenceContext(view, recordCache);
		}

        /// <summary>
        /// Starts filtering the view with condition, replacing any earlier filtering. An
        /// in-progress OpenFile, recognised by its stored finished handler, is refused. A leftover
        /// initial filter job is cancelled silently. A running filter is cancelled through
        /// CancelFilter, which reports a cancellation to its own finished handler. The result of
        /// the new filter arrives through the Handle methods and finishedHandler.
        /// </summary>
        public void Filter(PrireLin.DataTypes.EC.Implementations.BoExpression condition, FilteringProceededHandler proceededHandler, FilteringFinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: Filter");
			bool filteringActive = false;
			try
			{
				if (_OpenFileFinishedHandler != null)
				{
					Trace.Error(this, "Pending file opening");
                    throw new CoDIAException("It is not possible to start filtering before file opening has completed.");
				}

				// The initial open filter job may still run after the open completed on its
				// Filtered event. It is detached before cancelling, so it neither completes
				// anything nor competes with the new filter.
				if (_OpenFilterJob != null)
				{
					FilterJob deadJob = _OpenFilterJob;
					_OpenFilterJob = null;
					deadJob.Filtered -= new FilterJob.FilteredHandler(this.HandleOpenFilterJobFiltered);
					deadJob.Finished -= new PersistenceJob.FinishedHandler(this.HandleOpenFilterJobFinished);
					deadJob.Cancel();
				}

				if (_FilteringFilterJob != null)
				{
					this.CancelFilter();
				}

				// Set once the previous filtering is out of the way, so the catch resets only
				// state that this call created.
				filteringActive = true;
				_FilteringFinishedHandler = finishedHandler;
				_FilteringProceededHandler = proceededHandler;
				oldCondition = condition;

				_FilteringFilterJob = new FilterJob(condition);
				_FilteringFilterJob.Proceeded += new FilterJob.ProceededHandler(this.HandleFilteringFilterJobProceeded);
				_FilteringFilterJob.Filtered += new FilterJob.FilteredHandler(this.HandleFilteringFilterJobFiltered);
				_FilteringFilterJob.Finished += new PersistenceJob.FinishedHandler(this.HandleFilteringFilterJobFinished);
				RunViewJob(_FilteringFilterJob);
				LogTrace.Method.TerminateNormally(this, "Filter");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				if (filteringActive)
				{
					_FilteringFinishedHandler = null;
					_FilteringProceededHandler = null;
					_FilteringFilterJob = null;
				}
				LogTrace.Method.TerminateAbnormal(this, "Filter", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Cancels the running filter and reports "Filtering has been canceled" to its finished
		/// handler. With no filter job this does nothing. The field is cleared before Cancel, so
		/// events the job raises while cancelling are treated as stray.
		/// </summary>
		public virtual void CancelFilter()
		{
            Log.Notice(this, "MethodEnter: CancelFilter");
			try
			{
				if (_FilteringFilterJob == null)
				{
					Log.Notice(this, "Filtering not active");
					LogTrace.Method.TerminateNormally(this, "CancelFilter");
					return;
				}

				FilterJob deadJob = _FilteringFilterJob;
				_FilteringFilterJob = null;
				deadJob.Cancel();
				deadJob.Proceeded -= new FilterJob.ProceededHandler(this.HandleFilteringFilterJobProceeded);
				deadJob.Filtered -= new FilterJob.FilteredHandler(this.HandleFilteringFilterJobFiltered);
				deadJob.Finished -= new PersistenceJob.FinishedHandler(this.HandleFilteringFilterJobFinished);
                this.CompleteFiltering(new CoDIAException("Filtering has been canceled"));
				LogTrace.Method.TerminateNormally(this, "CancelFilter");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "CancelFilter", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Forwards filter progress to the caller of Filter, only for the current filter job and
		/// only while its callback is stored.
		/// </summary>
		protected virtual void HandleFilteringFilterJobProceeded(FilterJob sender, UInt32 current, UInt32 total)
		{
            Log.Notice(this, string.Format("MethodEnter: HandleFilteringFilterJobProceeded {0}/{1}", current, total));
			try
			{
				if (sender != _FilteringFilterJob)
				{
					Log.Notice(this, "Stray filtering filter proceeded notification");
					LogTrace.Method.TerminateNormally(this, "HandleFilteringFilterJobProceeded");
					return;
				}

				if (_FilteringProceededHandler != null)
				{
                    Log.Debug(this, string.Format("Indicating to client (curr={0},total={1})", current, total));
					_FilteringProceededHandler(current, total);
				}
				LogTrace.Method.TerminateNormally(this, "HandleFilteringFilterJobProceeded");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleFilteringFilterJobProceeded", ex.Message);
			}
		}

        /// <summary>
        /// Delivers the filter result as soon as the job reports it. The job remains current until
        /// its Finished event detaches it.
        /// </summary>
        protected virtual void HandleFilteringFilterJobFiltered(FilterJob job, Exception error)
		{
			string errorString = (error == null ? "-none-" : error.Message);
			Log.Notice(this, "MethodEnter: HandleFilteringFilterJobFiltered, error: " + errorString);
			try
			{
				if (job != _FilteringFilterJob)
				{
					Log.Notice(this, "Stray filtering filter filtered notification");
					LogTrace.Method.TerminateNormally(this, "HandleFilteringFilterJobFiltered");
					return;
				}

				this.CompleteFiltering(error);
				LogTrace.Method.TerminateNormally(this, "HandleFilteringFilterJobFiltered");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleFilteringFilterJobFiltered", ex.Message);
			}
		}

		/// <summary>
		/// Detaches and drops the filter job, then reports its error. If Filtered already delivered
		/// a result, CompleteFiltering finds no handler and does nothing.
		/// </summary>
		protected virtual void HandleFilteringFilterJobFinished(PersistenceJob job)
		{
            Log.Notice(this, "MethodEnter: HandleFilteringFilterJobFinished");
			try
			{
                if (job != _FilteringFilterJob)
				{
					Log.Notice(this, "Stray open filter finished notification");
					LogTrace.Method.TerminateNormally(this, "HandleFilteringFilterJobFinished");
					return;
				}

				_FilteringFilterJob.Proceeded -= new FilterJob.ProceededHandler(this.HandleFilteringFilterJobProceeded);
				_FilteringFilterJob.Filtered -= new FilterJob.FilteredHandler(this.HandleFilteringFilterJobFiltered);
				_FilteringFilterJob.Finished -= new PersistenceJob.FinishedHandler(this.HandleFilteringFilterJobFinished);
				_FilteringFilterJob = null;
				this.CompleteFiltering(job.Error);
				LogTrace.Method.TerminateNormally(this, "HandleFilteringFilterJobFinished");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleFilteringFilterJobFinished", ex.Message);
			}
		}

		/// <summary>
		/// Delivers a filtering result at most once: a missing finished handler means nothing is
		/// pending. Both callbacks are cleared before the handler is invoked, so it may start a new
		/// filter.
		/// </summary>
		protected virtual void CompleteFiltering(Exception error)
		{
			FilteringFinishedHandler dispatch = _FilteringFinishedHandler;
			if (dispatch == null)
			{
				return;
			}

			_FilteringProceededHandler = null;
			_FilteringFinishedHandler = null;
			dispatch.Invoke(error);
		}

 		/// <summary>
 		/// Reads the given ranges of sequential records through a view job. The changeCurrent flag
 		/// goes to the job unchanged, and results arrive through the two handlers attached to the
 		/// job.
 		/// </summary>
 		public void ReadSequentialRecords( EHEnvelopeCurve.DataExchange.Interfaces.SeqRecordIndexRange[] ranges, bool changeCurrent,
                                                  GetSeqRecordJob.ContentRetrievedHandler contentRetrievedHandler,
                                                  PersistenceJob.FinishedHandler finishedHandler)
        {
            Log.Notice(this, "MethodEnter: ReadSequentialRecords");
            try
            {
                GetSeqRecordJob job = new GetSeqRecordJob(ranges, changeCurrent);
                job.ContentRetrieved += contentRetrievedHandler;
                job.Finished += finishedHandler;
                this.RunViewJob(job);
                LogTrace.Method.TerminateNormally(this, "ReadSequentialRecords");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadSequentialRecords", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Wraps the single special id in a one-element array for the job and runs it on the view.
		/// </summary>
		public void ReadSpecialRecord(string specialId,
			GetSpecialRecordJob.ContentRetrievedHandler contentRetrievedHandler,
			PersistenceJob.FinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: ReadSpecialRecord");
			try
			{
				GetSpecialRecordJob job = new GetSpecialRecordJob(new string[] { specialId });
				job.ContentRetrieved += contentRetrievedHandler;
				job.Finished += finishedHandler;
				this.RunViewJob(job);
				LogTrace.Method.TerminateNormally(this, "ReadSpecialRecord");
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ReadSpecialRecord", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Appends a sequential record through a view job; any other record type fails the DbC
		/// check. Only the values of specialCurves are passed on, copied into a new list, so its
		/// keys do not matter. specialCurvesToReplicate is passed as is.
		/// </summary>
		public void AppendRecord(BoRecord record, Hashtable specialCurves, ArrayList specialCurvesToReplicate,
			PersistenceJob.FinishedHandler finishedHandler)
		{
            Log.Notice(this, "MethodEnter: AppendNewRecord");
			try
			{
				DbC.RequireParameterNotNull(this, record);
                DbC.Require(this, record.Type == PrireLin.DataTypes.EC.Enumerations.BoRecordType.SEQUENTIAL,
                    "Invalid record type " + record.Type + ".");

				AppendSeqRecordJob job = new AppendSeqRecordJob(record, new ArrayList(specialCurves.Values), specialCurvesToReplicate);
				job.Finished += finishedHandler;
				this.RunViewJob(job);
				LogTrace.Method.TerminateNormally(this, "AppendNewRecord");
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "AppendNewRecord", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// A seqNumber of 0 updates only the special record. Any other value also updates the
		/// sequential record with that number, for example seqNumber 5 updates both. The job runs
		/// on the view.
		/// </summary>
		public void UpdateSpecialRecord(BoRecord specialRecord, UInt32 seqNumber, PersistenceJob.FinishedHandler finishedHandler)
		{
			try
			{
				DbC.RequireParameterNotNull(this, specialRecord);
				UpdateSpecialRecordJob job;
				if (seqNumber == 0)
				{
					Log.Debug(this, string.Format("Updating special record (id={0})", specialRecord.SpecialId));
					job = new UpdateSpecialRecordJob(specialRecord);
				}
				else
				{
					Log.Debug(this, string.Format("Updating special record and seq record (id={0},num={1})",
						specialRecord.SpecialId, seqNumber));
					job = new UpdateSpecialRecordJob(specialRecord, seqNumber);
				}
				job.Finished += finishedHandler;
				this.RunViewJob(job);
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				throw ex;
			}
		}
		/// <summary>
		/// Runs an update job for the record's sequential data on the view, passing false as the
		/// job's second argument.
		/// </summary>
		public void UpdateSequentialRecordInfo(BoRecord record, PersistenceJob.FinishedHandler finishedHandler)
		{
			try
			{
				UpdateSeqRecordJob job = new UpdateSeqRecordJob(record, false);
				job.Finished += finishedHandler;
				this.RunViewJob(job);
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				throw ex;
			}
		}

		/// <summary>
		/// Export jobs run on the whole data set rather than on the view, so a current filter does
		/// not restrict them. The job is returned so the caller keeps a reference to it. The log
		/// texts reuse the name ExportByExpression.
		/// </summary>
		public ExportJob ExportAll(string exportFilePath, bool includeParams, bool includeRecords,
			ExportJob.ProceededHandler proceededHandler, PersistenceJob.FinishedHandler finishedHandler)
		{
			Log.Notice(this, string.Format("MethodEnter: ExportByExpression, " +
				"exportFilePath:{0}, includeParams:{1}, includeRecords:{2}",
				exportFilePath, includeParams, includeRecords));
			try
			{
				ExportJob job = new ExportJob(exportFilePath, includeParams, includeRecords);
				job.Proceeded += proceededHandler;
				job.Finished += finishedHandler;
				this.RunDataSetJob(job);
				LogTrace.Method.TerminateNormally(this, "ExportByExpression");
				return job;
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExportByExpression", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Same as ExportAll, but the job exports only the records matching condition.
		/// </summary>
		public ExportJob ExportByExpression(BoExpression condition, string exportFilePath, bool includeParams, bool includeRecords,
			ExportJob.ProceededHandler proceededHandler, PersistenceJob.FinishedHandler finishedHandler)
		{
			Log.Notice(this, string.Format("MethodEnter: ExportByExpression, " +
				"exportFilePath:{0}, includeParams:{1}, includeRecords:{2}",
				exportFilePath, includeParams, includeRecords));
			try
			{
				ExportJob job = new ExportJob(condition, exportFilePath, includeParams, includeRecords);
				job.Proceeded += proceededHandler;
				job.Finished += finishedHandler;
				this.RunDataSetJob(job);
				LogTrace.Method.TerminateNormally(this, "ExportByExpression");
				return job;
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExportByExpression", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Same as ExportAll, but the job exports the records at the given sequential indexes.
		/// </summary>
		public ExportJob ExportRecords(UInt32[] seqIndexes, string exportFilePath, bool includeParams, bool includeRecords,
			ExportJob.ProceededHandler proceededHandler, PersistenceJob.FinishedHandler finishedHandler)
		{
			Log.Notice(this, string.Format("MethodEnter: ExportRecords, " +
				"exportFilePath:{0}, includeParams:{1}, includeRecords:{2}",
				exportFilePath, includeParams, includeRecords));
			try
			{
				ExportJob job = new ExportJob(seqIndexes, exportFilePath, includeParams, includeRecords);
				job.Proceeded += proceededHandler;
				job.Finished += finishedHandler;
				this.RunDataSetJob(job);
				LogTrace.Method.TerminateNormally(this, "ExportRecords");
				return job;
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExportRecords", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Extract jobs also run on the whole data set. This one is given condition and is returned
		/// to the caller.
		/// </summary>
		public ExtractJob ExtractByExpression(PrireLin.DataTypes.EC.Implementations.BoExpression condition,
			ExtractJob.ProceededHandler proceededHandler, PersistenceJob.FinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: ExtractByExpression");
			try
			{
				ExtractJob job = new ExtractJob(condition);
				job.Proceeded += proceededHandler;
				job.Finished += finishedHandler;
				this.RunDataSetJob(job);
				LogTrace.Method.TerminateNormally(this, "ExtractByExpression");
				return job;
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExtractByExpression", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Builds the extract job from explicit sequential indexes instead of a condition.
		/// </summary>
		public ExtractJob ExtractRecords(UInt32[] seqIndexes,
			ExtractJob.ProceededHandler proceededHandler, PersistenceJob.FinishedHandler finishedHandler)
		{
			Log.Notice(this, "MethodEnter: ExtractRecords");
			try
			{
				ExtractJob job = new ExtractJob(seqIndexes);
				job.Proceeded += proceededHandler;
				job.Finished += finishedHandler;
				this.RunDataSetJob(job);
				LogTrace.Method.TerminateNormally(this, "ExtractRecords");
				return job;
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExtractRecords", ex.Message);
				throw;
			}
		}
        
        /// <summary>
        /// Wraps the current data set alone in a context, so the job works on all stored records.
        /// </summary>
        public void RunDataSetJob(PersistenceJob job)
		{
            Log.Notice(this, "MethodEnter: RunDataSetJob");
			try
			{
				this.RunJob(job, new PersistenceContext(_DataSet));
				LogTrace.Method.TerminateNormally(this, "RunDataSetJob");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "RunDataSetJob", ex.Message);
				throw;
			}
        }

        /// <summary>
        /// Wraps the current view and record cache in a context, so the job sees the filtered view.
        /// </summary>
        public void RunViewJob(PersistenceJob job)
		{
            Log.Notice(this, "MethodEnter: RunViewJob");
			try
			{
				this.RunJob(job, new PersistenceContext(_View, _RecordCache));
				LogTrace.Method.TerminateNormally(this, "RunViewJob");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "RunViewJob", ex.Message);
				throw;
			}
        }

        /// <summary>
        /// Rejects a context whose data set is not the current one, so a job cannot run against a
        /// data set that has since been replaced. Otherwise the job runs with the context.
        /// </summary>
        public void RunJob(PersistenceJob job, PersistenceContext context)
        {
            Log.Notice(this, "MethodEnter: RunJob");
			try
			{
				if (context.DataSet != _DataSet)
				{
                    throw new CoDIAException("Invalid persistence context data set.");
				}

				job.Run(context);
				LogTrace.Method.TerminateNormally(this, "RunJob");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "RunJob", ex.Message);
				throw;
			}
        }
        #endregion
        #region Helper

        /// <summary>
        /// Lifecycle of the file held by this object; see _OpenState for the transitions.
        /// </summary>
        public enum OpenState
        {
            Closed,
            Opening,
            Opened
        }

        #endregion
    }
}
