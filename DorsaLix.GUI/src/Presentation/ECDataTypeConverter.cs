/*
 * Builds a BoCurve from a CurveData by copying its identifier and both point sequences.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;

using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

namespace DorsaLix.GUI.Presentation
{
  public class ECDataTypeConverter
  {
    public static BoCurve ConvertCurveToBoCurve(CurveData curve)
    {
      BoCurve busCurve = new BoCurve(curve.UniqueId);
      // Each PointF is appended in the source's enumeration order, so both point lists keep their
      // original order.
      foreach (System.Drawing.PointF point in curve.Points1)
      {
        busCurve.Points1.Add(point);
      }
      foreach (System.Drawing.PointF point in curve.Points2)
      {
        busCurve.Points2.Add(point);
      }
      return busCurve;
    }
  }
}
