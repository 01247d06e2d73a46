namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  #region delegates: background modifications

/// <summary>
/// callback for changed background property
/// </summary>
public delegate void ContentViewModelBackgroundChangedHandler(
				BaseContentViewModel sender,
				string property
					  );

  #endregion

  #region delegates: consisting layers

  /// <summary>
  /// callback content notifying a listener of a new layer added
  /// </summary>
  public delegate void ContentViewModelLayerAddedHandler(
    BaseContentViewModel                      sender
    , BaseLayerViewModel                      layer);

  /// <summary>
  /// callback content notifying a listener of a layer removed
  /// </summary>
  public delegate void ContentViewModelLayerRemovedHandler(
      BaseContentViewModel                      sender
    , BaseLayerViewModel                      layer);
  #endregion

  #region delegate for visiblity of layer

  /// <summary>
  /// callback for changed layer visual attribute
  /// </summary>
  public delegate void ContentViewModelLayerVisibleChangedHandler(
                                BaseContentViewModel sender,
                                BaseLayerViewModel layer   );
  #endregion

  #region delegate for changed info properties
  /// <summary>
  /// callback for changed info used for tooltips, appearance, etc from the view side
  /// </summary>
  public delegate void ContentViewModelInfoChangedHandler(
                                BaseContentViewModel sender);
  #endregion
}
