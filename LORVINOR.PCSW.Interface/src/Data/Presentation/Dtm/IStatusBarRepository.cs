/*
 * Data for one status bar field: an image, hint, caption and int percent, plus an automation id.
 */
using System.Drawing;

using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation.Dtm
{
	public interface IStatusBarRepository : ITestAutomation
  {
    Image Image { get; }
    string Hint { get; }
    string Caption { get; }
    int Percent { get; }
  }
}
