using System;

namespace LORVINOR.PCSW.Interface.Data
{
	///Structure of an PCSW command
	public delegate void EhAction(ICommand parameter);

	/// <summary>
	/// Delegate for the command "CanExecute" 
	/// </summary>
	public delegate bool Func();
}
