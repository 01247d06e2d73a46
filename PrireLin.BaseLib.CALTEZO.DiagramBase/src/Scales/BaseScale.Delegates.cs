namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

  #region notification for changed scale range

  /// <summary>
  ///  notification for changed scale range
  /// </summary>
  public delegate void ScaleRangeChangedHandler(BaseScale sender);
  /// <summary>
  ///  notification for changed scale unit
  /// </summary>
  public delegate void ScaleUnitChangedHandler(BaseScale sender);
  /// <summary>
  ///   notification for changed scale grid
  /// </summary>
  public delegate void ScaleGridChangedHandler(BaseScale sender);

  #endregion
}
