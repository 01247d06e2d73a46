/*
 * Creates the diagram's scales and registers them with the base scale manager, and declares two
 * handler signatures that take the Scale that changed. Six scales are registered under the ids "X"
 * and "Y1" to "Y5". SectionViewModel looks up the stripes by these exact ids, and
 * CurveLayerViewModel looks up scales by the same ids. Only the X scale starts with a real range.
 * The Y scales start at zero width until curve data sets them.
 */
using System;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales
{
  #region DelegateDefinitionen

  /// <summary>
  /// Signatur für Handler der Farbänderung einer Skala
  /// </summary>
  public delegate void ScaleColorChangedHandler(Scale sender);

  /// <summary>
  /// Has the same signature as ScaleColorChangedHandler, taking the Scale that sent the change.
  /// </summary>
  public delegate void ColorChanged(Scale sender);

  #endregion

  /// <summary>
  /// Scales added by this constructor can be found later through LookupScale, using the id passed
  /// to Scale.
  /// </summary>
  public class ScaleManager :PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager
  {
    public ScaleManager(PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model)
      : base(model)
    {
      Scale sx = new Scale("X");   // Skala der x-Achse initialisieren
      // -24 * 3600 = -86400, so the X axis covers the 86400 seconds up to position 0.
      sx.Range = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange(-24 * 3600, 0); // 24 Stunden
      sx.Grid = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleGrid(0, 0);

      sx.Unit = "";
      AddScale(sx);

      Scale sy1 = new Scale("Y1"); // Skala der y-Achse1 initialisieren
      // This zero-width range is replaced when a curve on this axis gets data, through
      // CurveLayerViewModel.ResetScaleY.
      sy1.Range = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange(0, 0);
      sy1.Grid = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleGrid(0, 0);
      sy1.Unit = "";
      AddScale(sy1);

      Scale sy2 = new Scale("Y2"); // Skala der y-Achse2 initialisieren
      sy2.Range = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange(0, 0);
      sy2.Grid = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleGrid(0, 0);
      sy2.Unit = "";
      AddScale(sy2);
      
      Scale sy3 = new Scale("Y3"); // Skala der y-Achse3 initialisieren
      sy3.Range = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange(0, 0);
      sy3.Grid = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleGrid(0, 0);
      sy3.Unit = "";
      AddScale(sy3);

      Scale sy4 = new Scale("Y4"); // Skala der y-Achse4 initialisieren
      sy4.Range = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange(0, 0);
      sy4.Grid = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleGrid(0, 0);
      sy4.Unit = "";
      AddScale(sy4);

      // No curve is drawn on Y5. SectionViewModel hides its stripe, and ContentViewModel maps its
      // shape and text layers to it.
      Scale sy5 = new Scale("Y5"); // Skala der y-Achse5 initialisieren
      sy5.Range = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange(0, 0);
      sy5.Grid = new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleGrid(0, 0);
      sy5.Unit = "";
      AddScale(sy5);
    }
  }
}
