namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Common
{
  /// <summary>
  /// tells what coordinates of point markers are relevant
  /// </summary>
  public enum MarkerType
  {
    /// <summary>
    /// only X coordinate
    /// </summary>
    X
      ,
    /// <summary>
    /// only Y coordinate
    /// </summary>
    Y
      ,
    /// <summary>
    /// both x and y coordinates
    /// </summary>
    XY
  }
}
