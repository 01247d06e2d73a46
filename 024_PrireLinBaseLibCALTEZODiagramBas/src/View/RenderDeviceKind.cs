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
    Printer = 1
  }
}
