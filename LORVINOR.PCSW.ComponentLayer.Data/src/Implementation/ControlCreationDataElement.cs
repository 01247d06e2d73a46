namespace LORVINOR.PCSW.ComponentLayer.Data.Implementation
{
	using System;
	using System.Collections;
	using LORVINOR.PCSW.Interface.Data.Generic;

	/// <summary>
	/// Description of ControlCreationDataElement.
	/// </summary>
	[Serializable]
	public class ControlCreationDataElement : IGenericDataElement, IDisposable
	{
		/// <summary>
		/// Copied, not shared, by the copy constructor, and null after
		/// Dispose.
		/// </summary>
		private IDictionary hashedAttributes;
		private string parameterAlias;

		#region IGenericDataElement implementation

		/// <summary>
		/// Dictionary to be implemented to store control creation data elements.
		/// <para><b>Additional Remark:</b></para>
		/// It will be a dynamic access
		/// </summary>
		public IDictionary HashedAttributes {
			// Null is accepted, so anyone reading HashedAttributes must be ready for null.
			set {
				this.hashedAttributes = value;
			}
			get {
				return this.hashedAttributes;
			}
		}

		/// <summary>
		/// We always have to override this property in order to avoid null references on the
		/// accessor functions!
		/// </summary>
		public IList ListedAttributes {
			// Every member this element does not carry returns null, so consumers must check for
			// null before use.
			get {
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public object State {
			get {
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public object SelectedKey {
			get { 
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public object[] ValidMinMaxRange {
			get {
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public string DisplayFormat {
			get { 
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public Type ValueTypeInfo {
			get { 
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public string Label {
			get { 
				return null;
			}
		}
 
		/// <summary>
		/// Set/ Get the parameter alias.
		/// </summary>
		public string ParameterAlias {
			set {
				this.parameterAlias = value;
			}
			get {
				return this.parameterAlias;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor to init ControlCreationDataElement
		/// </summary>
		public ControlCreationDataElement() 
		{
			// Starts as an empty Hashtable, so a new element never exposes a null dictionary until
			// Dispose or the setter.
			this.hashedAttributes = new Hashtable();
			this.parameterAlias = String.Empty;
		}

		/// <summary>
		/// Copy constructor to init ControlCreationDataElement
		/// </summary>
		public ControlCreationDataElement(ControlCreationDataElement copy) 
		{
			// Each element holds its own dictionary with the same entries, so disposing one
			// leaves the other intact.
			this.hashedAttributes = copy.hashedAttributes == null ? null : new Hashtable(copy.hashedAttributes);
			this.parameterAlias = copy.parameterAlias;
		}

		#endregion

		#region IDisposable implementation
		
		/// <summary>
		/// Destructor
		/// </summary>
		~ControlCreationDataElement() {
			// Passes false so the dictionary is left alone, since it may already be finalized at
			// this point.
			Dispose(false);
		}

		/// <summary>
		/// Must be provided by IDisposable
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Implementation of the IDisposable pattern.
		/// </summary>
		/// <param name="disposing">true if called from Dispose</param>
		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				// Dispose managed objects, call their respective Dispose() method.
				if (this.hashedAttributes != null) {
					// Cleared before being dropped, so every holder of the same instance sees it
					// empty.
					this.hashedAttributes.Clear();
					this.hashedAttributes = null;
				}
			}
		}
		
		#endregion
	}
}
