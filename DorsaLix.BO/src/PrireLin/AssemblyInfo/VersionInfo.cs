/*
 * Builds the module version string from fixed parts plus the shared revision number.
 */
using PrireLin.AssemblyInfo.RevisionNr;

namespace PrireLin.AssemblyInfo
{
	internal class VersionInfo
	{
		#region definitions

		#region additional version Infos

		/// <summary>
		/// Constant concatenation gives "1.0.34.16715" at compile time.
		/// </summary>
		internal const string ModuleVersion = "1.0.34." + AssemblyVersionRevisionNumber.RevisionNumber;
		#endregion
		#endregion
	}
}
