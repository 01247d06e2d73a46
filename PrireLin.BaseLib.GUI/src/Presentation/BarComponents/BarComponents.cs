using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace PrireLin.BaseLib.GUI.Presentation.BarComponents
{
	/// <summary>
	/// Static status bar item of the framework (also creatable by name from a bar description).
	/// </summary>
	public class BarStaticItemExtension : BarStaticItem
	{
	}

	/// <summary>
	/// Status bar item hosting an editor, e.g. the operation progress bar.
	/// </summary>
	public class BarEditItemExtension : BarEditItem
	{
	}

	/// <summary>
	/// Progress bar editor of the status bar; its value is the percentage shown.
	/// </summary>
	public class RepositoryItemExtensionProgressBar : RepositoryItemProgressBar
	{
	}

	/// <summary>Push button item of a bar or menu, creatable by name from a bar description.</summary>
	public class BarButtonItemExtension : BarButtonItem
	{
	}

	/// <summary>Check item of a bar or menu, creatable by name from a bar description.</summary>
	public class BarCheckItemExtension : BarCheckItem
	{
	}

	/// <summary>Sub menu of a bar or menu, creatable by name from a bar description.</summary>
	public class BarSubItemExtension : BarSubItem
	{
	}

	/// <summary>Context menu, creatable by name from a bar description; Id is its id in the description.</summary>
	public class PopupMenuExtension : PopupMenu
	{
		public int Id { get; set; }
	}
}
