namespace PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel
{
  #region delegates

  /// <summary>
  /// given event when point set changes
  /// </summary>
  public delegate void ShapeModelDataChangedHandler();
  #endregion

}
