namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Response code of the device to a block-transfer command (prepare, status, open/close port,
	/// read, write), as the HART response code byte carries it. Several spellings name one code.
	/// </summary>
	public enum CaDeviceStatusCode
	{
		/// <summary>0: command done without error.</summary>
		CA_STATUS_NO_ERROR = 0,
		Success = CA_STATUS_NO_ERROR,
		success = CA_STATUS_NO_ERROR,
		Ok = CA_STATUS_NO_ERROR,
		DeviceStatusOk = CA_STATUS_NO_ERROR,
		ReadSuccess = CA_STATUS_NO_ERROR,

		/// <summary>8: warning; the response frame itself is valid and is taken like success.</summary>
		Info = 8,
		PrimaryMasterOut = Info,
		flagError = Info,
		BadResponseCode = Info,

		/// <summary>30: the device has more data for this command; the command is sent again.</summary>
		CA_STATUS_MORE_DATA = 30,

		/// <summary>32: device busy, ask again later.</summary>
		Busy = 32,
		busy = Busy,
		ErrHelperBusy = Busy,
		NotNow = Busy,

		/// <summary>64: command not implemented.</summary>
		NotImplemented = 64,

		/// <summary>255: no valid response (communication failed, no device).</summary>
		CA_STATUS_NOT_DEFINED = 255,
		CommunicationError = CA_STATUS_NOT_DEFINED,
		DeviceDetectionError = CA_STATUS_NOT_DEFINED,
	}
}
