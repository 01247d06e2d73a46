namespace PrireLin.AssemblyInfo.RevisionNr {
	/// <summary>
	/// SVN Revision number.
	/// </summary>
	public class AssemblyVersionRevisionNumber {
        /// <summary>  
        /// The SVN Revision Number
        /// </summary> 
        public const string RevisionNumber = "16715";
	}
}
