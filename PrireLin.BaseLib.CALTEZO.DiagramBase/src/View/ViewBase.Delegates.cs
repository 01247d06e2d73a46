namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

  #region delegates for parent child communication

  /// <summary>
  /// Reaktion auf child.Add
  /// </summary>
  public delegate void ViewChildViewAddedHandler(
      ViewBase sender
      , ViewBase view);


  /// <summary>
  /// Reaktion auf child.remove
  /// </summary>
  public delegate void ViewChildViewRemovedHandler(
      ViewBase sender
      , ViewBase view);


  #endregion
}
