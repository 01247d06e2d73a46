// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints), written from this project's callers.
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints
{
    /// <summary>The constraint of a menu: a menu has no value, so nothing is checked.</summary>
    public class EDDMenuConstraintAttribute : DataObjectDecoratorAttributeBase
    {
    }
}
