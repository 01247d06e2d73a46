namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// Small helpers of the composite controls.
	/// </summary>
	public static class StaticHelper
	{
		/// <summary>
		/// True for null and for the empty string.
		/// </summary>
		public static bool IsNullOrEmptyString(string value)
		{
			return value == null || value.Length == 0;
		}
	}
}
