/*
 * Supplies the revision number as a string constant, appended as the last part of the module
 * version.
 */
namespace PrireLin.AssemblyInfo.RevisionNr
{ 
	public class AssemblyVersionRevisionNumber
	{
		#region declarations

		public const string RevisionNumber="16715";

		#endregion

	}
}
