namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using System.Drawing;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  #region delegate: MarkerLayerViewModelCommonPropertyChanged

  /// <summary>
  /// callback for cobinding marker layer properties that are common or not
  /// like Pen, Brush etc. Common modifiction update all items, individual update single item in the set
  /// </summary>
  public delegate void MarkerLayerViewModelCommonPropertyChangedHandler(
                                BaseMarkerLayerViewModel sender,
                                string property
                                );

  /// <summary>
  /// notifies that the set of marker items has changed
  /// </summary>
  public delegate void MarkerLayerViewModelItemsChangedHandler(BaseMarkerLayerViewModel sender);

  #endregion
}
