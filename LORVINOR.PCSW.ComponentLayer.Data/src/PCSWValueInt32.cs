namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using System.Globalization;

	/// <summary>
	/// Description of PCSWValueInt32.
	/// </summary>
	[Serializable]
	public class PCSWValueInt32 : PCSWCompareType
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueInt32.
		/// </summary>
		public PCSWValueInt32(string refId) : base (refId, (string)null) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueInt32.
		/// </summary>
		public PCSWValueInt32(string refId, int value) : base (refId, value, (string)null) { 
		}
    
        /// <summary>
		/// Constructor of PCSWValueInt32.
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueInt32(PCSWValueInt32 rhs) : base (rhs) { 
		}
		#endregion
	
		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// A boxed int compares only with another boxed int, so a boxed long 5 does not equal a
			// boxed int 5.
			customHashFields.Add(base.BoxedValue);
		}
		#endregion
  		
		#region Public Methods

		/// <summary>
		/// Get the value as integer 32-bit!
		/// </summary>
		/// <returns>Int32 value</returns>
		/// <exception cref="System.InvalidCastException"/>
		public int ToInt32() {
			// Null gives 0, and a boxed long outside the Int32 range throws OverflowException. A
			// string such as "1,000" throws FormatException, because only integer style is parsed.
			return Convert.ToInt32(BoxedValue, NumberFormatInfo.InvariantInfo);
		}

		#endregion
	}
}
