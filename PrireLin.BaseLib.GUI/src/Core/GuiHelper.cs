namespace PrireLin.BaseLib.GUI.Core
{
	/// <summary>
	/// Small helpers of the GUI framework.
	/// </summary>
	public static class GuiHelper
	{
		/// <summary>True for null, an empty string and a string of white space only.</summary>
		public static bool IsNullOrEmptyString(string value)
		{
			return value == null || value.Trim().Length == 0;
		}
	}
}
