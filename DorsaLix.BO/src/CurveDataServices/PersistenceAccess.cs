/*
 * Connects to a persistence server running in another process through .NET Remoting, and starts
 * the server executable when no process holds its named mutex. Initialize must come first: it
 * stores the description model, incident reporter and resource manager, creates the synchronizer
 * and scheduler, and then attaches with up to twenty attempts. Attaching gets a proxy, opens a
 * session and, when lifetime management is on, registers a sponsor on the session's lease.
 * CreateDataSet hands the open session and the shared objects to a new DataSetAccess. Dispose,
 * called directly or from the finalizer, closes the session and drops the proxy, but only a direct
 * call also disposes the scheduler and synchronizer.
 */
using System;
using EHEnvelopeCurve.DataExchange;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.Common;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using CoDIA.Infrastructure.Localization;

namespace DorsaLix.BO.CurveDataServices
{
    /// <summary>
    /// This class manages the access to the persistance server.
    /// </summary>
    public class PersistenceAccess
    {
        protected readonly bool SyncWithCodiaThread = true;

        /// <summary>
        /// Set at the end of Dispose(bool), so later calls skip all cleanup;
        /// ClosePersistenceServerSession reads it before it touches the session lease.
        /// </summary>
        private bool disposed = false;

        protected IPersistenceServer _PersistenceServer;
        /// <summary>
        /// Null whenever no session is open: OpenPersistenceServerSession sets it,
        /// ClosePersistenceServerSession clears it and treats null as nothing to close.
        /// </summary>
        protected ISession3 _Session;
        /// <summary>
        /// Assigned only when PersistenceDefs.UseLifetimeManagement is on, and cleared together
        /// with the session.
        /// </summary>
        protected SimpleSponsor _SessionSponsor;
        protected DescriptionServices.DescriptionModel _DescriptionModel;
        protected IIncidentReporting _IncidentReporting;
        protected CodiaSynchronizer _CodiaSynchronizer;
        protected ServerTaskScheduler _Scheduler;
        protected IResourceManager _ResourceManager;

        #region Constructor and Destructor

        public PersistenceAccess()
        {
        }

        /// <summary>
        /// Runs only when Dispose() was never called, because Dispose() suppresses finalization;
        /// any exception is traced and swallowed so it cannot escape on the finalizer thread.
        /// </summary>
        ~PersistenceAccess()
        {
            try
            {
                Dispose(false);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The collaborators are stored and the synchronizer and scheduler are created before
        /// attaching, because CreateDataSet passes them on later. If attaching fails, the exception
        /// is traced and rethrown, and the fields set here stay assigned.
        /// </summary>
        public virtual void Initialize(DescriptionServices.DescriptionModel descModel, IIncidentReporting incidentReporting, PrireLin.BaseLib.CALTEZO.Ports.ITimerProvider timerProvider, IResourceManager resourceManager)
        {
            Log.Notice(this, "MethodEnter: Initialize");

            try
            {
                _DescriptionModel = descModel;
                _IncidentReporting = incidentReporting;
                _CodiaSynchronizer = new CodiaSynchronizer(timerProvider);
                _ResourceManager = resourceManager;
                _Scheduler = new ServerTaskScheduler();

                // Can block for twenty seconds or more when the server cannot be reached, because
                // each failed attempt sleeps one second.
                AttachToPersistenceServer();

                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                LogTrace.Method.TerminateAbnormal(this, "Initialize", exception.Message, null);
                throw;
            }
        }

        /// <summary>
        /// This disposes all resources managed by this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This disposes all resources managed by this object.
        /// </summary>
        /// <param name="disposing">
        /// True to indicate that explicit resource deallocation is requested.
        /// False to indicate that deallocation is triggered by the GC.
        /// </param>
        public void Dispose(bool disposing)
        {
            // Repeat calls do nothing. If DetachFromPersistenceServer throws, though, disposed
            // stays false and the exception reaches the caller.
            if (!disposed)
            {
                LogTrace.Method.Disposing(this);

                // Detaching runs on both the explicit path and the finalizer path, so the remote
                // session is closed even when Dispose() was never called.
                DetachFromPersistenceServer();

                // Managed collaborators are released only on explicit disposal, since during
                // finalization they may already have been finalized themselves.
                if (disposing)
                {
                    _DescriptionModel = null;
                    if (_Scheduler != null)
                    {
                        _Scheduler.Dispose();
                        _Scheduler = null;
                    }
                    if (_CodiaSynchronizer != null)
                    {
                        _CodiaSynchronizer.Dispose();
                        _CodiaSynchronizer = null;
                    }
                    _ResourceManager = null;
                }
            }

            disposed = true;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// This connects to the persistence server.
        /// </summary>
        protected virtual void AttachToPersistenceServer()
        {
            Log.Notice(this, "MethodEnter: AttachToPersistenceServer");

            try
            {
                string ipcChannel;
                Exception exception = null;
                ipcChannel = string.Format("pcswipc://localhost:" + PrireLin.AssemblyInfo.PersistenceServer.Version.IpcPort() + "/{0}", "Persistence");
                Log.Notice(this, "IPC Channel: " + ipcChannel);
                // Each pass starts the server if needed, gets a proxy and opens a session, and the
                // first success breaks out of the loop. A failure clears the proxy, keeps its
                // exception and sleeps one second, so a null proxy after the loop means all twenty
                // passes failed.
                for (int i = 1; i <= 20; i++)
                {
                    try
                    {
                        exception = null;
                        // Errors from StartPersistenceServer, such as a missing executable, are
                        // caught here too, so they are retried, and each failing pass can raise
                        // another incident.
                        StartPersistenceServer();
                        // Activator.GetObject only builds a transparent proxy; the server is first
                        // reached when OpenPersistenceServerSession calls it.
                        _PersistenceServer = (IPersistenceServer)Activator.GetObject(typeof(IPersistenceServer), ipcChannel);
                        OpenPersistenceServerSession();
                        break;
                    }
                    catch (Exception e)
                    {
                        Trace.CatchedException(this, e);
                        _PersistenceServer = null;
                        exception = e;
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                // exception holds the last attempt's failure; it is attached to the incident and
                // wrapped in the thrown CoDIAException.
                if (_PersistenceServer == null)
                {
                    Trace.Error(this, "The persistence server is inaccessible", exception);
                    Trace.Error(this, "IPC channel: " + ipcChannel, exception);
                    BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.PersistenceServerNotAvailable);
                    incident.Error = exception;
                    _IncidentReporting.RaiseIncident(incident);
                    string message = "The persistence server is inaccessible, please reopen the envelopecurve module. " + ipcChannel;
                    throw new CoDIA.Infrastructure.Exceptions.CoDIAException(message, exception);
                }

                Log.Debug(this, "Attached to persistence server");
                LogTrace.Method.TerminateNormally(this, "AttachToPersistenceServer");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                LogTrace.Method.TerminateAbnormal(this, "AttachToPersistenceServer", exception.Message, null);
                throw;
            }
        }

        /// <summary>
        /// This starts the persistence server if it is not running already.
        /// </summary>
        protected void StartPersistenceServer()
        {
            Log.Notice(this, "MethodEnter: StartPersistenceServer");

            try
            {
                #region Check if persistence server is already present
                System.Threading.Mutex mutex;
                bool firstInSession;

                // Creating the named mutex without taking ownership reports, through
                // firstInSession, whether the name already existed. The handle is closed at once
                // because only that answer is needed, and an existing name is taken to mean the
                // server is already running.
                mutex = new System.Threading.Mutex(false, PersistenceDefs.ServerAppGlobalName, out firstInSession);
                mutex.Close();
                if (!firstInSession)
                {
                    Log.Debug(this, "Persistence server running already");
                    LogTrace.Method.TerminateNormally(this, "StartPersistenceServer");
                    return;
                }
                #endregion

                #region Start persistence server
                // The path is the common program files folder, then
                // PersistenceDefs.EHCommonProgramPath, then the executable name; no separator is
                // added between these parts here.
                string pathEHPS = string.Format(
                    "{0}{1}EHEnvelopeCurve.PS.exe",
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles),
                    PersistenceDefs.EHCommonProgramPath);
                // A missing executable raises an incident that carries the path as FilePath, then
                // throws. The outer catch traces that exception and rethrows it.
                if (!System.IO.File.Exists(pathEHPS))
                {
                    Log.Error(this, "Persistence server executable not present (path=" + string.Format("{0}", pathEHPS) + ")");
                    BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.PersistenceServerExecutableNotPresent);
                    incident.AddArgument("FilePath", pathEHPS);
                    _IncidentReporting.RaiseIncident(incident);
                    throw new CoDIA.Infrastructure.Exceptions.CoDIAException("Persistence server executable '" + string.Format("{0}", pathEHPS) + "' not present.");
                }

                System.Diagnostics.ProcessStartInfo processStartInfo =
                    new System.Diagnostics.ProcessStartInfo(pathEHPS);
                processStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;

                try
                {
                    // Process.Start does not wait for the server to accept connections; the retry
                    // loop in AttachToPersistenceServer covers the startup time.
                    System.Diagnostics.Process.Start(processStartInfo);
                }
                catch (Exception exception)
                {
                    Trace.CatchedException(this, exception);
                    Log.Error(this, "Failed to start persistence server executable (path=" + string.Format("{0}", pathEHPS) + ")", exception);
                    BoIncident incident = new BoIncident(BoIncidentSeverity.Error, BoIncidentKind.PersistenceServerExecutableStartFailed);
                    _IncidentReporting.RaiseIncident(incident);
                    throw new CoDIA.Infrastructure.Exceptions.CoDIAException("Failed to start persistence server executable '" + string.Format("{0}", pathEHPS) + "'.");
                }

                Log.Debug(this, "Persistence server started (path=" + string.Format("{0}", pathEHPS) + ")");
                #endregion

                LogTrace.Method.TerminateNormally(this, "StartPersistenceServer");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                LogTrace.Method.TerminateAbnormal(this, "StartPersistenceServer", exception.Message, null);
                throw;
            }
        }
        
        /// <summary>
        /// This disconnects from the persistence server.
        /// </summary>
        protected virtual void DetachFromPersistenceServer()
        {
            Log.Notice(this, "MethodEnter: DetachFromPersistenceServer");

            try
            {
                // If closing throws, _PersistenceServer is not cleared and the exception
                // propagates, which also stops Dispose before disposed is set.
                ClosePersistenceServerSession();
                _PersistenceServer = null;
                Log.Warn("ECRemoting", "_PersistenceServer is null now.");
                LogTrace.Method.TerminateNormally(this, "DetachFromPersistenceServer");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                LogTrace.Method.TerminateAbnormal(this, "DetachFromPersistenceServer", exception.Message, null);
                throw;
            }
        }

        /// <summary>
        /// This opens a session with the persistence server.
        /// </summary>
        protected virtual void OpenPersistenceServerSession()
        {
            Log.Notice(this, "MethodEnter: OpenPersistenceServerSession");

            try
            {
                Log.Warn("ECRemoting", "_PersistenceServer.OpenSession ");
                // The result is cast to ISession3. A session of another type throws
                // InvalidCastException, and the general catch below closes and rethrows it.
                _Session = (ISession3)_PersistenceServer.OpenSession();
                Log.Warn("ECRemoting", "_Session object: " + (_Session == null ? "null" : _Session.GetType().ToString()));
                // With lifetime management on, a sponsor using PersistenceDefs.DefaultRenewalTime
                // is registered on the session's remoting lease, so the lease can be renewed
                // through the sponsor instead of simply running out.
                if (PersistenceDefs.UseLifetimeManagement)
                {
                    _SessionSponsor = new SimpleSponsor(
                        "Session",
                        PersistenceDefs.DefaultRenewalTime);
                    System.Runtime.Remoting.Lifetime.ILease lease =
                        (System.Runtime.Remoting.Lifetime.ILease)
                        System.Runtime.Remoting.RemotingServices.GetLifetimeService((MarshalByRefObject)(object)_Session);
                    lease.Register(_SessionSponsor);
                }

                Log.Debug(this, "Session established");
                LogTrace.Method.TerminateNormally(this, "OpenPersistenceServerSession");
            }
            catch (PersistenceException exception)
            {
                Trace.CatchedException(this, exception);
                Log.Error(this, "Failed to open session", exception);
                ClosePersistenceServerSession();
                LogTrace.Method.TerminateAbnormal(this, "OpenPersistenceServerSession", exception.Message, null);
                throw new PersistenceServerException(BoPersistenceOperation.OpenSession, exception.Message);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                ClosePersistenceServerSession();
                LogTrace.Method.TerminateAbnormal(this, "OpenPersistenceServerSession", exception.Message, null);
                throw;
            }
        }

        /// <summary>
        /// This closes the session with the persistence server.
        /// </summary>
        protected virtual void ClosePersistenceServerSession()
        {
            Log.Notice(this, "MethodEnter: ClosePersistenceServerSession");

            try
            {
                // A null session makes this a no-op, so calling it again after a close, or after a
                // failed open, is harmless.
                if (_Session == null)
                {
                    Log.Debug(this, "No open session");
                    LogTrace.Method.TerminateNormally(this, "ClosePersistenceServerSession");
                    return;
                }

                // Interop channel and remoting failures while closing are only logged, so the
                // local session state below is still cleared when the server is gone.
                try
                {
                    Log.Warn("ECRemoting", "_Session.CloseSession()");
                    _Session.CloseSession();
                    Log.Warn("ECRemoting", "_Session closed");
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exception)
                {
                    Trace.CatchedException(this, exception);
                    Log.Error(this, "Failed to remote closing the session.", exception);
                }
                catch (System.Runtime.Remoting.RemotingException exception)
                {
                    Trace.CatchedException(this, exception);
                    Log.Error(this, "Failed to remote closing the session.", exception);
                }
                // Unregistering is attempted only when a sponsor was registered at open time.
                if (PersistenceDefs.UseLifetimeManagement && _SessionSponsor != null)
                {
                    try
                    {
                        // Once disposed is set, the lease is not looked up; the sponsor reference
                        // is dropped without being unregistered.
                        if (!disposed)
                        {
                            System.Runtime.Remoting.Lifetime.ILease lease =
                            (System.Runtime.Remoting.Lifetime.ILease)
                            System.Runtime.Remoting.RemotingServices.GetLifetimeService((MarshalByRefObject)(object)_Session);
                            lease.Unregister(_SessionSponsor);
                        }
                        else
                        {
                            Trace.Error(this, "Failed to remote unregistering the sponsor, this is already disposed.");
                        }
                    }
                    catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exception)
                    {
                        Trace.CatchedException(this, exception);
                        Log.Error(this, "Failed to remote unregistering the sponsor", exception);
                    }
                    catch (System.Runtime.Remoting.RemotingException exception)
                    {
                        Trace.CatchedException(this, exception);
                        Log.Error(this, "Failed to remote unregistering the sponsor", exception);
                    }
                    // Cleared whether or not unregistering succeeded.
                    _SessionSponsor = null;
                }
                _Session = null;
                Log.Warn("ECRemoting", "_Session object is null now.");

                Log.Debug(this, "Session closed");
                LogTrace.Method.TerminateNormally(this, "ClosePersistenceServerSession");
            }
            catch (PersistenceException exception)
            {
                Trace.CatchedException(this, exception);
                Log.Error(this, "Failed to close session", exception);
                LogTrace.Method.TerminateAbnormal(this, "ClosePersistenceServerSession", exception.Message, null);
                throw new PersistenceServerException(BoPersistenceOperation.CloseSession, exception.Message);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                LogTrace.Method.TerminateAbnormal(this, "ClosePersistenceServerSession", exception.Message, null);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Passes the current session and the shared objects to a new DataSetAccess. Before
        /// Initialize, or after Dispose, these arguments are null.
        /// </summary>
        public DataSetAccess CreateDataSet()
        {
            Log.Notice(this, "MethodEnter: CreateDataSet");
            DataSetAccess dataSet = null;
            try
            {
                dataSet = new DataSetAccess(_Session, _DescriptionModel, _Scheduler, _CodiaSynchronizer, _ResourceManager);
                LogTrace.Method.TerminateNormally(this, "CreateDataSet");
                return dataSet;
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                // dataSet is non-null here only when the failure happened after construction, for
                // example in the trace call, and it is then disposed before the rethrow.
                if (dataSet != null)
                {
                    try
                    {
                        dataSet.Dispose();
                    }
                    catch (Exception innerException)
                    {
                        Trace.CatchedException(this, innerException);
                        Log.Warn(this, "Failed to cleanup after failure", innerException);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "CreateDataSet", exception.Message, null);
                throw;
            }
        }
    }
}
