using CoDIA.BasicDataTypes;

namespace DorsaLix.BO.Common
{
    /// <summary>
    /// Represents a reference to another parameter. 
    /// </summary>
    public class ParameterReferenceValue : DataObjectReferenceValue
    {

        /// <summary>
        /// Creates a new parameter reference
        /// </summary>
        /// <param name="paramName">Name of the targeted parameter</param>
        public ParameterReferenceValue(string paramName)
            : this(paramName, "")
        {
        }

        /// <summary>
        /// Creates a new parameter reference
        /// </summary>
        /// <param name="paramName">Name of the targeted parameter</param>
        /// <param name="attribute">Parameter attribute to be referred to if not the present value</param>
        public ParameterReferenceValue(string paramName, string attribute)
            : base(BuildReferencePath(paramName, attribute))
        {
        }

        /// <summary>
        /// Builds the dotted path handed to the base class. An empty attribute means the
        /// parameter's present value is referred to.
        /// </summary>
        protected static string BuildReferencePath(string paramName, string attribute)
        {
            // For example, "Gain" with attribute "Max" gives "Gain.Max", while "Gain" with ""
            // gives just "Gain".
            return ((attribute == "") ? paramName : paramName + "." + attribute);
        }

        /// <summary>
        /// Gets or sets the name of the targeted parameter
        /// </summary>
        public string Name
        {
            get
            {
                return this.Value[1];
            }
            set
            {
                this.Value[1] = value;
            }
        }
    }
}
