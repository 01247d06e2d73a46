// Stand-in for the CoDIA library (CoDIA.Extension.EDDDataTypes.List), written from this project's callers.
using System.Collections;

namespace CoDIA.Extension.EDDDataTypes.List
{
    /// <summary>
    /// The list of enumeration entries of an enumerated device variable; callers walk it with
    /// foreach, one enumeration entry (IEnumListItem) per entry.
    /// </summary>
    public interface IEnumItemsList : IEnumerable
    {
    }
}
