/*
 * Keeps a list of UI commands and lets callers add commands, refresh those whose target is still
 * alive, and tear the list down. Commands are only stored and enumerated here; each command's
 * target decides whether it is updated or disposed. All three public methods wrap their work in a
 * catch that logs through LogTrace, so failures reach the log rather than the caller.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.Logging;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace PrireLin.BaseLib.GUI.Presentation
{
	public class UiCommandManager : IUICommandManager
	{
		// -----------------------------------------------------------------
		#region private
		// -----------------------------------------------------------------

		#region Fields (2) 

		///<summary>
		///ArrayList for every command instance
		///</summary>
		private readonly ArrayList commands;
		/// <summary>
		/// Set while UpdateCommands runs, so a nested call made during a command's Update returns
		/// at once instead of walking the list again.
		/// </summary>
		private bool isUpdating;

		#endregion Fields 

		// ******************************************************************
		#region Constructors (1) 

		// ------------------------------------------------------------------

		/// <summary>
		/// <para>Name: UiCommandManager</para>
		/// <para>Created on: 15.09.2006</para>
		/// </summary>
		public UiCommandManager()
		{
			isUpdating = false;
			commands = new ArrayList();
		}

		#endregion Constructors (1) 


		// ------------------------------------------------------------
		#endregion  // private
		// ------------------------------------------------------------





		// -----------------------------------------------------------------
		#region public
		// -----------------------------------------------------------------

		#region Methods (3) 


		/// <summary>
		/// <para>Name: AddCommand(IUICommand command)</para>
		/// <para>Created on: 08.11.2006</para>
		/// </summary>		
		public void AddCommand(IUICommand command)
		{
			try
			{
				commands.Add(command);
			}
			catch (Exception e)
			{
				LogTrace.Method.TerminateAbnormal(commands, "AddCommand", e.Message, null);
			}
		}


		/// <summary>
		/// <para>Name: RemoveCommands()</para>
		/// <para>Created on: 06.11.2006</para>
		/// </summary>		
		public void RemoveCommands()
		{
			try
			{
				bool commandsRemoved;
				do
				{
					commandsRemoved = true;
					// Each element is cast to UICommand although AddCommand accepts IUICommand; an
					// element of another type throws and ends in the catch.
					foreach (UICommand command in commands)
					{
						// remove command if its target has already been closed or disposed
						if ((command.Target == null) || !command.Target.IsHandleCreated || command.Target.IsDisposed)
						{
							commandsRemoved = false;

							command.Dispose();
							commands.Remove(command);

							// Leaving the foreach right after Remove is required because moving an
							// ArrayList enumerator on after the list changed throws; the do loop
							// restarts the scan and stops after a pass removes nothing, so
							// commandsRemoved being true means that pass found no dead target.
							break;
						}
					}
				}
				while (commandsRemoved == false);

				// Example with A live, B disposed and C with a null target: the first pass
				// disposes and drops B, the second C, the third finds none, and Clear then drops A
				// without calling its Dispose.
				commands.Clear();
			}
			catch (Exception e)
			{
				LogTrace.Method.TerminateAbnormal(commands, "RemoveCommands", e.Message, null);
			}
		}

      /// <summary>
		/// <para>Name: UpdateCommands()</para>
		/// <para>Created on: 21.11.2006</para>
		/// </summary>		
		public void UpdateCommands()
		{
			try
			{
				if (isUpdating)
				{
					return;
				}
				isUpdating = true;

				foreach (UICommand command in commands)
				{
					// update command if its target is not to be closed, not disposed
					if ((command.Target != null) && command.Target.IsHandleCreated && !command.Target.IsDisposed)
					{
						command.Update();
					}
				}

				// Reset here and again in the catch, so one failing Update does not leave every
				// later call returning early.
				isUpdating = false;
			}
			catch (Exception e)
			{
				isUpdating = false;
				LogTrace.Method.TerminateAbnormal(commands, "UpdateCommands", e.Message, null);
			}
		}

		#endregion Methods 
			// ------------------------------------------------------------
		#endregion  // public
		// ------------------------------------------------------------
	}
}
