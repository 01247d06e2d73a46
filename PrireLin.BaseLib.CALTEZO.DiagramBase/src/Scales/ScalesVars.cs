/*
 * Declares the handler signatures for the scale manager's events (scale added, scale removed,
 * change validation, scales changed) and for the three per-scale change events.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales {


  //
  // BaseScaleManager events
  //

  public delegate void ScaleManagerScaleAddedHandler(BaseScaleManager container, BaseScale scale);
  public delegate void ScaleManagerScaleRemovedHandler(BaseScaleManager container, BaseScale scale);
  /// <summary>
  /// Any handler can set cancelScaleChange to true to stop the batch. The tables hold only requests
  /// that differ from the current values, keyed by scale.
  /// </summary>
  public delegate void ScaleManagerScaleChangeValidationHandler(BaseScaleManager container, ref bool cancelScaleChange, System.Collections.Hashtable ranges, System.Collections.Hashtable grids, System.Collections.Hashtable units);
  /// <summary>
  /// scaleChanges maps each changed scale to a ScaleChange with range, grid and unit flags.
  /// </summary>
  public delegate void ScaleManagerScalesChangedHandler(BaseScaleManager container, System.Collections.Hashtable scaleChanges);


  //
  // BaseScale.RangeChanged
  //

  public delegate void ScaleRangeChangedHandler(BaseScale scale);


  //
  // BaseScale.GridChanged
  //

  public delegate void ScaleGridChangedHandler(BaseScale scale);


  //
  // BaseScale.UnitChanged
  //

  public delegate void ScaleUnitChangedHandler(BaseScale scale);

} // namespace
