namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
  /// <summary>
  /// side of the diagram a scale is placed at
  /// </summary>
  public enum ScaleLocation
  {
    /// <summary>
    /// left side
    /// </summary>
    Left = 0,
    /// <summary>
    /// right side
    /// </summary>
    Right = 1,
    /// <summary>
    /// top side
    /// </summary>
    Top = 2,
    /// <summary>
    /// bottom side
    /// </summary>
    Bottom = 3
  }
}
