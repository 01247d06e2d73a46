using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a table grid.
	/// </summary>
	public interface ITableGridViewModel : IViewModel
	{
		ITableGridRepository AccessTableDataSource { get; set; }
	}
}
