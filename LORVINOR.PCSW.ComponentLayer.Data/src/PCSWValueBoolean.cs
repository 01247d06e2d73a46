namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using System.Globalization;

	/// <summary>
	/// Description of PCSWValueBoolean.
	/// </summary>
	[Serializable]
	public class PCSWValueBoolean : PCSWCompareType
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueBoolean.
		/// </summary>
		public PCSWValueBoolean(string refId, string areaId) : base (refId, areaId) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueBoolean.
		/// </summary>
		public PCSWValueBoolean(string refId, bool value, string areaId) : base (refId, value, areaId) { 
		}
	
		/// <summary>
		/// Constructor of PCSWValueBoolean.
		/// </summary>
		public PCSWValueBoolean(string refId) : base (refId, String.Empty) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueBoolean.
		/// </summary>
		public PCSWValueBoolean(string refId, bool value) : base (refId, value, String.Empty) { 
		}
	
        /// <summary>
		/// Constructor of PCSWValueBoolean.
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueBoolean(PCSWValueBoolean rhs) : base (rhs) { 
		}

		#endregion

		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// Only the boxed value is hashed. A boxed false hashes to 0, so the base class falls
			// back to the type's hash code.
			customHashFields.Add(base.BoxedValue);
		}
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Get the value as boolean!
		/// </summary>
		/// <returns>Boolean value</returns>
		/// <exception cref="System.InvalidCastException"/>
		/// <exception cref="System.FormatException"/>
		/// <exception cref="System.ArgumentNullException"/>
		public bool ToBoolean() {
			// A null boxed value converts to false. A string must read "True" or "False" in any
			// case, or FormatException is thrown. Any non-zero number, such as 2, gives true.
			return Convert.ToBoolean(base.BoxedValue, NumberFormatInfo.InvariantInfo);
		}
		
		#endregion
 	}
}
