namespace PrireLin.AssemblyInfo.RevisionNr {
	#region namespaces


	#endregion // namespaces

	/// <summary>
	/// Definition of actual revision number of this assembly
	/// </summary>
	public class AssemblyVersionRevisionNumber {
		/// <summary>
		/// defines the revision number of this assembly
		/// </summary>
		public const string RevisionNumber = "16715";
	} 
}
