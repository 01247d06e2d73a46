using System;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// Group control that reports whether it is collapsed and its minimum collapsed width, and
	/// signals clicks on the collapse button.
	/// </summary>
	public interface ICollapsibleGroupControl
	{
		 bool IsCollapsed { get; }
		 int MinCollapsedWidth { get; }

    event EventHandler ClickCollapseButton;
	}
}
