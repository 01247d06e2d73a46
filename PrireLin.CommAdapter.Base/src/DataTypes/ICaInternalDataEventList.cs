/*
 * Declares the contract for a device event list kept as raw bytes. SetRawData writes bytes at a
 * position, and each index can be read back either as raw event fields through GetRawData or with
 * event text and description through GetData. Operation timestamps are set together through
 * SetOperationTimeStamp.
 */
using System;

namespace PrireLin.CommAdapter.Base.DataTypes
{
    /// <summary>
    /// Values for the InternalDataEventList
    /// </summary>
    public interface ICaInternalDataEventList
    {
        void SetOperationTimeStamp(string timestampSinceDeviceReset, string operationTimestamp, DateTime operationDateTimestamp);
        String OperationTimestamp { get; }
        String TimestampSinceDeviceReset { get; }
        DateTime OperationDateTimestamp { get; }

        Int32 Count { get; }

        void Clear();
        Int32 RawDataLength {get; }
        Byte[] RawData { get; }

        bool SetRawData(Int32 pos, byte[] dataValue);
        bool GetRawData(Int32 index, out String timeStamps, out UInt16 eventId, out Byte eventSpecificData, out Byte category, out Byte eventClass);
        bool GetData(Int32 index, out String timeStamp, out Byte category, out String eventText, out String eventDescription, out Byte eventClass, out UInt16 eventId, out Byte eventSpecificData);
    }
}
