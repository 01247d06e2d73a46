namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel
{
  /// <summary>
  /// Signatur für Handler der Datenänderung
  /// </summary>
  public delegate void CurveModelDataChangedHandler();
}
