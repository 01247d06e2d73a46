namespace LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration
{
	/// <summary>
	/// Incident kind enumeration.
	/// </summary>
	public enum BoIncidentKind
	{

		/// <summary>
		/// Could not open the helpfile.
		/// </summary>
		ShowHelpFileFailed = 100
            
	}
}
