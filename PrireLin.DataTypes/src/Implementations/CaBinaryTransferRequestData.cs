/*
 * Holds an ordered list of binary transfer property sets for one background transfer request, plus
 * argument and snapped-parameter dictionaries and a block instance number. Sets are added,
 * indexed, removed and counted through the list. Callers can walk them through GetEnumerator,
 * which returns the list's own enumerator, or through the class's own MoveNext/Current/Reset
 * cursor kept in _position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.Interfaces;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// Container class that provides the functionality needed for requesting background data transfer. 
	/// </summary>
    [Serializable]
    public class CaBinaryTransferRequestData : ICaBinaryTransferRequestData, IEnumerable, IEnumerator
	{
        #region Public interface
		/// <summary>
		/// Arguments for update methods, e.g i/o items.
		/// </summary>
        public IDictionary Arguments
		{
			get { return this._Arguments; }
			// The setter copies the dictionary into a new Hashtable, so later changes to the
			// caller's dictionary are not seen here; the getter returns the stored table itself.
			set { this._Arguments = new Hashtable(value); }
		}

		/// <summary>
		/// Snapped parameters.
		/// </summary>
        public IDictionary SnappedParameters
		{
			get { return this._SnappedParameters; }
            set { this._SnappedParameters = new Hashtable(value); }
		}

		/// <summary>
		/// Instance number of a generic block that will be selected.
		/// </summary>
 		public uint BlockInstance
		{
			get { return this._BlockInstance; }
			set { this._BlockInstance = value; }
		}

		/// <summary>
		/// Create a clone.
		/// </summary>
		/// <returns>Data container.</returns>
        public CaBinaryTransferRequestData Clone()
		{
            return new CaBinaryTransferRequestData(this);
		}

        /// <summary>
        /// Used by Clone. The new list and tables hold the same element references as the source,
        /// so property sets and argument values stay shared, while the cursor starts again at -1.
        /// </summary>
        private CaBinaryTransferRequestData(CaBinaryTransferRequestData data)
        {
            _CaBinaryTransferPropertySets = new System.Collections.ArrayList(data._CaBinaryTransferPropertySets);
            _Arguments = new Hashtable(data._Arguments);
            _SnappedParameters = new Hashtable(data._SnappedParameters);
            _BlockInstance = data._BlockInstance;
            _position = -1;
        }

        public CaBinaryTransferRequestData()
        {
            _CaBinaryTransferPropertySets = new System.Collections.ArrayList();
            _Arguments = new Hashtable();
            _SnappedParameters = new Hashtable();
            _position = -1;
        }

		~CaBinaryTransferRequestData()
		{
			if (this._CaBinaryTransferPropertySets != null)
			{
                _CaBinaryTransferPropertySets.Clear();
			}
		}

        public void Add(CaBinaryTransferPropertySet propertySet)
        {
            _CaBinaryTransferPropertySets.Add(propertySet);
        }

		public int Count
		{
			get { return this._CaBinaryTransferPropertySets.Count; }
		}

        public CaBinaryTransferPropertySet this[int pos]
		{
			get { return (CaBinaryTransferPropertySet)this._CaBinaryTransferPropertySets[pos]; }
		}
			
		public void RemoveAt(int index)
		{
			this._CaBinaryTransferPropertySets.RemoveAt(index);
		}

		public void Clear()
		{
			this._CaBinaryTransferPropertySets.Clear();
		}
		#endregion
		#region IEnumerable Members
		#region IEnumerable Implementations
		/// <summary>
		/// The list's enumerator neither reads nor moves _position, so foreach runs independently
		/// of Reset and MoveNext.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this._CaBinaryTransferPropertySets.GetEnumerator();
		}
		#endregion
		#endregion
		#region IEnumerator Members
		#region IEnumerator Implementations
		public void Reset()
		{
			_position=-1;
		}

		public object Current
		{
			get
			{
				try
				{
					// Before the first MoveNext the index is -1, and after the last element it
					// equals Count. The list throws ArgumentOutOfRangeException in both cases,
					// which is logged and rethrown as InvalidOperationException.
					return this._CaBinaryTransferPropertySets[this._position];
				}
				catch (ArgumentOutOfRangeException ex)
				{
					Log.Error(this, System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
					throw new InvalidOperationException();
				}
			}
		}

		public bool MoveNext()
		{
			this._position++;
			// With two sets, three calls give true, true, false; further calls keep raising
			// _position and keep returning false.
			return (this._position<this._CaBinaryTransferPropertySets.Count);
		}
		#endregion
		#endregion
			
		#region Non public members

        protected System.Collections.IList _CaBinaryTransferPropertySets;
        protected uint _BlockInstance;
		protected System.Collections.IDictionary _Arguments;
		protected System.Collections.IDictionary _SnappedParameters;
		private int _position;
		#endregion
	}
}
