namespace PrireLin.AssemblyInfo {
	#region namespaces


	#endregion // namespaces

	/// <summary>
	/// Class defining the actual version number of this assembly.
	/// </summary>
	class VersionInfo {
		#region Constants
		/// <summary>
		/// The last part matches AssemblyVersionRevisionNumber.RevisionNumber and must stay in step
		/// with it.
		/// </summary>
		internal const string ModuleVersion = "1.0.34.16715";
		#endregion //Constants
	}
}
