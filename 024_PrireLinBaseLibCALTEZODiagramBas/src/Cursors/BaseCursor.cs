namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

  #region delegates

  /// <summary>
  /// Called whenever the position of a cursor changes.
  /// </summary>
  public delegate void CursorPositionChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever the visibility of a cursor changes.
  /// </summary>
  public delegate void CursorVisibleChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever the style of a cursor changes.
  /// </summary>
  public delegate void CursorStyleChangedHandler(BaseCursor sender);
  /// <summary>
  /// called whenever the color setting changes
  /// </summary>
  public delegate void CursorColoredColorChangedHandler(BaseCursor sender);

  /// <summary>
  /// Called whenever the color setting changes.
  /// </summary>
  public delegate void CursorMonochromeColorChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever end tags need to be switched off and on.
  /// </summary>
  public delegate void CursorLegsVisibleChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever mark tags (bit strength indicators) need to be set or reset.
  /// </summary>
  public delegate void CursorMarkVisibleChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever cursor order key changes.
  /// </summary>
  public delegate void CursorOrderKeyChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever cursor bit(s) status changes.
  /// </summary>
  public delegate void CursorStrengthChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever cursor active status changes.
  /// </summary>
  public delegate void CursorActiveChangedHandler(BaseCursor sender);

  #endregion
}//namespace
