/*
 * Command contract with the same members as the WPF ICommand, but a separate type, so implementing
 * one does not implement the other.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace LORVINOR.PCSW.Interface.Data
{
	[TypeConverter("System.Windows.Input.CommandConverter")]
    public interface ICommand
	{
///
///Interface of an PCSW command
///
		event EventHandler CanExecuteChanged;
		bool CanExecute(object parameter);
		void Execute(object parameter);
	}
}
