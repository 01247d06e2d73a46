/*
 * Environment that passes the model, the scale manager, the cursor manager and the settings to the
 * base class. The constructor also assigns the same four objects to the base's protected fields
 * itself.
 */
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  /// <summary>
  /// ViewModel-Umgebung
  /// </summary>
  public class ViewModelEnvironment : BaseViewModelEnvironment
  {

    public ViewModelEnvironment(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager, BaseSettingsRoot settings)
      : base(model, scaleManager, cursorManager, settings)
    { 
      // Assigns the protected fields directly with the constructor arguments, after the base
      // constructor has received them.
      _Model = model;
      _ScaleManager = scaleManager;
      _CursorManager = cursorManager;
      _Settings = settings;
    }
  }
}
