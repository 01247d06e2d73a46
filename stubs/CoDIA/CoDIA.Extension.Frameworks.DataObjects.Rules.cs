// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.Rules), written from this project's callers.
using System;
using System.Globalization;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace CoDIA.Extension.Frameworks.DataObjects.Rules
{
    /// <summary>
    /// Refuses a number outside the object's range (MinValue..MaxValue, from its range decorator).
    /// The first rule argument, when given, is the tolerance the ends are widened by.
    /// </summary>
    public abstract class MinMaxRuleBase : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object newValue, object[] arguments)
        {
            if (newValue == null)
            {
                return "no value";
            }
            double value = Convert.ToDouble(newValue, CultureInfo.InvariantCulture);
            if (double.IsNaN(value))
            {
                return "not a number";
            }
            double tolerance = arguments != null && arguments.Length > 0 && arguments[0] != null
                ? Math.Abs(Convert.ToDouble(arguments[0], CultureInfo.InvariantCulture))
                : 0;
            if (dataObject.MinValue != null)
            {
                double min = Convert.ToDouble(dataObject.MinValue, CultureInfo.InvariantCulture);
                if (value < min - tolerance)
                {
                    return string.Format(CultureInfo.InvariantCulture, "below the minimum {0}", dataObject.MinValue);
                }
            }
            if (dataObject.MaxValue != null)
            {
                double max = Convert.ToDouble(dataObject.MaxValue, CultureInfo.InvariantCulture);
                if (value > max + tolerance)
                {
                    return string.Format(CultureInfo.InvariantCulture, "above the maximum {0}", dataObject.MaxValue);
                }
            }
            return null;
        }
    }

    public class FloatMinMaxRule : MinMaxRuleBase { }

    public class U8MinMaxRule : MinMaxRuleBase { }

    public class U16MinMaxRule : MinMaxRuleBase { }

    public class U32MinMaxRule : MinMaxRuleBase { }
}
