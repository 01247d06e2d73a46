using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.Interface.BusinessLogic.License;
using LORVINOR.PCSW.Interface.Data.Generic;

namespace LORVINOR.CoDIA.Interface.BusinessLogic
{
    /// <summary>
    /// This class implements the Support for writing plugin and framework 
    /// independent business logics.
    /// </summary>
    /// <remarks>
    /// This interface is a purely interface seperated abstract class. Its implementation
    /// is suppoesed to inherit from LogicBase and contain all functions and properties of
    /// the Logic.
    /// All of the following functions and properties are generic, and thus to be implmented
    /// inside every Logic of a plugin, independenly from the TechDescr.
    /// </remarks>
    public interface IBusinessLogicBase : ILogicBase
    {
        /// <summary>
        /// this event should be generated when the data are finally read".
        /// </summary>
        event ReadingCompletedEventHandler ReadingCompletedEvent;

        /// <summary>
        /// this event should be generated when the read progress changes.
        /// </summary>
        event ProgressChangedEventHandler ProgressChangedEvent;

        /// <summary>
        /// Activator method of logic used to participate in life time management of the logic.
        /// </summary>
        /// <param name="framePersistence">byte[] a serialized instance of a 'FramePersistence' or null.</param>
        void Activate(byte[] framePersistence);

        /// <summary>
        /// Deactivator method of logic used to participate in life time management of the logic.
        /// </summary>
        /// <returns>byte[] a serialized instance of a 'FramePersistence' or null.</returns>
        byte[] Deactivate();
          
		/// <summary>
		/// Starts the complete update of the data through all tabs.
		/// </summary>
        void StartUpdate();

        /// <summary>
        /// Stops the read function
        /// </summary>
        void StopUpdate(int requestId, int[] clientReferences, IDataAccessClient client);

        /// <summary>
        /// Stops the read function
        /// </summary>
        void StopUpdate();

		/// <summary>
		/// Removes this instance from function exe manager.
		/// </summary>
		void RemoveFromFuncExeManager();

		/// <summary>
		/// Returns if the Logic should deactivate
		/// </summary>
        bool IsDeactivated { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="LORVINOR.CoDIA.Interface.BusinessLogic.IBusinessLogicBase"/> has aborted.
		/// </summary>
		/// <value><c>true</c> if has aborted; otherwise, <c>false</c>.</value>
		bool HasAborted
		{
			// Settable from outside, unlike the other state flags, so a caller can mark the logic
			// as aborted.
			get;
			set;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is read running.
		/// </summary>
		/// <value><c>true</c> if this instance is read running; otherwise, <c>false</c>.</value>
        bool IsReadRunning { get; }
		/// <summary>
		/// Returns the last error message string from the Logic.
		/// </summary>
        string LastErrorMessage { get; }
    }

    /// <summary>
    /// The delegate to write progress information  to StatusBar of MainView.
    /// </summary>
    public delegate void ProgressChangedEventHandler(uint current, uint final);

    /// <summary>
    /// The delegate to call, when read is finished or aborted.
    /// </summary>
    public delegate void ReadingCompletedEventHandler(bool isAborting);

    /// <summary>
    /// The exception handling callback method for failing reading.
    /// </summary>
    /// <param name="error">The exception that give more informations about the error.</param>
    public delegate void ReadingFailedEventHandler(CoDIAException error);
}
