// Stand-in for the persistence server EHEnvelopeCurve.PS.exe, written from this project's callers (DorsaLix.BO PersistenceAccess).
// Start: EHEnvelopeCurve.PS.exe [--port N] [--idle-seconds N] [--lease-seconds N]. It listens on pcswipc://localhost:<port>/Persistence
// (127.0.0.1 only), serves sessions, data sets and views, and ends once no session has been open for the idle time
// (default 10 s).
using System;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using System.Threading;
using EH.PCSW.Remoting.Channels.InteropChannel;
using EHEnvelopeCurve.DataExchange.Interfaces;

namespace EHEnvelopeCurve.PS
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = PersistenceDefs.IpcPort;
            int idleSeconds = 10;
            int leaseSeconds = 0; // 0: the lease times of PersistenceDefs
            for (int i = 0; i < args.Length; i++)
            {
                if ((args[i] == "--port" || args[i] == "-port") && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--idle-seconds" && i + 1 < args.Length) idleSeconds = int.Parse(args[++i]);
                else if (args[i] == "--lease-seconds" && i + 1 < args.Length) leaseSeconds = int.Parse(args[++i]);
                else
                {
                    Console.Error.WriteLine("usage: EHEnvelopeCurve.PS.exe [--port N] [--idle-seconds N] [--lease-seconds N]");
                    return 2;
                }
            }

            bool createdNew;
            using (Mutex mutex = new Mutex(true, PersistenceDefs.ServerAppGlobalName, out createdNew))
            {
                if (!createdNew)
                {
                    ServerLog.Write("Another persistence server is running already.");
                    return 0;
                }

                LifetimeServices.LeaseTime = PersistenceDefs.DefaultInitialLeaseTime;
                LifetimeServices.RenewOnCallTime = PersistenceDefs.DefaultRenewOnCallTime;
                LifetimeServices.SponsorshipTimeout = PersistenceDefs.DefaultSponsorshipTimeout;
                LifetimeServices.LeaseManagerPollTime = TimeSpan.FromSeconds(5);
                if (leaseSeconds > 0)
                {
                    LifetimeServices.LeaseTime = TimeSpan.FromSeconds(leaseSeconds);
                    LifetimeServices.RenewOnCallTime = TimeSpan.FromSeconds(leaseSeconds);
                    LifetimeServices.SponsorshipTimeout = TimeSpan.FromSeconds(leaseSeconds);
                    LifetimeServices.LeaseManagerPollTime = TimeSpan.FromSeconds(1);
                }

                InteropChannel channel;
                try
                {
                    Hashtable props = new Hashtable();
                    props["name"] = "EcPersistenceServer";
                    props["port"] = port;
                    channel = new InteropChannel(props, new InteropIClientFormatterSinkProvider(), new InteropIServerFormatterSinkProvider());
                    ChannelServices.RegisterChannel(channel, false);
                }
                catch (SocketException e)
                {
                    // The port is taken: a persistence server of another process serves it.
                    ServerLog.Write("Port " + port + " in use (" + e.Message + "); another persistence server is running.");
                    return 0;
                }

                PersistenceServer server = new PersistenceServer();
                RemotingServices.Marshal(server, PersistenceDefs.ServerObjectUri, typeof(IPersistenceServer));
                ServerLog.Write("Listening on " + channel.GetUrlsForUri(PersistenceDefs.ServerObjectUri)[0]
                    + " (idle time " + idleSeconds + " s)");

                server.RunUntilIdle(TimeSpan.FromSeconds(idleSeconds));

                ServerLog.Write("No session for " + idleSeconds + " s, ending.");
                channel.StopListening(null);
                ChannelServices.UnregisterChannel(channel);
                mutex.ReleaseMutex();
            }
            return 0;
        }
    }

    internal static class ServerLog
    {
        private static readonly object _Sync = new object();

        public static void Write(string text)
        {
            lock (_Sync)
            {
                try
                {
                    Console.Out.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " EHEnvelopeCurve.PS: " + text);
                    Console.Out.Flush();
                }
                catch (Exception)
                {
                    // The console of the process that started the server may be gone.
                }
            }
        }
    }
}
