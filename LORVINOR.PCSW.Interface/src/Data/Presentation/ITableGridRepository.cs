/*
 * Exposes a DataTable as the data for a table grid.
 */
using System.Data;

using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface ITableGridRepository : ITestAutomation
  {
    DataTable DataTable { get; }
  }
}
