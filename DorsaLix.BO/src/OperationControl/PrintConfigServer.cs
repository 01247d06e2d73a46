/*
 * Answers client requests to read and replace the display configuration held by a PrintManager,
 * and sends each reply through a client callback interface. Initialize must supply the
 * PrintManager, and SetClient the callback, before either request is served. Both handlers pass
 * the request id back so the client can match each answer to its call. Each handler reports
 * success through the callback. On any exception it sends the error back when a client is set,
 * logs it and rethrows it. Dispose(true) drops both references, so requests that arrive after
 * disposal fail.
 */
using System;
using CoDIA.Services.Implementation;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.BO.Printing;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using DorsaLix.BO.Printing.Helper;
using PrireLin.DataTypes.EC;

namespace DorsaLix.BO.OperationControl
{
    public class PrintConfigServer : ServiceBase, IBoPrintConfigServer
    {
        #region Fields

        /// <summary>
        /// Interface to the client object talking to the provider object.
        /// </summary>
        protected IBoPrintConfigClient _Client;

        /// <summary>
        /// PrintManager instance
        /// </summary>
        protected PrintManager _PrintManager;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintConfigServer"/> class.
        /// </summary>
        public PrintConfigServer()
        {
            Log.Notice(this, "MethodEnter: PrintConfigServer");
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="PrintConfigServer"/> is reclaimed by garbage collection.
        /// </summary>
        ~PrintConfigServer()
        {
            Log.Notice(this, "MethodEnter: ~PrintConfigServer");
            // Called with false from the finalizer, so only the disposing log entry is written and
            // the fields are left as they are.
            Dispose(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Virtual so derived servers can extend setup. It must run before any request, because
        /// both handlers dereference _PrintManager without checking it for null.
        /// </summary>
        public virtual void Initialize(PrintManager printManager)
        {
            Log.Notice(this, "MethodEnter: Initialize");
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, printManager);

            _PrintManager = printManager;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Perform disposing here
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            CoDIA.Infrastructure.Logging.LogTrace.Method.Disposing(this);

            // The references are cleared only on explicit disposal. After that, requests fail and
            // no error reply is sent, since _Client is null.
            if (disposing)
            {
                _PrintManager = null;
                _Client = null;
            }         
        }

        /// <summary>
        /// This method is implemented to support the IDisposable Pattern.
        /// Use this method to release resources here.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Implementation of OperationControl.Services.IPrintConfig

        public void SetClient(IBoPrintConfigClient client)
        {
            Log.Notice(this, "MethodEnter: SetClient");
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, client);

            // A later call replaces the callback, so replies to every following request go to the
            // new client.
            _Client = client;
        }

        public void GetDisplayConfigRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: GetDisplayConfigRequest requestId:" + requestId);

            try
            {
                // The check runs inside the try, so any exception it raises is logged and rethrown
                // by the handlers below. Those handlers skip the reply when _Client is null.
                CoDIA.Infrastructure.DesignByContract.DbC.RequireMemberNotNull(this, _Client);

                BoDisplayConfigWrapper wrapper = _PrintManager.DisplayConfig as BoDisplayConfigWrapper;
                // Only a BoDisplayConfigWrapper is unwrapped. A null config, or a config of any
                // other type, is reported to the client as success with a null value.
                BoDisplayConfigValue configValue = wrapper == null ? null : new BoDisplayConfigValue(wrapper.WrappedItem);

                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                // CoDIAException.Success goes in the slot where the failure handlers pass the
                // exception.
                _Client.GetDisplayConfigResponse(requestId, CoDIAException.Success, configValue);
                LogTrace.Method.TerminateNormally(this, "GetDisplayConfigRequest");
            }
            catch (CoDIAException ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                PrireLin.Trace.Error(this, "Failed to retrieve display config", ex);

                if (_Client != null)
                {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.GetDisplayConfigResponse(requestId, ex, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetDisplayConfigRequest", ex.Message, null);
                // The bare throw keeps the original stack trace. The client has already been
                // answered, so a failure shows up twice: once through the callback and once as an
                // exception to the caller.
                throw;
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                PrireLin.Trace.Error(this, "Failed to retrieve display config", ex);

                if (_Client != null)
                {
                    // Exceptions of other types are wrapped, with the original as the inner
                    // exception, so the callback still receives a CoDIAException.
                    CoDIAException exception = new CoDIAException("Failed to retrieve display configuration.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exception);
                    _Client.GetDisplayConfigResponse(requestId, exception, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetDisplayConfigRequest", ex.Message, null);
                throw;
            }
        }

        public void SetDisplayConfigRequest(int requestId, BoDisplayConfigValue configValue)
        {
            Log.Notice(this, "MethodEnter: SetDisplayConfigRequest requestId:" + requestId);

            try
            {
                CoDIA.Infrastructure.DesignByContract.DbC.RequireMemberNotNull(this, _Client);

                // first dispose of the old display config wrapper, if we have
                // a wrapper and it is a disposable
                if (_PrintManager.DisplayConfig != null)
                {
                    // A config of any other type is replaced without being disposed.
                    BoDisplayConfigWrapper wrapper = _PrintManager.DisplayConfig as BoDisplayConfigWrapper;
                    if (wrapper != null)
                    {
                        // The old wrapper is disposed before the new one is built from
                        // configValue.
                        wrapper.Dispose();
                    }
                }

                // A null configValue clears the display config: the old wrapper is disposed and
                // DisplayConfig becomes null.
                BoDisplayConfigWrapper newConfig =
                    configValue == null ? null : new BoDisplayConfigWrapper(configValue.Value);
                _PrintManager.DisplayConfig = newConfig;

                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                // The success reply is sent only after the new config is stored, so a
                // GetDisplayConfigRequest that follows returns it.
                _Client.SetDisplayConfigResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "SetDisplayConfigRequest");
            }
            catch (CoDIAException ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                PrireLin.Trace.Error(this, "Failed to set display config", ex);

                if (_Client != null)
                {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.SetDisplayConfigResponse(requestId, ex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SetDisplayConfigRequest", ex.Message, null);
                throw;
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                PrireLin.Trace.Error(this, "Failed to set display config", ex);

                if (_Client != null)
                {
                    // As in the read handler, a non-CoDIA exception is wrapped before it is passed
                    // to the callback, keeping the original as the inner exception.
                    CoDIAException exception = new CoDIAException("Failed to set display configuration.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exception);
                    _Client.SetDisplayConfigResponse(requestId, exception);
                }

                LogTrace.Method.TerminateAbnormal(this, "SetConfigRequest", ex.Message, null);
                throw;
            }
        }

        #endregion
    }
}
