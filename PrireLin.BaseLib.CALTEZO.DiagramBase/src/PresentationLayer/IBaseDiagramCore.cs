namespace PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer
{
  using System.Drawing;
  using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;

  /// <summary>
  /// kapselt den Zugriff auf Objekte im ApplicationCore
  /// </summary>
  public interface IBaseDiagramCore
  {
    /// <summary>
    /// release resources
    /// </summary>
    void Dispose();

    /// <summary>
    /// the permanent part of the system
    /// </summary>
    BaseModelRoot Model { get;}


    /// <summary>
    /// root of the presentation hierarchy
    /// </summary>
    BaseRootView View { get;}

    /// <summary>
    /// builds a presentaton object tree for the view model
    /// </summary>
    /// <param name="renderDevice">user for which device</param>
    /// <param name="measureGfx">graphics object needed to determine size</param>
    void BuildView(RenderDeviceKind renderDevice, Graphics measureGfx);

    /// <summary>
    /// remove all presentation stuff
    /// </summary>
    void DisposeView();
    
    /// <summary>
    /// part of the model that manipulates ui-perceived state
    /// </summary>
    BaseRootViewModel ViewModel { get;}

    /// <summary>
    /// manages scales of this diagram
    /// </summary>
    BaseScaleManager ScaleManager { get;}

    /// <summary>
    /// manages cursors of this diagram
    /// </summary>
    BaseCursorManager CursorManager { get;}

    /// <summary>
    /// each cursor is belonging to a SectionView in the presentation tree. The purpose of this method is
    /// to find the correct section. The section is needed for mapping the cursor to pixel coordinates.
    /// </summary>
    BaseSectionView GetCursorHomeSection( BaseCursor cursor );

    /// <summary>
    /// application defined diagram setting (used to control display
    /// independend of model data)
    /// </summary>
    BaseSettingsRoot Settings { get;}

    /// <summary>
    /// set to true, if no color display is provided
    /// </summary>
    bool Monochrome { get; set;}

  }
}
