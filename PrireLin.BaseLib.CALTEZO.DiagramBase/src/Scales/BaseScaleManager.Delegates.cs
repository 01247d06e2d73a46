namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
  using System.Collections;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

  #region delegates

  /// <summary>
  /// Signature for ScaleAdded event handler (watchers)
  /// </summary>
  public delegate void ScaleManagerScaleAddedHandler(BaseScaleManager sender, BaseScale scale);
  /// <summary>
  /// Signature for ScaleRemoved event handler (watchers)
  /// </summary>
  public delegate void ScaleManagerScaleRemovedHandler(BaseScaleManager sender, BaseScale scale);

  /// <summary>
  /// Signature for "Zoom"-ValidateScalesChange event handler (rejectors)
  /// </summary>
  public delegate void ScaleManagerScalesChangedHandler(
    BaseScaleManager        sender
    , Hashtable /*<string, RangeExtentChangedPar>*/ scaleChanges);

  /// <summary>
  /// Signature for ValidateScalesChange event handler (rejectors)
  /// rejected has to be set to true by validation, if the size of Hashtables ranges, grids and units
  /// are no longer usable after the change.
  /// </summary>
  public delegate void ScaleManagerScaleChangeValidationHandler(
      BaseScaleManager        sender
    , ref bool                rejected
    , Hashtable               ranges
    , Hashtable               grids
    , Hashtable               units);

  #endregion
}
