// Stand-in for EH.PCSW.Remoting (namespace EH.PCSW.Remoting.Channels.InteropChannel), written from this project's callers.
// The "pcswipc" channel is a plain .NET Remoting TCP channel that binds to and connects to 127.0.0.1 only:
// URLs "pcswipc://localhost:<port>/<uri>" are carried over "tcp://127.0.0.1:<port>/<uri>".
using System;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace EH.PCSW.Remoting.Channels.InteropChannel
{
    /// <summary>
    /// Raised when the interop channel cannot carry a call (no server listening, connection lost,
    /// a URL that does not point at this machine).
    /// </summary>
    [Serializable]
    public class InteropChannelException : RemotingException
    {
        public InteropChannelException() { }
        public InteropChannelException(string message) : base(message) { }
        public InteropChannelException(string message, Exception inner) : base(message, inner) { }
        protected InteropChannelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Client formatter sink provider of the interop channel: binary formatting.
    /// </summary>
    public class InteropIClientFormatterSinkProvider : BinaryClientFormatterSinkProvider
    {
        public InteropIClientFormatterSinkProvider() : base() { }
    }

    /// <summary>
    /// Server formatter sink provider of the interop channel: binary formatting with full type
    /// filtering, so that callback objects (listeners, sponsors, resolvers) can be passed by reference.
    /// </summary>
    public class InteropIServerFormatterSinkProvider : BinaryServerFormatterSinkProvider
    {
        public InteropIServerFormatterSinkProvider() : base()
        {
            TypeFilterLevel = TypeFilterLevel.Full;
        }
    }

    /// <summary>
    /// The "pcswipc" channel. Properties: "name" (channel name), "port" (listening port; 0 or
    /// missing = any free port), "priority". A server sink provider makes it also listen, so that
    /// objects passed by reference (callbacks) can be reached from the other process.
    /// </summary>
    public class InteropChannel : IChannelSender, IChannelReceiver
    {
        public const string Scheme = "pcswipc";
        public const string LocalAddress = "127.0.0.1";

        private readonly string _Name = "pcswipc";
        private readonly int _Priority = 1;
        private readonly TcpClientChannel _Client;
        private readonly TcpServerChannel _Server;

        public InteropChannel(IDictionary properties, IClientChannelSinkProvider clientSinkProvider,
                              IServerChannelSinkProvider serverSinkProvider)
        {
            int port = 0;
            if (properties != null)
            {
                if (properties["name"] != null) _Name = Convert.ToString(properties["name"]);
                if (properties["priority"] != null) _Priority = Convert.ToInt32(properties["priority"]);
                if (properties["port"] != null) port = Convert.ToInt32(properties["port"]);
            }
            if (clientSinkProvider == null) clientSinkProvider = new InteropIClientFormatterSinkProvider();

            Hashtable clientProps = new Hashtable();
            clientProps["name"] = _Name + ".client";
            _Client = new TcpClientChannel(clientProps, clientSinkProvider);

            if (serverSinkProvider != null)
            {
                Hashtable serverProps = new Hashtable();
                serverProps["name"] = _Name + ".server";
                serverProps["port"] = port;
                serverProps["bindTo"] = LocalAddress;
                serverProps["machineName"] = LocalAddress;
                serverProps["rejectRemoteRequests"] = true;
                _Server = new TcpServerChannel(serverProps, serverSinkProvider);
            }
        }

        public string ChannelName { get { return _Name; } }
        public int ChannelPriority { get { return _Priority; } }

        /// <summary>Port this channel listens on, 0 when it does not listen.</summary>
        public int Port
        {
            get
            {
                if (_Server == null) return 0;
                string[] uris = ((ChannelDataStore)_Server.ChannelData).ChannelUris;
                string objectUri;
                int port;
                string host;
                if (uris.Length == 0 || !TrySplit(uris[0], "tcp", out host, out port, out objectUri)) return 0;
                return port;
            }
        }

        #region URL handling

        /// <summary>Splits "scheme://host:port/uri" into its parts.</summary>
        private static bool TrySplit(string url, string scheme, out string host, out int port, out string objectUri)
        {
            host = null; port = 0; objectUri = null;
            if (url == null) return false;
            string prefix = scheme + "://";
            if (!url.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return false;
            string rest = url.Substring(prefix.Length);
            int slash = rest.IndexOf('/');
            string hostPort = slash < 0 ? rest : rest.Substring(0, slash);
            objectUri = slash < 0 ? null : rest.Substring(slash);
            int colon = hostPort.LastIndexOf(':');
            if (colon < 0) return false;
            host = hostPort.Substring(0, colon);
            return int.TryParse(hostPort.Substring(colon + 1), out port);
        }

        private static bool IsLocalHost(string host)
        {
            return string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase)
                || host == LocalAddress || host == "::1" || host == ".";
        }

        /// <summary>Turns a pcswipc URL into the TCP URL that carries it, on this machine only.</summary>
        private static string ToTransportUrl(string url)
        {
            string host, objectUri;
            int port;
            if (!TrySplit(url, Scheme, out host, out port, out objectUri))
            {
                throw new InteropChannelException("Malformed interop channel URL '" + url + "'.");
            }
            if (!IsLocalHost(host))
            {
                throw new InteropChannelException("The interop channel reaches this machine only, not '" + host + "'.");
            }
            return "tcp://" + LocalAddress + ":" + port + (objectUri ?? "");
        }

        public string Parse(string url, out string objectURI)
        {
            objectURI = null;
            string host;
            int port;
            if (!TrySplit(url, Scheme, out host, out port, out objectURI)) return null;
            return Scheme + "://" + host + ":" + port;
        }

        #endregion

        #region IChannelSender

        public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
        {
            objectURI = null;
            string transportUrl = null;
            if (url != null)
            {
                if (!url.StartsWith(Scheme + "://", StringComparison.OrdinalIgnoreCase)) return null;
                transportUrl = ToTransportUrl(url);
            }
            else
            {
                IChannelDataStore store = remoteChannelData as IChannelDataStore;
                if (store == null || store.ChannelUris == null) return null;
                foreach (string uri in store.ChannelUris)
                {
                    if (uri != null && uri.StartsWith(Scheme + "://", StringComparison.OrdinalIgnoreCase))
                    {
                        transportUrl = ToTransportUrl(uri);
                        break;
                    }
                }
                if (transportUrl == null) return null;
            }
            IMessageSink inner = _Client.CreateMessageSink(transportUrl, null, out objectURI);
            return inner == null ? null : new InteropMessageSink(inner, transportUrl);
        }

        #endregion

        #region IChannelReceiver

        public object ChannelData
        {
            get
            {
                if (_Server == null) return null;
                string[] tcpUris = ((ChannelDataStore)_Server.ChannelData).ChannelUris;
                string[] uris = new string[tcpUris.Length];
                for (int i = 0; i < tcpUris.Length; i++)
                {
                    uris[i] = Scheme + "://" + LocalAddress + ":" + PortOf(tcpUris[i]);
                }
                return new ChannelDataStore(uris);
            }
        }

        private static int PortOf(string tcpUrl)
        {
            string host, objectUri;
            int port;
            TrySplit(tcpUrl, "tcp", out host, out port, out objectUri);
            return port;
        }

        public string[] GetUrlsForUri(string objectURI)
        {
            if (_Server == null) return new string[0];
            if (!objectURI.StartsWith("/")) objectURI = "/" + objectURI;
            return new string[] { Scheme + "://" + LocalAddress + ":" + Port + objectURI };
        }

        public void StartListening(object data)
        {
            if (_Server != null) _Server.StartListening(data);
        }

        public void StopListening(object data)
        {
            if (_Server != null) _Server.StopListening(data);
        }

        #endregion

        /// <summary>
        /// Passes calls on to the TCP sink and reports transport failures as InteropChannelException.
        /// </summary>
        private class InteropMessageSink : IMessageSink
        {
            private readonly IMessageSink _Next;
            private readonly string _Url;

            public InteropMessageSink(IMessageSink next, string url)
            {
                _Next = next;
                _Url = url;
            }

            public IMessageSink NextSink { get { return _Next; } }

            /// <summary>
            /// Calls on an object reached by its "pcswipc://" URL carry that URL; the server knows
            /// the object by the URI part only.
            /// </summary>
            private static void StripChannelUrl(IMessage msg)
            {
                IMethodMessage call = msg as IMethodMessage;
                string host, objectUri;
                int port;
                if (call != null && TrySplit(call.Uri, Scheme, out host, out port, out objectUri) && objectUri != null)
                {
                    msg.Properties["__Uri"] = objectUri;
                }
            }

            public IMessage SyncProcessMessage(IMessage msg)
            {
                StripChannelUrl(msg);
                IMessage reply;
                try
                {
                    reply = _Next.SyncProcessMessage(msg);
                }
                catch (Exception e)
                {
                    reply = new ReturnMessage(Translate(e), msg as IMethodCallMessage);
                }
                IMethodReturnMessage ret = reply as IMethodReturnMessage;
                if (ret != null && ret.Exception != null && IsTransportFailure(ret.Exception))
                {
                    return new ReturnMessage(Translate(ret.Exception), msg as IMethodCallMessage);
                }
                return reply;
            }

            public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
            {
                StripChannelUrl(msg);
                return _Next.AsyncProcessMessage(msg, replySink);
            }

            private static bool IsTransportFailure(Exception e)
            {
                return e is SocketException || e is System.IO.IOException
                    || (e is RemotingException && !(e is InteropChannelException) && e.GetType() == typeof(RemotingException));
            }

            private Exception Translate(Exception e)
            {
                if (e is InteropChannelException) return e;
                return new InteropChannelException("Interop channel call to '" + _Url + "' failed: " + e.Message, e);
            }
        }
    }
}
