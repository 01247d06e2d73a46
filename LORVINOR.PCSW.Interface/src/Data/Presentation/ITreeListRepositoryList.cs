/*
 * Settable array of tree list items, plus an automation id.
 */
using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
  public interface ITreeListRepositoryList : ITestAutomation
	{
    ITreeListRepository[] TreeListRepositorys { get; set; }
  }
}
