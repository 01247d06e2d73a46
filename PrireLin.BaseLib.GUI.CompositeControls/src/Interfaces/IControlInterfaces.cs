using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls.Interfaces
{
	/// <summary>
	/// Contract of GroupControlBase: a group frame taking part in the GUI framework.
	/// </summary>
	public interface IGroupControl : IBaseControl
	{
	}

	/// <summary>
	/// Contract of LabelControlBase.
	/// </summary>
	public interface ILabelControl : IBaseControl
	{
	}

	/// <summary>
	/// Contract of MemoEditControlBase.
	/// </summary>
	public interface IMemoEditControl : IBaseControl
	{
	}

	/// <summary>
	/// Contract of PopupContainerControlBase.
	/// </summary>
	public interface IPopupContainerControl : IBaseControl
	{
	}

	/// <summary>
	/// Contract of PopupContainerEditControlBase.
	/// </summary>
	public interface IPopupContainerEditControl : IBaseControl
	{
	}

	/// <summary>
	/// Contract of SplitContainerControlBase.
	/// </summary>
	public interface ISplitContainerControl : IBaseControl
	{
	}
}
