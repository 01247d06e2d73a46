namespace LORVINOR.PCSW.ComponentLayer.Data.Implementation
{
	using System;
	using System.Collections;
	using LORVINOR.PCSW.Interface.Data.Generic;

	/// <summary>
	/// Description of WritableDataElement.
	/// </summary>
	[Serializable]
	public class WritableDataElement : IGenericDataElement, IDisposable
	{
		/// <summary>
		/// Can be any object. Copies share the same instance, so a mutable key changed through one
		/// element changes for the other.
		/// </summary>
		private object selectedKey;
		private string parameterAlias;

		#region IGenericDataElement implementation

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public IDictionary HashedAttributes {
			get {
				return null;
			}
		}

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public IList ListedAttributes {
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

		/// <summary>
		/// Set/ Get the selected key, represented by this component, string and numeric always, see
		/// as valid values for the enumeration itself.
		/// </summary>
		public object SelectedKey {
			set {
				this.selectedKey = value;
			}
			get { 
				return this.selectedKey;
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
		/// Default constructor to init WritableDataElement
		/// </summary>
		public WritableDataElement() 
		{
			// Null means nothing is selected yet, and the setter accepts null again later.
			this.selectedKey = null;
			// Starts empty rather than null, as in ControlCreationDataElement.
			this.parameterAlias = String.Empty;
		}

		/// <summary>
		/// Copy constructor to init WritableDataElement
		/// </summary>
		public WritableDataElement(WritableDataElement copy) 
		{
			// Shallow copy of both fields.
			this.selectedKey = copy.selectedKey;
			this.parameterAlias = copy.parameterAlias;
		}

		#endregion

		#region IDisposable implementation
		
		/// <summary>
		/// Destructor
		/// </summary>
		~WritableDataElement() {
			// Dispose(false) does nothing here. The selected key is released only by an explicit
			// Dispose.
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
			// Only the key is dropped, and ParameterAlias keeps its value after Dispose.
			if (disposing) {
				// Dispose managed objects, call their respective Dispose() method.
				this.selectedKey = null;
			}
		}
		
		#endregion
	}
}
