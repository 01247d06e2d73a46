using System;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;


namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// Click is a Can and Execute pair, so it can serve as an ICommand.
	/// </summary>
	public interface IButtonViewModel : IViewModel, IDisposable
	{
		/// <summary>
		/// Usually this method deals with the question, whether the current button state
		/// is clickable or disabled by the user;
		/// YOU CAN SET THIS PROPERTY FROM EXTERN
		/// but reading it from extern does not return valid state information
		/// </summary>
		/// <returns>TRUE: The state of the button is clickable FALSE: The state of the button is disabled</returns>
		bool CanClick();

		/// <summary>
		/// Implements the click execution. Contains the bahaviour of the button
		/// when it has been clicked.
		/// YOU CANNOT SET THIS PROPERTY FROM EXTERN
		/// SO DO NOT IMPLEMENT IT
		/// </summary>
		void ExecuteClick(ICommand parameter);


	}
}
