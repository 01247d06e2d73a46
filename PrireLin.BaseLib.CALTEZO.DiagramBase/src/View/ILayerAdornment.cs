namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using System.Drawing;

  #region delegates

  /// <summary>
  /// callback for changed background property
  /// </summary>
  public delegate void LayerAdornmentAppearanceChangedHandler(ILayerAdornment sender);

  #endregion

  /// <summary>
  /// adornment that is drawn on a layer
  /// </summary>
  public interface ILayerAdornment
  {
    /// <summary>
    /// drawing routine
    /// </summary>
    /// <param name="layer"></param>
    /// <param name="pad"></param>
    /// <param name="topLeft"></param>
    void DrawBgAdornment(BaseLayerView layer, Graphics pad, Point topLeft);

    /// <summary>
    /// drawing routine
    /// </summary>
    /// <param name="layer"></param>
    /// <param name="pad"></param>
    /// <param name="topLeft"></param>
    void DrawFgAdornment(BaseLayerView layer, Graphics pad, Point topLeft);

    /// <summary>
    /// client of this method will subscribe to receive callbacks
    /// when the appearance of the adornment change.
    /// </summary>
    event LayerAdornmentAppearanceChangedHandler AdornmentAppearanceChanged;
  }
}
