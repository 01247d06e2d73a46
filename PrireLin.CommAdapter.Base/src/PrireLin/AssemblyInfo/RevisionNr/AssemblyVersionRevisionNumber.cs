namespace PrireLin.AssemblyInfo.RevisionNr
{
    /// <summary>
    /// do not reset numbering (for each assembly module)
    /// only change in case of Major-minor changes: new version numbering 1.02 => 1.03
    /// 
    /// Rev:8119 - extra in case of new build (e.g. simple compile after change is done)
    /// Rev:8135 - Modbus Read1x next generation (new Suite buidling), change Version from ModuleVersion
    /// Rev:8150 - missing Sleep - see changelist in dll for 8150
    /// Rev:8471 - fix new start problem in 8150
    /// Rev:8791 - fix problem rundig Rev:8765 by presuming old device behavior
    /// Rev:10481 - extended modulversión number
    /// Rev:13106 - missing expired AssemblyVersionRevisionNumber
    /// Rev:15909 - check SMB Write position value (new behavior for Rev:15909 of Comm Adapter base bsupported!
    /// Rev:15910 - change default dynMaxRepeatCtSMM = new HW is OK (changed from HW_REV2017041900) - change DelayAfterTxSMM
    /// Rev:16713 - fixing team build bug 2017-05-23
    /// Rev:16715 - remove Debug-Assert conditional version (team build bug)
    /// </summary>
    public class AssemblyVersionRevisionNumber
    {
        /// <summary>
        /// This currently equals the last part of ModuleVersion "1.0.34.16715" in VersionInfo. Both
        /// are plain strings, so nothing keeps them in step automatically. Changing one without the
        /// other leaves the module version and the revision number disagreeing.
        /// </summary>
        public const string RevisionNumber = "16715";
    }
}
