namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

  /// <summary>
  ///Reagiert auf das Event, wenn sich die ExtentPreferred Property ändert. 
  /// </summary>
  public delegate void ScaleGroupViewPreferredExtentChangedHandler(BaseScaleGroupView sender);

}
