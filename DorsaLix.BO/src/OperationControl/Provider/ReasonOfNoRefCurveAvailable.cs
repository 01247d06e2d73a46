namespace DorsaLix.BO.OperationControl.Provider
{
  /// <summary>
  /// Enumerates reasons, why no reference curve is available.
  /// </summary>
  public enum ReasonOfNoRefCurveAvailable
  {
    None,                               // no reason - reference curve is available
    NoRefCurveExist,                    // there is no reference curve at all
    /// <summary>
    /// Combined member for when both conditions hold, so checks must cover it besides the two
    /// single reasons.
    /// </summary>
    SWOptionTooLowAndNoRefCurveExist,   // the SW-Option 5258 is too low and no reference curve exists
    SWOptionTooLow,                     // the SW-Option 5258 is too low
    NoDataAvailable,                    // there is no any data available
  }
}
