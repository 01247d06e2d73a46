/*
 * Names the two device locking states, hardware and software, as enum values.
 */
namespace LORVINOR.CoDIA.Base.GUI.Presentation
{
    public enum DeviceLock
    {
        /// <summary>
        /// Each value sets a single separate bit (0x100, 0x200), and no member equals zero.
        /// </summary>
        LockingStates_HardwareLocked = 0x100,
        LockingStates_SoftwareLocked = 0x200
    }

}
