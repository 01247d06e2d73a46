namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;

	/// <summary>
	/// Description of PCSWCompareType.
	/// </summary>
	[Serializable]
	public abstract class PCSWCompareType : PCSWValueBase, IComparable
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWComparetype
		/// </summary>
		/// <param name="refId">the reference id of this object, it is recommended to pass UID</param>
		/// <param name="areaId">the function area (name) of this value</param>
		protected PCSWCompareType(string refId, string areaId) : base (refId, areaId) {
		}
		
		/// <summary>
		/// Constructor of PCSWComparetype
		/// </summary>
		/// <param name="refId">the reference id of this object, it is recommended to pass UID</param>
		/// <param name="value">the value asociated with this type</param>
		/// <param name="areaId">the function area (name) of this value</param>
		protected PCSWCompareType(string refId, object value, string areaId) : base (refId, value, areaId) { 
		}
		
        /// <summary>
		/// Constructor of PCSWComparetype
		/// </summary>
		/// <param name="rhs">source value object</param>
		protected PCSWCompareType(PCSWValueBase rhs) : base (rhs) { 
		}

		#endregion

		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// Only the boxed value is hashed. With custom hash data on, two objects with different
			// reference ids but equal values are equal.
			customHashFields.Add(base.BoxedValue);
		}
		#endregion

		#region IComparable Members

		/// <summary>
		/// Compare the boxed value with the boxed value of another value object.
		/// </summary>
		/// <param name="obj">value object to compare with</param>
		/// <returns>Result of the comparison</returns>
		public int CompareTo(object obj) {
			// A null obj orders before this instance, and a null boxed value orders before any value.
			// Throws NullReferenceException if obj is not null and not a PCSWValueBase.
			// The boxed types must match: boxed int 5 against boxed double 5.0 throws
			// ArgumentException.
			if (obj == null) {
				return 1;
			}
			return Comparer.Default.Compare(base.BoxedValue, (obj as PCSWValueBase).BoxedValue);
		}
		
		#endregion
		
	}
}
