/*
 * Empty model for a dialog that selects records to export; it holds no state.
 */
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
  public class EnvelopeCurveSelectExportRecordDialogModel
  {
    public EnvelopeCurveSelectExportRecordDialogModel()
    {
    }
  }
}
