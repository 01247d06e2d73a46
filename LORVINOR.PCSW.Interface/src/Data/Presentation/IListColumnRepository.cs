/*
 * Describes one list column by int unique id: caption, field name, width, minimum width, visible
 * index and visibility.
 */
using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IListColumnRepository : ITestAutomation
	{
		int UniqueId { get; }
		string Caption { get; }
		string FieldName { get; }
		int Width { get; }
		int MinWidth { get; }
		int VisibleIndex { get; }
		bool IsVisible { get; }
	}
}
