namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior
{
	/// <summary>
	/// Part of the visitor pattern; Accept hands the visitor each controller.
	/// </summary>
	public interface IVisitable
	{
		////////////////////////////////////////////////////////
		// accept method to accept visitors
		void Accept(IVisitor visitor);
	}
}
