namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors
{
  using System;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

  #region delegates: Cursor manager

  /// <summary>
  /// Signature for CursorAdded event handler (watchers)
  /// </summary>
  public delegate void CursorManagerCursorAddedHandler(BaseCursorManager sender, BaseCursor cursor);
  /// <summary>
  /// Signature for CursorRemoved event handler (watchers)
  /// </summary>
  public delegate void CursorManagerCursorRemovedHandler(BaseCursorManager sender, BaseCursor cursor);
  /// <summary>
  /// Signature for CursorChanged event handler (provider).
  /// </summary>
  public delegate void CursorManagerCursorPositionChangedHandler(BaseCursorManager cursorManager);
  /// <summary>
  /// Signature for changing the current cursor - watchers.
  /// </summary>
  public delegate void CursorManagerCurrentCursorChangedHandler(BaseCursorManager sender);
  /// <summary>
  /// Signature for changing the current cursor - validation.
  /// </summary>
  public delegate void CursorManagerValidateChangeCurrentCursorHandler(BaseCursorManager sender, BaseCursor cursor, ref Exception error);

  #endregion
}//namespace
