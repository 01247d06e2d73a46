namespace PrireLin.BaseLib.GUI.Dialogs
{
	/// <summary>
	/// Windows message numbers the dialogs react to.
	/// </summary>
	internal static class WindowMessages
	{
		public const int WM_SYSCOMMAND = 0x0112;
		public const int SC_CLOSE = 0xF060;
	}
}
