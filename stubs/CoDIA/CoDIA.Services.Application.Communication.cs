// Stand-in for the CoDIA library (CoDIA.Services.Application.Communication), written from this project's callers.
using System;

namespace CoDIA.Services.Application.Communication
{
    /// <summary>
    /// Identifies an open connection to a device; handed out when the connection is opened and
    /// passed with every request and notification about it. Two handles are equal when they stand
    /// for the same connection.
    /// </summary>
    [Serializable]
    public class ConnectionHandle
    {
        private readonly Guid _Id;

        public ConnectionHandle()
        {
            _Id = Guid.NewGuid();
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public override bool Equals(object obj)
        {
            ConnectionHandle other = obj as ConnectionHandle;
            return other != null && other._Id == _Id;
        }

        public override int GetHashCode()
        {
            return _Id.GetHashCode();
        }

        public override string ToString()
        {
            return "Connection " + _Id;
        }
    }
}
