using System;

using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
	/// <summary>Defines the model of the read settings control: a record number range or a date and time range.</summary>
	public interface IEnvelopeCurveReadSettingsModel
	{
		/// <summary>Gets or sets the owner.</summary>
		IGUIUserInteractionProxy Owner
		{
			get;
			set;
		}

		/// <summary>Gets or sets the number of curves (record number range text).</summary>
		string NumberOfCurve
		{
			get;
			set;
		}

		/// <summary>Gets or sets the begin of the date and time range.</summary>
		DateTime BeginDateTime
		{
			get;
			set;
		}

		/// <summary>Gets or sets the end of the date and time range.</summary>
		DateTime EndDateTime
		{
			get;
			set;
		}

		/// <summary>Initializes the model.</summary>
		/// <param name="presentationDialog">The dialog the model serves.</param>
		void InitializeModel(IPresentationBaseDialog presentationDialog);

		/// <summary>Raised when the end of the date and time range is known.</summary>
		event EventHandler DateTimeEndEvent;

		/// <summary>Raised when the begin of the date and time range is known.</summary>
		event EventHandler DateTimeBeginEvent;

		/// <summary>Raised when the number of curves is known.</summary>
		event EventHandler NumberOfCurveEvent;

		/// <summary>Builds the expression selecting the records of the date and time range.</summary>
		/// <returns>Returns the expression.</returns>
		BoExpression BuildDateTimeStrategy();

		/// <summary>Builds the expression selecting the records of the record number range.</summary>
		/// <returns>Returns the expression.</returns>
		BoExpression BuildRangeStrategy();
	}
}
