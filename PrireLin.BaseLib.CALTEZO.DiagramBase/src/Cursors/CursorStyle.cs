namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors
{
  /// <summary>
  /// tells which legs of a cursor are drawn
  /// </summary>
  public enum CursorStyle
  {
    /// <summary>
    /// no legs are drawn
    /// </summary>
    NoLegs = 0,
    /// <summary>
    /// only the vertical leg is drawn
    /// </summary>
    VerticalLegOnly = 1,
    /// <summary>
    /// only the horizontal leg is drawn
    /// </summary>
    HorizontalLegOnly = 2,
    /// <summary>
    /// vertical and horizontal legs are drawn
    /// </summary>
    BothLegs = 3,
    /// <summary>
    /// cursor placed by the user on a curve: drawn with both legs, same as BothLegs
    /// </summary>
    Manual = BothLegs,
    /// <summary>
    /// cursor marking a point in time over the whole height of the content rectangle (its
    /// description drawn along the line): only the vertical leg, same as VerticalLegOnly
    /// </summary>
    Rectangle = VerticalLegOnly
  }
}//namespace
