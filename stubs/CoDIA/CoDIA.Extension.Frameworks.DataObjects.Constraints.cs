// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.Constraints), written from this project's callers.
using System;
using System.Text.RegularExpressions;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace CoDIA.Extension.Frameworks.DataObjects.Constraints
{
    /// <summary>Refuses a text that does not match the object's regular expression or is longer than its size.</summary>
    public class StringRegexValidationMatchRule : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object newValue, object[] arguments)
        {
            string text = newValue == null ? string.Empty : newValue.ToString();
            if (dataObject.Size > 0 && text.Length > dataObject.Size)
            {
                return "longer than " + dataObject.Size + " characters";
            }
            if (!string.IsNullOrEmpty(dataObject.ValidationRegex) && !Regex.IsMatch(text, dataObject.ValidationRegex))
            {
                return "does not match " + dataObject.ValidationRegex;
            }
            return null;
        }
    }
}
