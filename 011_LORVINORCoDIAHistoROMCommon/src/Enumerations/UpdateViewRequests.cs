namespace LORVINOR.CoDIA.HistoROM.Common.Enumerations
{
  public enum UpdateViewRequests
  {
    /// <summary>
    /// Minimum values take 1 to 4 and maximum values take 5 to 8 for Y1 to Y4; the X limits follow
    /// as 9 and 10.
    /// </summary>
    MinY1 = 1,
    MinY2 = 2,
    MinY3 = 3,
    MinY4 = 4,
    MaxY1 = 5,
    MaxY2 = 6,
    MaxY3 = 7,
    MaxY4 = 8,
    MinX = 9,
    MaxX = 10
  }
}
