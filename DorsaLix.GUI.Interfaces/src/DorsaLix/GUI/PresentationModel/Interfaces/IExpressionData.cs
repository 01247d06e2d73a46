using System;

using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Defines one row of a parameter condition (parameter, comparison, value) that builds a relational expression.</summary>
    public interface IExpressionData
    {
        /// <summary>Gets or sets the unique id of the parameter.</summary>
        string ParameterID
        {
            get;
            set;
        }

        /// <summary>Gets or sets the value text of the condition.</summary>
        string ParameterValue
        {
            get;
            set;
        }

        /// <summary>Gets or sets the data type the value text is parsed into.</summary>
        Type ParameterDataType
        {
            get;
            set;
        }

        /// <summary>Gets or sets the comparison operator text.</summary>
        string Operation
        {
            get;
            set;
        }

        /// <summary>Builds the relation from a expression view.</summary>
        /// <param name="parameterID">The unique id of the parameter located in the expression view.</param>
        /// <param name="relation">A relation operator for the compare operation.</param>
        /// <param name="value">A string parsed value.</param>
        /// <param name="valueType">An object of kind <c>CoDIAValue</c> or <c>ServiceParameterBase</c> depending on the expression view mode.</param>
        /// <returns>A <c>BoExpressionRelational</c> object, or null if the value could not be parsed.</returns>
        BoExpressionRelational BuildRelation(string parameterID, string relation, string value, object valueType);
    }
}
