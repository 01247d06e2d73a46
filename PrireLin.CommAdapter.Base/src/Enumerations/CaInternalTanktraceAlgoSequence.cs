namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// One step of the device's tank-trace algorithm sequence, as the device sends it: one byte a
	/// step, the character code of the step's letter (e.g. 'L' = 76). Bytes of other letters pass
	/// through as their value.
	/// </summary>
	public enum CaInternalTanktraceAlgoSequence : byte
	{
		None = 0,
		Level = (byte)'L',
		Mf1 = (byte)'M',
		NutzSignal = (byte)'N',
		Eop = (byte)'E',
		Stoerer = (byte)'S',
	}
}
