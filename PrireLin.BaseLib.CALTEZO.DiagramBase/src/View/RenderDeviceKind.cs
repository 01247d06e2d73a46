namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  /// <summary>
  /// tells what rendering technique is to support drawing
  /// </summary>
  public enum RenderDeviceKind
  {
    /// <summary>
    /// for drawing on display
    /// </summary>
    Display = 0,
    /// <summary>
    /// for drawing on a printer
    /// </summary>
    Printer = 1,
    /// <summary>
    /// for drawing on the screen, same as Display
    /// </summary>
    Screen = Display,
    /// <summary>
    /// for drawing on display through a bitmap buffer, same as Display
    /// </summary>
    Buffered = Display,
    /// <summary>
    /// for drawing on display through a bitmap object, same as Display
    /// </summary>
    BitmapObject = Display
  }
}
