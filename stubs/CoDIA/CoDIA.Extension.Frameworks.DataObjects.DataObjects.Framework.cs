// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework), written from this project's callers.
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework
{
    /// <summary>Attribute providers shared by containers.</summary>
    public static class CommonContainerAttrProviders
    {
        /// <summary>A container without decorators.</summary>
        public static readonly DataObjectBase.AttributesProvider NoAttribute = delegate { return new DataObjectDecoratorAttributeBase[0]; };
    }
}
