// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.DtmDataTypes), written from this project's callers.
using System;

namespace ZenbeFen.Frameworks.GenericUI.DtmDataTypes
{
    /// <summary>Connection state of the DTM (the module's user interface) to its device.</summary>
    public enum DtmConnectionState
    {
        Unknown,
        Disconnected,
        Connected
    }

    /// <summary>What the user interface knows of its DTM: the connection state, and its changes.</summary>
    public interface IDtmInfo
    {
        DtmConnectionState ConnectionState { get; }

        /// <summary>Raised when <see cref="UpdateConnectionState"/> changes the state.</summary>
        event EventHandler ConnectionStateChanged;

        void UpdateConnectionState(DtmConnectionState connectionState);
    }

    /// <summary>Plain DTM information: holds the connection state; raises the event only on a change.</summary>
    public class DtmInfo : IDtmInfo
    {
        private DtmConnectionState _ConnectionState = DtmConnectionState.Unknown;

        public event EventHandler ConnectionStateChanged;

        public DtmConnectionState ConnectionState
        {
            get { return _ConnectionState; }
        }

        public void UpdateConnectionState(DtmConnectionState connectionState)
        {
            if (connectionState == _ConnectionState)
            {
                return;
            }
            _ConnectionState = connectionState;
            EventHandler handler = ConnectionStateChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
