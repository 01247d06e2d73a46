namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  #region using


  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
  
  #endregion

  #region delegates

  /// <summary>
  /// notification for changed page labels
  /// </summary>
  public delegate void BaseTextLayerDataChangedHandler(string property);

  /// <summary>
  /// notification for changed view model data
  /// </summary>
  public delegate void ViewModelDataChangedHandler(string property);

  #endregion
}
