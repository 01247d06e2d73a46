// Stand-in for the CoDIA library (CoDIA.Services.AbstractService), written from this project's callers.
namespace CoDIA.Services.AbstractService
{
    /// <summary>Marker of a service server (the side that takes requests).</summary>
    public interface IAbstractServer
    {
    }

    /// <summary>Marker of a service client (the side that takes responses and notifications).</summary>
    public interface IAbstractClient
    {
    }
}
