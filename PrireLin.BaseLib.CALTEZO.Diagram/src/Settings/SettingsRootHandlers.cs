namespace PrireLin.BaseLib.CALTEZO.Diagram.Settings
{
	/// <summary>
	/// Raised when custom grids were switched on or off.
	/// </summary>
	public delegate void SettingsRootCustomGridEnabledChangedHandler (SettingsRoot sender);

	/// <summary>
	/// Raised when the custom grid settings changed.
	/// </summary>
	public delegate void SettingsRootCustomGridSettingsChangedHandler (SettingsRoot sender);

	/// <summary>
	/// Raised when the overlapping mode changed.
	/// </summary>
	public delegate void SettingsRootOverlappingChangedHandler (SettingsRoot sender);
}
