// Stand-in for the DevExpress library, written from this project's callers.
namespace DevExpress.XtraTreeList.Nodes
{
	/// <summary>One node of a tree list.</summary>
	public class TreeListNode
	{
	}
}
