namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using System.Globalization;

	/// <summary>
	/// Description of PCSWValueString.
	/// </summary>
	[Serializable]
	public class PCSWValueString : PCSWValueBase
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueString
		/// </summary>
		public PCSWValueString(string refId) : base (refId,(string)null) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueString
		/// </summary>
		public PCSWValueString(string refId, string value) : base (refId, value, (string)null) {
		}
	
        /// <summary>
		/// Constructor of PCSWValueString
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueString(PCSWValueString rhs) : base (rhs) { 
		}

		#endregion

		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// Strings are compared with their own Equals, which is ordinal and case-sensitive, so
			// "A" and "a" differ.
			customHashFields.Add(base.BoxedValue);
		}
		
		#endregion
		
		#region Public methods

        /// <summary>
		/// Method overrides to return the string content in the CLR text representation
		/// </summary>
		/// <returns>String value representation</returns>
		public override string ToString() {
			  // A null value prints as an empty string, so null and "" look the same here while
			  // still comparing unequal.
			  return Convert.ToString(BoxedValue, CultureInfo.InvariantCulture);
		}
		#endregion
	}
}
