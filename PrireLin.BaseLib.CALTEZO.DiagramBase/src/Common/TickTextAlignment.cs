namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Common
{
  /// <summary>
  /// Ausrichtung der Teilstrich-Beschriftung
  /// </summary>
  public enum TickTextAlignment
  {
    /// <summary>
    /// an der Skalenpositionslinie links/oben
    /// </summary>
    Near,
    /// <summary>
    /// an der Skalenpositionslinie rechts/unten
    /// </summary>
    Far,
    /// <summary>
    /// auf der Skalenpositionslinie
    /// </summary>
    Centered,
    /// <summary>
    /// rechts/unten an der Skalenpositionslinie, same as Far
    /// </summary>
    Right = Far
  }
}//namespace
