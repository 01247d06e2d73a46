using System.Runtime.CompilerServices;

namespace PrireLin.AssemblyInfo.RevisionNr
{
	/// <summary>
	/// A string to indicate the Assemblies version number (Revision No).
	/// </summary>
	public class AssemblyVersionRevisionNumber
	{
		/// <summary>
		/// The current revision number of this assembly.
		/// </summary>
		public const string RevisionNumber = "16715";
	}
}
