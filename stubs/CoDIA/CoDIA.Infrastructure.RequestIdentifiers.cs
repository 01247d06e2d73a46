// Stand-in for the CoDIA library (CoDIA.Infrastructure.RequestIdentifiers), written from this project's callers.
using System.Threading;

namespace CoDIA.Infrastructure.RequestIdentifiers
{
    /// <summary>Hands out identifiers unique within the factory, counting up from 1.</summary>
    public class RequestIdentifierFactory
    {
        private int _Last;

        public int Create()
        {
            return Interlocked.Increment(ref _Last);
        }
    }
}
