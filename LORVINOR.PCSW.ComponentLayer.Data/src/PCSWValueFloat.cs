namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using System.Globalization;

	/// <summary>
	/// Description of PCSWValueFloat.
	/// </summary>
	[Serializable]
	public class PCSWValueFloat : PCSWCompareType
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueFloat.
		/// </summary>
		public PCSWValueFloat(string refId) : base (refId, (string)null) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueFloat.
		/// </summary>
		public PCSWValueFloat(string refId, double value) : base (refId, value, (string)null) { 
		}
	
        /// <summary>
		/// Constructor of PCSWValueFloat.
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueFloat(PCSWValueFloat rhs) : base (rhs) { 
		}

		#endregion

		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// Boxed double equality treats NaN as equal to NaN, unlike the == operator on double,
			// so two NaN values compare equal here.
			customHashFields.Add(base.BoxedValue);
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Get the value as double precision!
		/// </summary>
		/// <returns>Double value</returns>
		/// <exception cref="System.InvalidCastException"/>
		public double ToDouble() {
			// Null gives 0.0. A boxed int or an invariant-format numeric string such as "1.5" also
			// converts.
			return Convert.ToDouble(BoxedValue, NumberFormatInfo.InvariantInfo);
		}

		#endregion
	}
}
