namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Status byte of the device's answer to a prepare command (byte 3 of the prepare response).
	/// Several spellings name one status.
	/// </summary>
	public enum CaDevicePrepareCmdStatus : byte
	{
		/// <summary>0: data prepared, the transfer can start.</summary>
		Success = 0,
		Prepared = Success,
		Ready = Success,
		eventListDumpPrepareOk = Success,

		/// <summary>1: prepared, but older data was lost (ring buffer overrun) or nothing to send.</summary>
		SuccessWithDataLoss = 1,
		eventListDumpPrepareNoEntries = SuccessWithDataLoss,

		/// <summary>2: a transfer session is already open.</summary>
		SessionOpened = 2,

		/// <summary>32: still preparing, poll the status.</summary>
		Busy = 32,
		ErrHelperBusy = Busy,
		caPrepareBusy = Busy,

		/// <summary>100: waiting for the first update of the data (poll again).</summary>
		Wait4FUT = 100,

		/// <summary>255: the device refuses the prepare at this time.</summary>
		NotNow = 255,
	}
}
