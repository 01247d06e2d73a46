using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Processors;

namespace LORVINOR.CoDIA.Base.BO.Common.Data.Processors
{
    /// <summary>
    /// This class defines base functionality for all classes realizing persistence
    /// of primary data.
    /// </summary>
    public class FramePersistenceBase : IFramePersistenceBase, IModuleDataset, System.IDisposable
    {
        #region member data

        /// <summary>
        /// Content of dataset.
        /// </summary>
        byte[] dataset;

        /// <summary>
        /// Identifier of dataset.
        /// </summary>
        protected int idDataset;

        /// <summary>
        /// Encoding version of dataset content.
        /// </summary>
        protected int encodingVersion;

        /// <summary>
        /// Encoding format of dataset content.
        /// </summary>
        protected int encodingFormat;

        /// <summary>
        /// Name of module, that requests storage.
        /// </summary>
        string nameOfModule;

        /// <summary>
        /// The id of the application, that requests storage
        /// </summary>
        string idApplication;

        /// <summary>
        /// The instance id of the application, that requests storage.
        /// </summary>
        int idApplicationInstance;

        /// <summary>
        /// clean state of dataset.  if true, dataset is not changed since last
        /// store.
        /// </summary>
        bool clean;

        /// <summary>
        /// indicates if default data shall be created.
        /// </summary>
        bool defaultData;

        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the dataset.
        /// </summary>
        /// <value>dataset.</value>
        public byte[] Dataset
        {
            get
            {
                return this.dataset;
            }
            set
            {
                this.dataset = value;
            }
        }

        /// <summary>
        /// Gets or sets the encodingVersion.
        /// </summary>
        /// <value>encodingVersion.</value>
        public int EncodingVersion
        {
            get
            {
                return this.encodingVersion;
            }
            set
            {
                this.encodingVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the encodingFormat.
        /// </summary>
        /// <value>encodingFormat.</value>
        public int EncodingFormat
        {
            get
            {
                return this.encodingFormat;
            }
            set
            {
                this.encodingFormat = value;
            }
        }

        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        /// <value>The name of the module.</value>
        public string ModuleName
        {
            get
            {
                return this.nameOfModule;
            }
        }

        /// <summary>
        /// Gets the id of the application.
        /// </summary>
        /// <value>The id of the application.</value>
        public string IdApplication
        {
            get
            {
                return this.idApplication;
            }
        }

        /// <summary>
        /// Gets the instance id of the application.
        /// </summary>
        /// <value>The instance id of the application.</value>
        public int IdApplicationInstance
        {
            get
            {
                return this.idApplicationInstance;
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FramePersistenceBase"/> class.
        /// </summary>
        public FramePersistenceBase()
        {
            // The initial state is no dataset and not clean, with no default requested.
            // IsDataPersistent returns false until SetDataset or SetDefault runs.
            Log.Notice(this, "MethodEnter: FramePersistenceBase");
            
            this.dataset = null;
            // idDataset is not assigned anywhere else in this class. Derived classes set it
            // through the protected field. GetDataset reports it, and SetPersistentState compares
            // against it.
            this.idDataset = 0;
            this.encodingVersion = 0;
            this.encodingFormat = 0;
            this.nameOfModule = string.Empty;
            this.idApplication = string.Empty;
            this.idApplicationInstance = 0;
            this.clean = false;
            this.defaultData = false;
        }
        #endregion

        #region destructor and IDisposable implementation

        /// <summary>
        /// destructor (use only while debugging!)
        /// </summary>
        ~FramePersistenceBase()
        {
            Log.Notice(this, "MethodEnter: ~DataManager");

            // With disposing false nothing is released. The references are cleared only by an
            // explicit Dispose.
            this.Dispose(false);
        }

        /// <summary>
        /// implements IDisposable.Dispose()
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            
            this.Dispose(true);        
            // The finalizer has nothing left to do once Dispose(true) has run.
            System.GC.SuppressFinalize(this); // don't call destructor
        }

        /// <summary>
        /// disposes all unmanaged ressources. is called by destructor and IDisposable implementation.
        /// </summary>
        /// <param name="disposing">true == IDisposable.Dispose is called, otherwise destructor</param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, string.Format("MethodEnter: Dispose({0})", disposing));

            // Only references are dropped. The ids, the encoding values and the clean and default
            // flags keep their values after disposal.
            if (disposing)
            {
                this.dataset = null;
                this.nameOfModule = string.Empty;
                this.idApplication = string.Empty;
            }
        }

        #endregion

        #region IModuleDataset Members

        /// <summary>
        /// Data modification state changed event. Fired, when data state is either dirty or clean.
        /// </summary>
        public event global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.DatasetModificationStateChanged DatasetModificationStateChanged;

        /// <summary>
        /// Returns stored dataset. This method is called from modules (i.e. CoDiaController) controling
        /// the storage of all module not raising a DatasetModificationStateChanged event on changes of
        /// data.
        /// </summary>
        /// <param name="DataEncodingVersion">Encoding version of dataset.</param>
        /// <param name="DataEncodingFormat">Encoding format of dataset.</param>
        /// <param name="DatasetId">Id of dataset</param>
        /// <returns>Dataset to be stored</returns>
        public byte[] GetDataset(out int DatasetId, out int DataEncodingVersion, out int DataEncodingFormat)
        {
            Log.Notice(this, "MethodEnter: GetDataset");

            // The returned array is the stored reference itself. It is null if no dataset was set
            // or after Dispose.
            DatasetId = this.idDataset;
            DataEncodingVersion = this.encodingVersion;
            DataEncodingFormat = this.encodingFormat;
            return this.dataset;
        }

        /// <summary>
        /// This method is called by CoDIA Runtime during initialization phase of device application
        /// instance.
        /// </summary>
        /// <param name="moduleName">Name of module (CoDiaController).</param>
        public void Initialize(string moduleName)
        {
            Log.Notice(this, "MethodEnter: Initialize");

            // The name is taken as given. Null replaces the empty default.
            this.nameOfModule = moduleName;
        }

        /// <summary>
        /// Sets the application identification. This method is called by the CoDIA controller
        /// to set the application and application instance id, when loading the data of the
        /// device application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <param name="applicationInstanceId">The application instance id.</param>
        public void SetApplicationIdentification(string applicationId, int applicationInstanceId)
        {
            Log.Notice(this, "MethodEnter: SetDataset");

            // The values are only stored. Nothing in this class validates or uses them beyond the
            // getters.
            this.idApplication = applicationId;
            this.idApplicationInstance = applicationInstanceId;
        }

        /// <summary>
        /// This method is called during initialization of this Module, any stored data is returned
        /// by this mehtod.
        /// </summary>
        /// <param name="Data">Dataset to be initialized.</param>
        /// <param name="DataEncodingVersion">Encoding version of dataset.</param>
        /// <param name="DataEncodingFormat">Encoding format of dataset.</param>
        /// <param name="IsPersistent">True, dataset is stored and not changed since.</param>
        public void SetDataset(byte[] Data, int DataEncodingVersion, int DataEncodingFormat, bool IsPersistent)
        {
            Log.Notice(this, "MethodEnter: SetDataset");

            // Array assignment keeps the caller's reference. Later changes to that array by the
            // caller are visible through Dataset and GetDataset.
            this.dataset = Data;
            this.encodingVersion = DataEncodingVersion;
            this.encodingFormat = DataEncodingFormat;
            // The clean state comes only from the caller. Setting a dataset raises no modification
            // event.
            this.clean = IsPersistent;
        }

        /// <summary>
        /// Sets the clean state and marks that default data shall be used.
        /// </summary>
        /// <param name="IsPersistent">True, dataset is stored and not changed since. False, registered for dataset changed.</param>
        public void SetDefault(bool IsPersistent)
        {
            Log.Notice(this, "MethodEnter: SetDefault");

            // SetDefault does not clear a dataset set earlier. Both can coexist.
            this.clean = IsPersistent;
            // Nothing in this class resets this flag. Once SetDefault runs, UseDefaultData returns
            // true, even after Dispose.
            this.defaultData = true;
        }

        /// <summary>
        /// Checks the dataset identifier reported by the CoDIA controller after a store of the
        /// data of this module.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset.</param>
        public void SetPersistentState(int DatasetId)
        {
            Log.Notice(this, "MethodEnter: SetPersistentState");

            // A mismatch is only logged. The clean state is not changed and nothing is thrown.
            if (DatasetId != this.idDataset)
            {
                Log.Error(this, string.Format("Error during saving of persistent data. Expected ID is {0}, received ID is {1}", this.idDataset, DatasetId));
            }
            else
            {
                Log.Notice(this, "Dataset successfully stored.");
            }
        }

        /// <summary>
        /// Fires the data modified event.
        /// </summary>
        public void FireDataModified()
        {
            Log.Notice(this, "MethodEnter: FireDataModified");

            // With no subscribers the call does nothing. Neither Fire method changes the clean
            // flag, so IsDataPersistent is updated only through SetDataset or SetDefault.
            if (this.DatasetModificationStateChanged != null)
            {
                this.DatasetModificationStateChanged(DatasetModificationState.DataModified);
            }
        }

        /// <summary>
        /// Fires the data not modified event.
        /// </summary>
        public void FireDataNotModified()
        {
            Log.Notice(this, "MethodEnter: FireDataNotModified");

            if (this.DatasetModificationStateChanged != null)
            {
                this.DatasetModificationStateChanged(DatasetModificationState.DataNotModified);
            }
        }

        /// <summary>
        /// Determines if the persistent data has been changed since last store or restore.
        /// </summary>
        /// <returns>True, if persistent data has not been changed since last store or restore.
        /// False, if last state change is not known.</returns>
        public bool IsDataPersistent()
        {
            // False covers both "modified" and "state unknown", as after construction.
            return this.clean;
        }

        /// <summary>
        /// indicates that the device application doesn't support persistence and shall create
        /// default data.
        /// </summary>
        /// <returns>true = use the provided default data. false = use the stored restored
        /// persistent data</returns>
        public bool UseDefaultData()
        {
            return this.defaultData;
        }

        #endregion
    }
}
