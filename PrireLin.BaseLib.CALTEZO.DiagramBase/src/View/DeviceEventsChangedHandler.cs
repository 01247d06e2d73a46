namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using System.Collections;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  /// <summary>
  /// event for reacting on changed events
  /// </summary>
  public delegate void DeviceEventsChangedHandler(
      BaseShapeLayerView              sender,   
      ICollection                     deviceEvents );

}
