// Stand-in for the CoDIA library (CoDIA.Services.Implementation), written from this project's callers.
using System;
using System.Collections.Generic;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Implementation
{
    /// <summary>
    /// Base of service servers and clients. It also carries the "calling client": a caller that
    /// forwards a request to a server on behalf of a client binds that client with
    /// <see cref="BindCallingClient"/>, and a server that must answer a particular client (for
    /// example to send notifications later) reads <see cref="CallingClient"/> while it takes the
    /// request.
    /// </summary>
    [Serializable]
    public class ServiceBase : MarshalByRefObject
    {
        [ThreadStatic]
        private static Stack<IAbstractClient> _CallingClients;

        /// <summary>The client on whose behalf the current request is made on this thread, or null.</summary>
        public static IAbstractClient CallingClient
        {
            get { return _CallingClients != null && _CallingClients.Count > 0 ? _CallingClients.Peek() : null; }
        }

        /// <summary>The calling client if it has type <typeparamref name="T"/>, else null.</summary>
        public static T GetCallingClient<T>() where T : class
        {
            return CallingClient as T;
        }

        /// <summary>Binds <paramref name="client"/> as calling client until the returned object is disposed.</summary>
        public static IDisposable BindCallingClient(IAbstractClient client)
        {
            if (_CallingClients == null)
            {
                _CallingClients = new Stack<IAbstractClient>();
            }
            _CallingClients.Push(client);
            return new Binding();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        private sealed class Binding : IDisposable
        {
            private bool _Done;

            public void Dispose()
            {
                if (!_Done && _CallingClients != null && _CallingClients.Count > 0)
                {
                    _CallingClients.Pop();
                }
                _Done = true;
            }
        }
    }
}
