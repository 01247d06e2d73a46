/*
 * Provides a dynamic port that hands out the binary-transaction server. GetService stores the
 * client and builds one CaBinaryTransactionServer over the main port, cast to ICaJobWorker, using
 * the protected jobFactory. Each lifecycle override calls FinalizeState, passing the request id or
 * handle when the callback has one and -1 otherwise. InitializingServices also caches the main
 * port's service environment, and Disposing releases the server and clears the cached references.
 */
using System;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Interface.Port;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.Services.Interfaces;
using PrireLin.CommAdapter.Base.Services;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.CommAdapter.Base.Ports
{

    public class CommAdapterPortBase : DynamicPort
    {
        private ICaBinaryTransactionClient caBinaryTransactionClient;
        private ICaBinaryTransactionServer caBinaryTransactionServer;
        protected CaJobFactory jobFactory;
        protected CaServiceEnvironment mainportSEnvironment;

        public ICaBinaryTransactionClient CaBinaryTransactionClient
        {
            get
            {
                return caBinaryTransactionClient;
            }
        }

        public ICaBinaryTransactionServer CaBinaryTransactionServer
        {
            get
            {
                return caBinaryTransactionServer;
            }
        }
        protected CaServiceEnvironment MainportSEnvironment
        {
            get { return mainportSEnvironment; }
        }

        public CommAdapterPortBase(bool supportLockDataset)
            : base(supportLockDataset)
        {
            Logger.MethodEnter(this, System.Reflection.MethodBase.GetCurrentMethod().Name);

        }

        /// <summary>
        /// Requires a non-null client and may succeed only once per port.
        /// </summary>
        public ICaBinaryTransactionServer GetService(ICaBinaryTransactionClient client)
        {
            Logger.MethodEnter(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
            DbC.RequireParameterNotNull(this, client);

            caBinaryTransactionClient = client;
            // A second call fails here, because a server was already built.
            DbC.Assert(this, caBinaryTransactionServer == null, "only one CaBinaryTransactionServer is supported.");
            // The main port must implement ICaJobWorker and jobFactory must already be set, since
            // the server's constructor requires a non-null owner, client and factory.
            caBinaryTransactionServer = new CaBinaryTransactionServer((ICaJobWorker)base.MainPort, client, jobFactory);
            return caBinaryTransactionServer;
        }

        public override void InfrastructureEstablished()
        {
            FinalizeState(-1);
        }

        public override void InitializingServices(RequiredServices requiredServices)
        {
            Logger.MethodEnter(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
            // The main port must be a CommAdapterMainPort; this cached value is what
            // MainportSEnvironment returns to subclasses.
            mainportSEnvironment = ((CommAdapterMainPort)base.MainPort).ServiceEnvironment;
            FinalizeState(-1);
        }


        public override void Inactive()
        {
            FinalizeState(-1);
        }

        public override void Activating(Int32 requestId)
        {
            FinalizeState(requestId);
        }

        public override void Active()
        {
            FinalizeState(-1);
        }

        public override void Deactivating(Int32 requestId)
        {
            // Deactivating a port that is already disposed is rejected before the state is
            // finalized.
            DbC.RequireNotDisposed(this, this.IsDisposed);
            FinalizeState(requestId);
        }

        public override void Disposing(Int32 handle)
        {
            // The server exists only if GetService was called, so it may still be null here.
            if (caBinaryTransactionServer != null)
            {
                caBinaryTransactionServer.Dispose();
            }
            caBinaryTransactionClient = null;
            mainportSEnvironment = null;
            FinalizeState(handle);
        }

    }
}
