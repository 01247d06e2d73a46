/*
 * Reports whether the implementing element has a tooltip.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase {
  public interface ISupportToolTip {
    bool HasToolTip { get; }
  }
}
