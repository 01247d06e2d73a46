/*
 * Collects binary transfer results in an ArrayList and gives indexed access, counting, removal and
 * cloning. It can be walked in two separate ways. One is its own IEnumerator cursor, _position,
 * moved by MoveNext and Reset. The other is the list's enumerator, returned by GetEnumerator and
 * used by foreach. Clone and Equals work element by element, using each result's own Clone and
 * Equals overrides.
 */
using System;
using System.Collections;
using PrireLin.DataTypes.Interfaces;

using CoDIA.Infrastructure.Logging;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResponseData :ICaBinaryTransferResponseData,IEnumerator,IEnumerable,ICloneable
    {
        protected IList _CaBinaryTransferResultDatas;

        #region constructor
        public CaBinaryTransferResponseData()
        {
            _CaBinaryTransferResultDatas = new ArrayList();
        }

        /// <summary>
        /// Backs Clone. The new list is sized to the source count, and each element is copied
        /// through its virtual Clone, so subclass results keep their type. A source element that is
        /// not a CaBinaryTransferResultData throws InvalidCastException in the foreach cast.
        /// </summary>
        private CaBinaryTransferResponseData(IList binaryTransferResponseDatas)
        {
            _CaBinaryTransferResultDatas = new ArrayList(binaryTransferResponseDatas.Count);
            foreach (CaBinaryTransferResultData lResultData in binaryTransferResponseDatas){
                _CaBinaryTransferResultDatas.Add(lResultData.Clone());
            }
        }
        #endregion

        /// <summary>
        /// When the object is collected, the finalizer only empties the list. It calls Dispose on
        /// none of the results.
        /// </summary>
        ~CaBinaryTransferResponseData()
        {
            if (_CaBinaryTransferResultDatas != null)
            {
                Clear();
            }
        }

        #region Add
        public void Add(CaBinaryTransferResultData resultData){
            _CaBinaryTransferResultDatas.Add(resultData);
        }
        #endregion

        #region Count
        public int Count {
            get {
                return _CaBinaryTransferResultDatas.Count;
            }
        }
        #endregion

        #region get data
        /// <summary>
        /// The indexer casts the stored object back to the result type. An index outside 0..Count-1
        /// throws from the ArrayList indexer.
        /// </summary>
        public CaBinaryTransferResultData this[int pos] {
            get {
                return (CaBinaryTransferResultData)_CaBinaryTransferResultDatas[pos];
            }
        }
        #endregion

        #region RemoveAt
        public void RemoveAt(int index) {
            _CaBinaryTransferResultDatas.RemoveAt(index);
        }
        #endregion

        #region Clear
        public void Clear() {
            _CaBinaryTransferResultDatas.Clear();
        }
        #endregion

        #region IEnumerator Members
        /// <summary>
        /// Starts at -1, before the first element, so the first MoveNext moves to element 0.
        /// </summary>
        int _position = -1;

        #region Reset
        public void Reset() {
            _position = -1;
        }
        #endregion

        #region Current
        /// <summary>
        /// Before the first MoveNext, _position is -1, and after the last element it equals Count.
        /// The list indexer throws in both cases, and the exception is logged and turned into a
        /// null return.
        /// </summary>
        public Object Current {
            get {
                try {
                    return _CaBinaryTransferResultDatas[_position];
                } catch (Exception lException) {
                    Log.Error(this, System.Reflection.MethodBase.GetCurrentMethod().Name, lException);
                    return null;
                }
            }
        }
        #endregion

        #region MoveNext
        /// <summary>
        /// The position goes up on every call, even past the end. With two results the calls return
        /// true, true, false, and any later call also returns false until Reset.
        /// </summary>
        public Boolean MoveNext() {
            _position++;
            return (_position < _CaBinaryTransferResultDatas.Count);
        }
        #endregion

        #endregion

        #region IEnumerable Members

        #region GetEnumerator
        /// <summary>
        /// Returns the list's own enumerator, not this object, so foreach never moves or reads
        /// _position.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return _CaBinaryTransferResultDatas.GetEnumerator();
        }
        #endregion

        #endregion

        #region ICloneable Members

        #region Clone
        public virtual object Clone() {
            // Subclasses override this method. Each result is cloned, so the copy shares no result
            // objects with the original.
            return new CaBinaryTransferResponseData(this._CaBinaryTransferResultDatas);
        }
        #endregion

        #endregion

        #region Object.Equals and Object.GetHashCode
        public override bool Equals(object obj) {
            // The as cast runs before the type check, but once GetType matches, lOther is
            // non-null.
            CaBinaryTransferResponseData lOther = obj as CaBinaryTransferResponseData;
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            if (_CaBinaryTransferResultDatas == null) {
                if (lOther._CaBinaryTransferResultDatas == null) {
                    return true;
                } else {
                    return false;
                }
            } else {
                // The two lists must be of the same runtime type, for example both ArrayList,
                // before their contents are compared.
                if (lOther._CaBinaryTransferResultDatas.GetType() != _CaBinaryTransferResultDatas.GetType()) {
                    return false;
                } else {
                    if (lOther._CaBinaryTransferResultDatas.Count != _CaBinaryTransferResultDatas.Count) {
                        return false;
                    }
                    for (int i = 0; i < this._CaBinaryTransferResultDatas.Count; i++) {
                        // Elements are compared in order by the results' own Equals, so the same
                        // results in a different order are unequal.
                        if (this._CaBinaryTransferResultDatas[i].Equals(lOther[i]) == false) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The hash codes must be for two equal objects the same
        /// </summary>
        public override int GetHashCode() {
            // Equal collections hold the same number of results. The results themselves hash by
            // identity, so their hashes cannot take part.
            return _CaBinaryTransferResultDatas == null ? 0 : _CaBinaryTransferResultDatas.Count;
        }
        #endregion
    }
}
