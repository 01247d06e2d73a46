// Stand-in for the CoDIA library (CoDIA.Frameworks.BasicDataObjects.Framework), written from this project's callers.
namespace CoDIA.Frameworks.BasicDataObjects.Framework
{
    /// <summary>
    /// A container of basic data objects (the read/write data a print table can be built from).
    /// The callers only pass it on.
    /// </summary>
    public interface IBasicDataObjectContainer
    {
    }
}
