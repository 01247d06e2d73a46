/*
 * One tree list item: an int id, label, image, colour, checked, enabled and visible flags, and a
 * HasParent flag.
 */
using System.Drawing;

using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface ITreeListRepository : ITestAutomation
	{
		int UniqueId { get; }
		string Label { get; }
		Image Image { get; }
		Color Color { get; }
		bool IsChecked { get; }
		bool IsEnabled { get; }
		bool IsVisible { get; }

		bool HasParent { get; }
	}
}
