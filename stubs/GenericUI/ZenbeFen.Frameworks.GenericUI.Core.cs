// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.Core), written from this project's callers.
namespace ZenbeFen.Frameworks.GenericUI.Core
{
    /// <summary>An object that tells whether it has been disposed.</summary>
    public interface IDisposedProperty
    {
        bool IsDisposed { get; }
    }
}
