namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

  /// <summary>
  /// delegate for the reaction of setting a new cursorSet
  /// </summary>
  public delegate void CursorLayerViewModelCursorSetChangedHandler(
    BaseCursorLayerViewModel sender);

  /// <summary>
  /// delegate for the reaction of setting a new cursor
  /// </summary>
  public delegate void CursorLayerViewModelCursorChangedHandler(
                      BaseCursorLayerViewModel sender,
                      BaseCursor cursor);
}
