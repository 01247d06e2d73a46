/*
 * Passes the six column values to the base list column and keeps one extra horizontal alignment
 * value, readable through a get-only property.
 */
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
using DevExpress.Utils;

namespace LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Presentation
{
  /// <summary>
  /// List column settings that add a horizontal alignment, fixed at construction.
  /// </summary>
  public class DeviceListColumnRepository : ListColumnRepository
  {
    private HorzAlignment hAlignment;
    /// <summary>
    /// Has no setter, so changing the alignment means building a new column object.
    /// </summary>
    public HorzAlignment HAlignment
    {
      get { return this.hAlignment; }
    }

    public DeviceListColumnRepository(int id, string caption, string fieldName, int width, int minWidth, int visibleIndex, HorzAlignment hAlignment)
      : base(id, caption, fieldName, width, minWidth, visibleIndex)
    {
      this.hAlignment = hAlignment;
    }
  }
}
