namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System.Collections;

	/// <summary>
	/// Description of PCSWValueGeneric.
	/// </summary>
	public class PCSWValueGeneric : PCSWCompareType
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueGeneric 
		/// </summary>
		/// <param name="refId">Reference id</param>
		public PCSWValueGeneric(string refId) : base (refId, (string)null) {
		}
		
		/// <summary>
		/// Constructor of PCSWValueGeneric 
		/// </summary>
		/// <param name="refId">Reference id</param>
		/// <param name="value">Value object</param>
		public PCSWValueGeneric(string refId, object value) : base (refId, value, (string)null) {
		}
		
        /// <summary>
		/// Constructor of PCSWValueGeneric 
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueGeneric(PCSWValueGeneric rhs) : base (rhs) { 
		}
  		#endregion

		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// Uses the same single-field hash as PCSWCompareType. The value can be of any type, so
			// CompareTo works only when both boxed values can be compared with each other.
			customHashFields.Add(base.BoxedValue);
		}
		
		#endregion
	}
}
