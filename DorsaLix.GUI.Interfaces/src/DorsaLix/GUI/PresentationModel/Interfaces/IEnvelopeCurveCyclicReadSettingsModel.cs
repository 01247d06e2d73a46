using System;

using CoDIA.Infrastructure.Exceptions;

using DorsaLix.GUI.Core.Interfaces;

using PrireLin.DataTypes.EC.Implementations;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
	/// <summary>Defines a cyclic read settings model.</summary>
	public interface IEnvelopeCurveCyclicReadSettingsModel
	{
		/// <summary>Gets the exception.</summary>
		CoDIAException Exception
		{
			// Holds the outcome of the last model operation as a CoDIAException.
			// CoDIAException.Success is used elsewhere as the no-error value.
			get;
		}

		/// <summary>Gets or sets the owner.</summary>
		IGUIUserInteractionProxy Owner
		{
			// Typed as the base proxy interface, so the model can only use members of
			// IGUIUserInteractionProxy without a cast.
			get;
			set;
		}

		/// <summary>Gets or sets the expression.</summary>
		BoExpression Expression
		{
			get;
			set;
		}

		/// <summary>Gets a flag indicating whether the cycle time option is checked.</summary>
		bool CycleTimeChecked
		{
			// Read-only here. The checked state is supplied to the model through CanClose rather
			// than set directly.
			get;
		}

		/// <summary>Gets a flag indicating whether the conditional cycle time option is checked.</summary>
		bool ConditionalCycleTimeChecked
		{
			get;
		}

		/// <summary>Gets or sets the cycle time.</summary>
		string CycleTime
		{
			// The cycle times are kept as strings, so any parsing or range checking is left to the
			// implementation.
			get;
			set;
		}

		/// <summary>Gets or sets the conditional cycle time.</summary>
		string ConditionalCycleTime
		{
			get;
			set;
		}

		/// <summary>Determines whether this instance can close.</summary>
		/// <param name="cycleTimeChecked">if set to <c>true</c> [cycle time checked].</param>
		void CanClose(bool cycleTimeChecked);
 
		/// <summary>Initializes the model.</summary>
		/// <param name="args">The args.</param>
		void InitializeModel(CyclicReadSettingsEventArgs args);

		/// <summary>Called to write parameters.</summary>
		event EventHandler OnWriteParametersEvent;
	}
}
