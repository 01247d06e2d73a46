// Stand-in for the CoDIA library (CoDIA.Extension.DataTypes), written from this project's callers.
namespace CoDIA.Extension.DataTypes
{
    /// <summary>
    /// Connection state of the device a module works with, as the device model publishes it
    /// (callers use several spellings; equal values mean the same state).
    /// </summary>
    public enum EConnectionState
    {
        Unknown = -1,
        INITIAL = -1,

        Disconnected = 0,
        EConnectionState_Disconnected = 0,
        Offline = 0,
        Closed = 0,

        Connecting = 1,

        Connected = 2,
        CONNECTED = 2,
        connected = 2,
        EConnectionState_ConnectCheckingGood = 2,

        OnlineCommunicating = 3,

        Disconnecting = 4,
        GoingOffline = 4,
        Closing = 4,

        DisconnectedDisturbed = 5,

        Changed = 6,

        // A state of its own beside Connected (the status bar names both); the device model here
        // reports Connected while its connection is open.
        Online = 7
    }
}

namespace CoDIA.Extension.DataTypes
{
    /// <summary>
    /// Status of a device function (e.g. a channel or a measurement function) as the device
    /// model reports it.
    /// </summary>
    public enum EStatus
    {
        Good,
        Error,
        Not_Configured,
        Enabled,
        Activated,
        Performing,
        Taking
    }

    /// <summary>The status of a device function as a value (e.g. published for "Parameter.Status").</summary>
    [System.Serializable]
    public class Status : global::CoDIA.BasicDataTypes.SimpleValue<EStatus>
    {
        public Status(EStatus value) : base(value) { }
    }

    /// <summary>A valid range of a numeric variable: its minimum and maximum (a variable's "Range" is an array of these).</summary>
    [System.Serializable]
    public class NumericRange : global::CoDIA.BasicDataTypes.CoDIAValue
    {
        public NumericRange(global::CoDIA.BasicDataTypes.CoDIAValue min, global::CoDIA.BasicDataTypes.CoDIAValue max)
        {
            Min = min;
            Max = max;
        }

        public global::CoDIA.BasicDataTypes.CoDIAValue Min { get; private set; }

        public global::CoDIA.BasicDataTypes.CoDIAValue Max { get; private set; }

        public override string ToString()
        {
            return string.Format("[{0}; {1}]", Min, Max);
        }
    }

    /// <summary>The ranges of a numeric variable as one value (read as the variable's "Range" attribute).</summary>
    [System.Serializable]
    public class NumericRangeListValue : global::CoDIA.BasicDataTypes.SimpleValue<NumericRange[]>
    {
        public NumericRangeListValue(NumericRange[] ranges) : base(ranges) { }
    }
}
