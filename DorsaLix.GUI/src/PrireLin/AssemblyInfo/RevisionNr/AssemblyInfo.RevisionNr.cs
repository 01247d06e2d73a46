namespace PrireLin.AssemblyInfo.RevisionNr
{
	/// <summary>
	/// Holds the revision number as a string constant; it matches the last part of ModuleVersion.
	/// </summary>
	public class AssemblyVersionRevisionNumber
	{
        /// <summary>
        /// The RevisionNumber stores the SVN-Revision of this Software (or File therein)
        /// </summary>
        public const string RevisionNumber = "16715";
	}
}
