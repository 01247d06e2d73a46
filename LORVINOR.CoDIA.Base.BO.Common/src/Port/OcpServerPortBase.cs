/*
 * Lazily creates one progress information server per port and binds it to whichever client asked
 * last; DisposeBase drops the reference, so the next GetService builds a new one.
 */
using System;
using CoDIA.Frameworks.DeviceApplicationModules;
using LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Server;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    public abstract class OcpServerPortBase : DynamicPort, IDisposable
    {
        protected ProgressInformationServerExt progressInformationServer;
        public IProgressInformationServer ProgressInformationServer => progressInformationServer;

        protected OcpServerPortBase(bool value) : base(value)
        {
        }

        /// <summary>
        /// The first call constructs the server with argument 1; later calls reuse it and only
        /// replace its client, so all callers share one instance.
        /// </summary>
        public IProgressInformationServer GetService(IProgressInformationClient client)
        {
            if (progressInformationServer == null)
            {
                progressInformationServer = new ProgressInformationServerExt(1);
            }

            progressInformationServer.SetClient(client);
            return progressInformationServer;
        }
        protected void DisposeBase()
        {
            progressInformationServer = null;
        }
    }
}
