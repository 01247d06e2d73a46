namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

  #region delegate: ScaleGroupViewModelVisibleChangedHandler

  /// <summary>
  /// signal a changed visibility of the scale group
  /// </summary>
  public delegate void ScaleGroupViewModelVisibleChangedHandler(
                                BaseScaleGroupViewModel sender);

  #endregion

  #region delegate: ScaleGroupViewModelLocationChangedHandler

  /// <summary>
  /// signal a changed position of the scale location
  /// </summary>
  public delegate void ScaleGroupViewModelLocationChangedHandler(
                                BaseScaleGroupViewModel sender   );

  #endregion

  #region delegate: ScaleGroupViewModelStripeAddedHandler

  /// <summary>
  /// notification on insertion of scale stripe in zero based index
  /// </summary>
  public delegate void ScaleGroupViewModelStripeAddedHandler(
       BaseScaleGroupViewModel sender
      ,int                      position
      ,BaseScaleStripeViewModel stripe  );

  #endregion

  #region delegate: ScaleGroupViewModelStripeRemovedHandler

  /// <summary>
  /// notification on removal of a scale stripe
  /// </summary>
  public delegate void ScaleGroupViewModelStripeRemovedHandler(
       BaseScaleGroupViewModel sender
      ,BaseScaleStripeViewModel stripe  );

  #endregion

  #region delegate: ScaleGroupViewModelSeparatorsChangedHandler

  /// <summary>
  /// signal a changed visual appearance of the scale group
  /// </summary>
  public delegate void ScaleGroupViewModelSeparatorsChangedHandler(
                                BaseScaleGroupViewModel sender,
                                string property   );

  #endregion
}
