namespace LORVINOR.PCSW.ComponentLayer.Data
{
	using System;
	using System.Collections;
	using LORVINOR.PCSW.Interface.Data.Presentation;

	/// <summary>
	/// Description of PCSWValueImage.
	/// </summary>
	[Serializable]
	public class PCSWValueImage : PCSWValueBase
	{
		#region Constructor

		/// <summary>
		/// Constructor of PCSWValueImage
		/// </summary>
		public PCSWValueImage(string refId) : base (refId, (string)null) { 
		}
		
		/// <summary>
		/// Constructor of PCSWValueImage
		/// </summary>
		public PCSWValueImage(string refId, IPCSWImageRepository value) : base (refId, value, (string)null) {
		}
	
        /// <summary>
		/// Constructor of PCSWValueImage
		/// </summary>
		/// <param name="rhs">source value object</param>
		public PCSWValueImage(PCSWValueImage rhs) : base (rhs) { 
		}

		#endregion
	
		#region Custom Reference management
		
		/// <summary>
		/// Provides customization of using the hash data instead of the ObjectRefNo to ensure
		/// valid comparison between generated and compared instances!
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			// The repository object itself is hashed, so equality follows its own Equals, which is
			// reference equality unless its type overrides it.
			customHashFields.Add(base.BoxedValue);
		}	
		#endregion

		#region Public Methods

		/// <summary>
		/// Get the value as image repository
		/// </summary>
		/// <returns>Image repository value, null if the value is of another type</returns>
		public IPCSWImageRepository ToRepository() {
			// Uses "as" instead of a cast, so a wrong type or null gives null rather than an
			// exception.
			return base.BoxedValue as IPCSWImageRepository;
		}

		#endregion
 	}
}
