namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Common
{
  #region Enum : PadTextLocation
  /// <summary>
  /// This enum Provides drawing mode with pad
  /// </summary>
  public enum PadTextLocation
  {
    /// <summary>
    /// StartCorner
    /// </summary>
    PadStartCorner,
    /// <summary>
    /// EndCorner
    /// </summary>
    PadEndCorner,
    /// <summary>
    /// Between Pad
    /// </summary>
    Pad,
    /// <summary>
    /// Start Corner Of Scale
    /// </summary>
    ScaleStartCorner,
    /// <summary>
    /// End Corner Of Scale
    /// </summary>
    ScaleEndCorner,
    /// <summary>
    /// Between Scale And Content
    /// </summary>
    ScaleAndContent,
    /// <summary>
    /// Between Content
    /// </summary>
    Content
  };
  #endregion
}//namespace
