/*
 * Declares the grid line change callback: sender and changed property name.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  #region delegates

  public delegate void GridLayerViewModelGridLinesChangedHandler(
      BaseGridLayerViewModel                  sender,
      string property );

  #endregion
}
