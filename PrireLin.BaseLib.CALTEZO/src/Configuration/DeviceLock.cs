/*
 * Locking states that each occupy their own single bit, so both can be combined in one value.
 */
namespace PrireLin.BaseLib.CALTEZO.Configuration
{
	public enum DeviceLock
	{
		LockingStates_HardwareLocked = 1 << 8,  // 256
		LockingStates_SoftwareLocked = 1 << 9   // 512
	}
}
