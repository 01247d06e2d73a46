/*
 * Which view-range bound to update: the lower or upper bound of Y axes 1 to 4, or of the X axis.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Enumerations
{
  public enum UpdateViewRequests
  {
    MinY1 = 1,
    MinY2 = 2,
    MinY3 = 3,
    MinY4 = 4,
    /// <summary>
    /// The max index is the matching min index plus 4. For example, MaxY3 = 7 = MinY3 + 4.
    /// </summary>
    MaxY1 = 5,
    MaxY2 = 6,
    MaxY3 = 7,
    MaxY4 = 8,
    MinX = 9,
    MaxX = 10,
    ViewRangeMinY1 = MinY1,
    ViewRangeMinY2 = MinY2,
    ViewRangeMinY3 = MinY3,
    ViewRangeMinY4 = MinY4,
    ViewRangeMaxY1 = MaxY1,
    ViewRangeMaxY2 = MaxY2,
    ViewRangeMaxY3 = MaxY3,
    ViewRangeMaxY4 = MaxY4,
    ViewRangeMinX = MinX,
    ViewRangeMaxX = MaxX
  }
}
