/*
 * Declares the handler signatures for the two settings change events, each passing the settings
 * object.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Settings {

  public delegate void SettingsMonochromeChangedHandler(BaseSettingsRoot settings);
  public delegate void SettingsAutoScaleGridChangedHandler(BaseSettingsRoot settings);
} // namespace
