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
      ,
    /// <summary>
    /// a free symbol, not bound to an edge (tank trace points)
    /// </summary>
    Symbol
      ,
    /// <summary>
    /// echo marker: only the X (echo) coordinate, same as X
    /// </summary>
    Echo = X
      ,
    /// <summary>
    /// amplitude marker: only the Y (amplitude) coordinate, same as Y
    /// </summary>
    Amplitude = Y
      ,
    /// <summary>
    /// envelope curve point marker: both coordinates, same as XY
    /// </summary>
    EcPoint = XY
  }
}
