using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;

namespace LORVINOR.CoDIA.HistoROM.Common.Interfaces
{
  /// <summary>
  /// HistoROM GUI Renderer
  /// </summary>
  public interface IHistoROMDiagramRenderer
  {
    /// <summary>
    /// Update Renderer
    /// </summary>
    void UpdateControl(BoHistoROMDataContainer boHistoROMDataContainer);

    /// <summary>
    /// Sets the text shown on the diagram's text layer.
    /// </summary>
    void SetTextLayerText(string text);

    void Dispose();
  }
}
