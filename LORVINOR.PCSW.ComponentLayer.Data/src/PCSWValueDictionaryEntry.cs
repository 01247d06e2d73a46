namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;

	/// <summary>
	/// Description of PCSWValueDictionaryEntry.
	/// </summary>
	[Serializable]
	public class PCSWValueDictionaryEntry : PCSWValueBase
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueDictionaryEntry
		/// </summary>
		public PCSWValueDictionaryEntry(string refId) : base (refId, (string)null) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueDictionaryEntry
		/// </summary>
		public PCSWValueDictionaryEntry(string refId, DictionaryEntry value) : base (refId, value, (string)null) { 
		}
	
        /// <summary>
		/// Constructor of PCSWValueDictionaryEntry
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueDictionaryEntry(PCSWValueDictionaryEntry rhs) : base (rhs) { 
		}

		#endregion
	
		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// DictionaryEntry is a struct, so boxed entries compare field by field. Two objects
			// with equal keys and equal values are equal.
			customHashFields.Add(base.BoxedValue);
		}
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Get the value as dictionary entry
		/// </summary>
		/// <returns>DictionaryEntry value</returns>
		/// <exception cref="System.InvalidCastException"/>
		public DictionaryEntry ToRepository() {
			// Unboxing null throws NullReferenceException, and any other boxed type throws
			// InvalidCastException. The entry returned is a copy.
			return (DictionaryEntry)base.BoxedValue;
		}

		#endregion
 	}
}
