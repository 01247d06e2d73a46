/*
 * Base for print managers that build and run print jobs. Initialize stores the resource manager,
 * CreateJob leaves construction to the deriving OnCreateJob, and RunJob calls the job's Run,
 * returning when Run returns. It also holds a display configuration and a communication-enabled
 * flag for deriving managers.
 */
namespace LORVINOR.CoDIA.OCPBase.Printing {

	using System;
	using global::CoDIA.Infrastructure.DesignByContract;
	using global::CoDIA.Infrastructure.Logging;
	using global::CoDIA.Infrastructure.Localization;
	using LORVINOR.CoDIA.OCPBase.Interface.Printing;

    /// <summary>
    /// PrintManagerBase
    /// </summary>
    public abstract class PrintManagerBase : IPrintManagerBase, IDisposable
    {
        #region declarations

		/// <summary>
		/// False until SetCommEnabled is called; the code here only stores it.
		/// </summary>
		protected bool _CommEnabled;
        protected IResourceManager _ResourceManager;
        protected IDisplayConfigurationBase _DisplayConfig;
		#endregion

        #region constructors and destructors

        protected PrintManagerBase()
            {
			Log.Notice(this, "MethodEnter: PrintManagerBase");
            }

        ~PrintManagerBase()
            {
			Log.Notice(this, "MethodEnter: ~PrintManagerBase");
            Dispose(false);
            }
        #endregion

        #region special methods

        public void Dispose()
            {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            }


        /// <summary>
        /// Drops the two references without disposing the objects they point to.
        /// </summary>
        protected virtual void Dispose(bool disposing)
            {
            LogTrace.Method.Disposing(this);
			if (disposing)
            {
                _ResourceManager = null;
                _DisplayConfig = null;
            }
            }
        #endregion

		#region public properties
        public IDisplayConfigurationBase DisplayConfig
        {
            get {
                return _DisplayConfig;
            }
            set {
                _DisplayConfig = value;
            }
        }

        /// <summary>
        /// Null until Initialize has been called.
        /// </summary>
        public IResourceManager ResourceManager
        {
            get
            {
                return _ResourceManager;
            }
        }

		#endregion

        #region public interface
        public void Initialize(IResourceManager resourceManager)
        {
			Log.Notice(this, "MethodEnter: Initialize");
			DbC.RequireParameterNotNull(this, resourceManager);

            _ResourceManager = resourceManager;
        }
        #endregion

        /// <summary>
        /// Creates a new print job.
        /// </summary>
        /// <param name="colored">set true for color; false for monochrome</param>
        /// <param name="landscape">set true for landscape; false for portrait</param>
        /// <param name="parameter">print options</param>
        /// <returns>created print job</returns>
        public IPrintJobBase CreateJob(bool colored, bool landscape, params object[] parameter)
        {
			Log.Notice(this, "MethodEnter: CreateJob");
			// The params array is empty, not null, when no options are given; only an explicit
			// null array fails this check.
			DbC.RequireParameterNotNull(this, parameter);

            IPrintJobBase retValue = OnCreateJob(colored, landscape, parameter);
            return (retValue);
        }

        /// <summary>
        /// Executes the specified print job.
        /// </summary>
        /// <param name="job">print job to execute</param>
        public void RunJob(IPrintJobBase job)
        {
			Log.Notice(this, "MethodEnter: RunJob");
			DbC.RequireParameterNotNull(this, job);

            job.Run();
        }

        /// <summary>
        /// Deriving managers build the concrete job here from the colour and orientation flags and
        /// the options array.
        /// </summary>
        protected abstract IPrintJobBase OnCreateJob(bool colored, bool landscape, params object[] parameter);

		public void SetCommEnabled(bool commEnabled)
		{
			Log.Notice(this, "MethodEnter: SetCommEnabled " + commEnabled);

			_CommEnabled = commEnabled;

		}	
    }
}
