namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  /// <summary>
  /// designates ability to create CoordinateMappers
  /// </summary>
  public interface ICoordinateMapperProvider
  {
    /// <summary>
    /// create a CoordinateMapper for the x scale
    /// </summary>
    /// <param name="scale"></param>
    /// <returns></returns>
    CoordinateMapper GetXMapper(BaseScale scale);

    /// <summary>
    /// create a CoordinateMapper for the y scale
    /// </summary>
    /// <param name="scale"></param>
    /// <returns></returns>
    CoordinateMapper GetYMapper(BaseScale scale);
  }
}
