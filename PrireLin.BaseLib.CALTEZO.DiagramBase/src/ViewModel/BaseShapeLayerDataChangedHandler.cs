namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;

  /// <summary>
  ///   notification for changed page labels
  /// </summary>
  public delegate void BaseShapeLayerDataChangedHandler(string property);

}//DiagramBase.ViewModel
