// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes), written from this project's callers.
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes
{
    /// <summary>The valid range of a numeric value (checked by the MinMax rules).</summary>
    public class ConstantRangeAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantRangeAttribute(object min, object max)
        {
            MinValue = min;
            MaxValue = max;
        }

        public object MinValue { get; private set; }

        public object MaxValue { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.MinValue = MinValue;
            dataObject.MaxValue = MaxValue;
        }
    }

    /// <summary>A range its dependencies may change; the ends given are the initial ones.</summary>
    public class DynamicRangeAttribute : ConstantRangeAttribute
    {
        public DynamicRangeAttribute(object min, object max) : base(min, max) { }
    }
}
