namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

  #region delegates{

  /// <summary>
  /// signal a changed visibility of the layer
  /// </summary>
  public delegate void LayerViewModelVisibleChangedHandler(BaseLayerViewModel sender);

  /// <summary>
  /// forward a changed background property from a layer adornment to the layer view model
  /// </summary>
  public delegate void LayerViewModelInfoChangedHandler(
    BaseLayerViewModel sender     // Caller
    , string property             // changed settings value
    );
  #endregion
}
