namespace PrireLin.CommAdapter.Base.DataTypes
{
	using System;
	using PrireLin.DataTypes.Implementations;

	/// <summary>
	/// An event list as the device sends it: <see cref="EntrySize"/> bytes an entry, multi-byte
	/// values big-endian: operating time of the event in seconds (4 bytes), event id (2), event
	/// specific data (1), category (1), event class (1). The timestamps are operating times as
	/// text ("d.hh:mm:ss").
	/// </summary>
	public class CaInternalDataEventList : ICaInternalDataEventList
	{
		/// <summary>Bytes of one entry.</summary>
		public const int EntrySize = 9;

		private byte[] rawData;
		private string operationTimestamp = string.Empty;
		private string timestampSinceDeviceReset = string.Empty;
		private DateTime operationDateTimestamp = DateTime.MinValue;

		/// <summary>An event list of <paramref name="entriesCount"/> entries (room for their bytes).</summary>
		public CaInternalDataEventList(int entriesCount)
		{
			rawData = new byte[Math.Max(0, entriesCount) * EntrySize];
		}

		public void SetOperationTimeStamp(string timestampSinceDeviceReset, string operationTimestamp, DateTime operationDateTimestamp)
		{
			this.timestampSinceDeviceReset = timestampSinceDeviceReset ?? string.Empty;
			this.operationTimestamp = operationTimestamp ?? string.Empty;
			this.operationDateTimestamp = operationDateTimestamp;
		}

		public string OperationTimestamp
		{
			get { return operationTimestamp; }
		}

		public string TimestampSinceDeviceReset
		{
			get { return timestampSinceDeviceReset; }
		}

		public DateTime OperationDateTimestamp
		{
			get { return operationDateTimestamp; }
		}

		/// <summary>Number of entries.</summary>
		public int Count
		{
			get { return rawData.Length / EntrySize; }
		}

		public void Clear()
		{
			rawData = new byte[0];
		}

		public int RawDataLength
		{
			get { return rawData.Length; }
		}

		public byte[] RawData
		{
			get { return rawData; }
		}

		/// <summary>
		/// Copies a block read from the device to <paramref name="pos"/>; bytes beyond the list's
		/// length are dropped. False when <paramref name="pos"/> lies outside the list.
		/// </summary>
		public bool SetRawData(int pos, byte[] dataValue)
		{
			if (dataValue == null || pos < 0 || pos > rawData.Length)
			{
				return false;
			}
			int length = Math.Min(dataValue.Length, rawData.Length - pos);
			Array.Copy(dataValue, 0, rawData, pos, length);
			return true;
		}

		public bool GetRawData(int index, out string timeStamps, out ushort eventId, out byte eventSpecificData, out byte category, out byte eventClass)
		{
			timeStamps = string.Empty;
			eventId = 0;
			eventSpecificData = 0;
			category = 0;
			eventClass = 0;
			if (index < 0 || index >= Count)
			{
				return false;
			}
			int offset = index * EntrySize;
			uint seconds = (uint)((rawData[offset] << 24) | (rawData[offset + 1] << 16) | (rawData[offset + 2] << 8) | rawData[offset + 3]);
			timeStamps = TimeSpan.FromSeconds(seconds).ToString();
			eventId = (ushort)((rawData[offset + 4] << 8) | rawData[offset + 5]);
			eventSpecificData = rawData[offset + 6];
			category = rawData[offset + 7];
			eventClass = rawData[offset + 8];
			return true;
		}

		/// <summary>
		/// The entry as the client shows it: the event text is the event id (the client puts its
		/// own text for known ids), the description stays empty.
		/// </summary>
		public bool GetData(int index, out string timeStamp, out byte category, out string eventText, out string eventDescription, out byte eventClass, out ushort eventId, out byte eventSpecificData)
		{
			eventText = string.Empty;
			eventDescription = string.Empty;
			if (!GetRawData(index, out timeStamp, out eventId, out eventSpecificData, out category, out eventClass))
			{
				return false;
			}
			eventText = eventId.ToString();
			return true;
		}

		/// <summary>The event list as the client receives it.</summary>
		public static CaEventListData CreateObject(CaInternalDataEventList data)
		{
			if (data == null)
			{
				return new CaEventListData(new CaEventListDataNode[0], string.Empty, string.Empty, DateTime.MinValue);
			}
			CaEventListDataNode[] entries = new CaEventListDataNode[data.Count];
			for (int i = 0; i < entries.Length; i++)
			{
				string timeStamp;
				byte category;
				string eventText;
				string eventDescription;
				byte eventClass;
				ushort eventId;
				byte eventSpecificData;
				data.GetData(i, out timeStamp, out category, out eventText, out eventDescription, out eventClass, out eventId, out eventSpecificData);
				CaEventListDataNode node = new CaEventListDataNode();
				node.TimeStamp = timeStamp;
				node.Category = category;
				node.EventText = eventText;
				node.EventDescription = eventDescription;
				node.EventClass = eventClass;
				node.EventId = eventId;
				node.EventSpecificData = eventSpecificData;
				entries[i] = node;
			}
			return new CaEventListData(entries, data.TimestampSinceDeviceReset, data.OperationTimestamp, data.OperationDateTimestamp);
		}
	}
}
