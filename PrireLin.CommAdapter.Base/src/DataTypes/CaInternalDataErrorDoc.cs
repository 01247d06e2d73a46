namespace PrireLin.CommAdapter.Base.DataTypes
{
	using System;
	using PrireLin.CommAdapter.Base.Enumerations;

	/// <summary>
	/// Working data of an error documentation read: the request values sent with the prepare, the
	/// answers of prepare and status and the block read from the device.
	/// </summary>
	public class CaInternalDataErrorDoc
	{
		private ushort dataLengthResp;

		/// <summary>
		/// request
		/// </summary>
		public byte TransactionID;
		public byte Version;
		public byte BlockInstance;
		public byte ItemId = 5;
		public byte BitResolution;
		public float XDecimation;
		public byte ComprTypeValue;
		public byte TrendPackageSize_req;

		/// <summary>
		/// response of prepare
		/// </summary>
		public CaDevicePrepareCmdStatus PrepareStatus_res;
		public ushort XUnit;
		public ushort YUnit;
		public byte SampleDataType;

		/// <summary>
		/// response of status
		/// </summary>
		public ushort DataPointsResp;
		public byte ComprTypeResp;
		public byte ComprStatusResp;
		public float XminCorr;
		public float XmaxCorr;

		/// <summary>
		/// response of open port: frame size the device grants
		/// </summary>
		public byte TrendPackageSize_res;

		/// <summary>
		/// read position in the block
		/// </summary>
		public ushort ReadDataDeviceOffset;

		/// <summary>
		/// the block read
		/// </summary>
		public byte[] RawDataStream = new byte[0];

		/// <summary>
		/// Length of the block the device reports; setting it makes room for the block and starts
		/// the read at its beginning.
		/// </summary>
		public ushort DataLengthResp
		{
			get { return dataLengthResp; }
			set
			{
				dataLengthResp = value;
				RawDataStream = new byte[value];
				ReadDataDeviceOffset = 0;
			}
		}

		/// <summary>
		/// True when the whole block is read.
		/// </summary>
		public bool IsDataReadComplete()
		{
			return ReadDataDeviceOffset >= DataLengthResp;
		}
	}
}
