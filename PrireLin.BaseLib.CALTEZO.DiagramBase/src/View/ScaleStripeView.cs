namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

  /// <summary>
  ///Reagiert auf das Event, wenn sich die ExtentPreferred Property ändert. 
  /// </summary>
  public delegate void ScaleStripeViewPreferredExtentChangedHandler(BaseScaleStripeView sender);

}
