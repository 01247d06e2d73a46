// Stand-in for the CoDIA library (CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework), written from this project's callers.
namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework
{
    /// <summary>A data object as the rules see it: a named object of a container.</summary>
    public interface IDataObjectBase
    {
        string Name { get; }
    }
}
