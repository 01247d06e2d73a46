using System;
using CoDIA.Infrastructure.Exceptions;
using System.Collections;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Completion info for an asynchronous BoCurveCycle.WriteCurves() call.
    /// </summary>
    [Serializable]
    public class BoWriteCurvesCompletionInfo : BoCurveCycleCompletionInfo
    {
        /// <summary>
        /// Default constructor. Initializes all private fields with default values.
        /// </summary>
        public BoWriteCurvesCompletionInfo()
        {
            // Results is never null after this constructor, so Equals and the copy constructor can
            // read its Count.
            _Results = new Hashtable();
        }

        /// <summary>
        /// Initializes the object with the given values.
        /// Please note: results is internally copied to avoid sharing of the object stored
        /// in the results hash table.
        /// </summary>
        /// <param name="results">Results from device. Key: CoDIAId of the curves, value: value of CoDIAException type.</param>
        public BoWriteCurvesCompletionInfo(Hashtable results)
        {
            // Hashtable.Clone is shallow: the table is new, but the keys and the CoDIAException
            // values are shared with the caller's table. results must not be null.
            _Results = results.Clone() as Hashtable;
        }

        /// <summary>
        /// Initializes the object with the given error information. Results hash table is set to empty.
        /// </summary>
        /// <param name="error">Error information. This is not allowed to be null.</param>
        public BoWriteCurvesCompletionInfo(CoDIAException error):base(error)
        {
            // Results is empty here. The error passed in is the only information this object
            // carries.
            _Results = new Hashtable();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Data source.</param>
        public BoWriteCurvesCompletionInfo(BoWriteCurvesCompletionInfo source) : base(source)
        {
            _Results = source._Results.Clone() as Hashtable;
        }

        /// <summary>
        /// Gets / sets results from device. Key: CoDIAId of the curves, value: value of CoDIAException type.
        /// </summary>
        public Hashtable Results
        {
            // Every get returns a fresh shallow copy, so changing the returned table never affects
            // this object, and each call allocates a new table. The setter also copies, and it
            // does not accept null.
            get { return _Results.Clone() as Hashtable; }
            set { _Results = value.Clone() as Hashtable; }
        }

        #region Overriden base class methods from System.Object

        /// <summary>
        /// Test whether an object is equal to this. Used for unit test purposes only.
        /// </summary>
        /// <param name="obj">Object to test.</param>
        /// <returns>true: Objects equal, false: Objects not equal.</returns>
        public override bool Equals(object obj)
        {
            if (!base.Equals(obj))
            {
                return false;
            }

            BoWriteCurvesCompletionInfo data = obj as BoWriteCurvesCompletionInfo;
            // Equal counts plus every key present in the other table means both tables have the
            // same key set.
            if (_Results.Count != data._Results.Count) { return false; }
            foreach (DictionaryEntry de in _Results)
            {
                if (!data._Results.Contains(de.Key)) { return false; }
                // Values are compared with their own Equals method.
                if (! de.Value.Equals(data._Results[de.Key]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Generates a hash value. Overriden from System.Object.GetHashCode().
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>Cloned object.</returns>
        public virtual BoWriteCurvesCompletionInfo Clone()
        {
            // This is virtual so that subclasses can return their own type through the same call.
            return new BoWriteCurvesCompletionInfo(this);
        }

        #region Protected fields

        /// <summary>
        /// Results from device. Key: CoDIAId of the curves, value: value of CoDIAException type.
        /// </summary>
        protected Hashtable _Results;
        #endregion
    }
}
