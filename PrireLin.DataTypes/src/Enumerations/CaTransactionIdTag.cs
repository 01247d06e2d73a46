namespace PrireLin.DataTypes.Enumerations
{
	/// <summary>
	/// Identifies the kind of a binary transfer (the data read from or written to the device);
	/// property sets and result data carry it so that the communication adapter picks the
	/// matching transfer.
	/// </summary>
	public enum CaTransactionIdTag
	{
		/// <summary>No transfer: marks the end of a transfer (default of result data).</summary>
		EndOfTransfer,
		ReadSMData,
		ReadRefCurve,
		ReadMapVector,
		WriteMapVector,
		ReadTankTraces,
		ReadTrendCurve,
		ReadEventBuffer,
		DirectTranscation,
		DEHUpload,
		DEHDownload,
		/// <summary>Transaction id of the HART transfers that name no transfer kind (argument "TransactionIdHart").</summary>
		Hart,
		/// <summary>Transaction id the device's server gives an end of transfer (argument "TransactionIdServerTransactionId").</summary>
		ServerTransactionId,
		/// <summary>Transaction id of the close-port frame of the HistoROM event read (argument "TransactionIdClosePortTransacNo").</summary>
		ClosePortTransacNo,
		// The diagnostic curve read.
		ReadDiagCurve
	}
}
