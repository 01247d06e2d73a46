namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using System.Drawing;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

  /// <summary>
  /// provides a mapping of view models to corresponding view objects
  /// </summary>
  public interface IViewFactory
  {
    /// <summary>
    /// build a root view
    /// </summary>
    /// <param name="viewModel"></param>
    /// <param name="renderDevice"></param>
    /// <param name="measureGfx"></param>
    /// <returns></returns>
    ViewBase CreateRootView(
      ViewModelBase                 viewModel,
      RenderDeviceKind              renderDevice,
      Graphics                      measureGfx);

    /// <summary>
    /// build a child view
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="viewModel"></param>
    ViewBase CreateChildView(
      ViewBase                      parent, 
      ViewModelBase                 viewModel);
  }
}
