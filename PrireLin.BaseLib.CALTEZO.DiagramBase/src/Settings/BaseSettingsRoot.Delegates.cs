namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Settings
{
  #region delegate for signaling Monochrome or AutoScaleGrid or OrderOfScalesSubmission settings changes

  /// <summary>
  /// modification of Monochrome properties belonging to settings object
  /// </summary>
  public delegate void SettingsMonochromeChangedHandler(BaseSettingsRoot sender);
  /// <summary>
  /// modification of AutoScaleGrid properties belonging to settings object
  /// </summary>
  public delegate void SettingsAutoScaleGridChangedHandler(BaseSettingsRoot sender);
  #endregion

}//namespace
