namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{  
  /// <summary>
  /// event for callback connected to owning control
  /// </summary>
  public  delegate void RootViewRedrawRequestHandler(BaseRootView sender);

}
