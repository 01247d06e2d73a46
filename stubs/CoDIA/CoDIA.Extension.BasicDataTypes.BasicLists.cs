// Stand-in for the CoDIA library (CoDIA.Extension.BasicDataTypes.BasicLists), written from this project's callers.
using System.Collections;
using CoDIA.BasicDataTypes;

namespace CoDIA.Extension.BasicDataTypes.BasicLists
{
    /// <summary>
    /// A list carried as a value (e.g. the enumeration list of a variable read through data
    /// access, "Name.EDDEnumerationlist"); callers walk it with foreach.
    /// </summary>
    [System.Serializable]
    public abstract class EDDListType : CoDIAValue, IEnumerable
    {
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetListEnumerator();
        }

        /// <summary>The entries of the list.</summary>
        protected abstract IEnumerator GetListEnumerator();
    }
}
