namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using System.Globalization;

	/// <summary>
	/// Description of PCSWValueEnum.
	/// </summary>
	[Serializable]
	public class PCSWValueEnum : PCSWCompareType
	{
		#region Constructor

        /// <summary>
		/// Constructor of PCSWValueEnum.
		/// </summary>
		public PCSWValueEnum(string refId) : base (refId, (string)null) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueEnum.
		/// </summary>
		public PCSWValueEnum(string refId, ushort value) : base (refId, value, (string)null) { 
		}
    
        /// <summary>
		/// Constructor of PCSWValueEnum.
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueEnum(PCSWValueEnum rhs) : base (rhs) { 
		}
		#endregion
	
		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// A boxed ushort equals only another boxed ushort, so a boxed int holding the same
			// number is not equal.
			customHashFields.Add(base.BoxedValue);
		}
		
		#endregion
  		
		#region Public Methods

		/// <summary>
		/// Get the value as unsigned integer 16-bit!
		/// </summary>
		/// <returns>UInt16 value</returns>
		/// <exception cref="System.InvalidCastException"/>
		public ushort ToUInt16() {
			// Null gives 0. Values outside 0 to 65535, such as -1 or 70000, throw
			// OverflowException.
			return Convert.ToUInt16(BoxedValue, NumberFormatInfo.InvariantInfo);
		}
		
		#endregion
	}
}
