/*
 * Tree control with events for a change in a node's state and a change of the selected node.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public interface ITreeControl : ITestAutomation
	{
		event StateNodeChangeEventHandler StateNodeChanged;
		event SelectedNodeChangeEventHandler SelectedNodeChanged;
	}
}
