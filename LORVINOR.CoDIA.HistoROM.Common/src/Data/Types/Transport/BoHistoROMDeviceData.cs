/*
 * Carries a device's tag, type, order code, serial number and operation hours as an
 * XML-serializable transport object made only of strings. XmlSerializer works through the public
 * properties, because the backing fields are XmlIgnore.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
	using System;

	using System.Xml.Serialization;

	[Serializable]
	public class BoHistoROMDeviceData : IDisposable
	{
		[XmlIgnore]
		private string tag;
		[XmlIgnore]
		private string type;
		[XmlIgnore]
		private string orderCode;
		[XmlIgnore]
		private string serialNumber;
		[XmlIgnore]
		private string operationHour;

		[XmlElement]
		public string Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		[XmlElement]
		public string Type
		{
			get { return type; }
			set { type = value; }
		}

		[XmlElement]
		public string OrderCode
		{
			get { return orderCode; }
			set { orderCode = value; }
		}

		[XmlElement]
		public string SerialNumber
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}

		[XmlElement]
		public string OperationHour
		{
			get { return operationHour; }
			set { operationHour = value; }
		}

		public BoHistoROMDeviceData()
		{
			tag = string.Empty;
			type = string.Empty;
			orderCode = string.Empty;
			serialNumber = string.Empty;
			// A new instance starts with empty identifiers and this fixed operation-hour string,
			// not an empty one.
			operationHour = "01d00h00m00s";
		}

		/// <summary>
		/// The copy is field by field, and strings are immutable, so the new instance shares no
		/// mutable state with the source. A null copy throws a NullReferenceException on the first
		/// property read.
		/// </summary>
		public BoHistoROMDeviceData(BoHistoROMDeviceData copy)
		{
			this.Tag = copy.Tag;
			this.Type = copy.Type;
			this.OrderCode = copy.OrderCode;
			this.SerialNumber = copy.SerialNumber;
			this.OperationHour = copy.OperationHour;
		}

		/// <summary>
		/// Only Dispose(true) clears fields. The finalizer's Dispose(false) call does nothing.
		/// </summary>
		~BoHistoROMDeviceData()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.tag = null;
				this.type = null;
				this.orderCode = null;
				this.serialNumber = null;
			}
		}
	}
}
