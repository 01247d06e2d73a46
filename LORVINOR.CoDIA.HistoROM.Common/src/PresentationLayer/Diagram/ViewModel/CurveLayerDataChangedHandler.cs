namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  /// <summary>
  /// Signatur für Handler der Datenänderung
  /// </summary>
  public delegate void CurveLayerDataChangedHandler(string property);
}
