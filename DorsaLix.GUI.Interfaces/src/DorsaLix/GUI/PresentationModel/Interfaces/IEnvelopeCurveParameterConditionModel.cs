using System;
using System.Collections;

using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

using DorsaLix.GUI.Core.Interfaces;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
	/// <summary>Defines the model of the parameter condition control: it loads the parameters of the business object and holds three condition rows.</summary>
	public interface IEnvelopeCurveParameterConditionModel
	{
		/// <summary>Raised when the parameter list is completed.</summary>
		event EventHandler ParameterListFinishedEvent;

		/// <summary>Raised when the data type of the already selected parameter is changed.</summary>
		event EventHandler ParameterTypeChangedEvent;

		/// <summary>Gets or sets the owner.</summary>
		IGUIUserInteractionProxy Owner
		{
			get;
			set;
		}

		/// <summary>Gets a flag indicating whether the model is initialized.</summary>
		bool IsInitialized
		{
			get;
		}

		/// <summary>Gets or sets the first set of parameters (baseline).</summary>
		IExpressionData ParameterSetOne
		{
			get;
			set;
		}

		/// <summary>Gets or sets the second set of parameters.</summary>
		IExpressionData ParameterSetTwo
		{
			get;
			set;
		}

		/// <summary>Gets or sets the third set of parameters.</summary>
		IExpressionData ParameterSetThree
		{
			get;
			set;
		}

		/// <summary>Gets the table of all available parameters of the business object, by unique id.</summary>
		Hashtable ParameterList
		{
			get;
		}

		/// <summary>Reads the enumeration entries of a parameter.</summary>
		/// <param name="uniqueId">The unique id of the parameter.</param>
		/// <param name="callback">Called when the entries have been read.</param>
		void GetEnumerations(string uniqueId, EventHandler callback);

		/// <summary>Fills the parameter list with the parameters of the business object.</summary>
		/// <param name="args">The custom parameters read.</param>
		void FillParameterList(CustomParametersEventArgs args);

		/// <summary>Initializes the model.</summary>
		/// <param name="presentationDialog">The dialog the model serves.</param>
		void InitializeModel(IPresentationBaseDialog presentationDialog);

		/// <summary>Copies the stored data type of the chosen parameter into the expression data.</summary>
		/// <param name="expressionData">The expression data.</param>
		void ChangeParameterDataType(IExpressionData expressionData);
	}
}
