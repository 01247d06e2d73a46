namespace LORVINOR.PCSW.ComponentLayer.Data.Implementation
{
	using System;
	using System.Collections;
	using System.Drawing;
	using LORVINOR.PCSW.Interface.Data.Generic;

	/// <summary>
	/// Description of StateResourceDataElement.
	/// </summary>
	[Serializable]
	public class StateResourceDataElement : IGenericDataElement, IDisposable
	{
		/// <summary>
		/// The caller's image is owned from here on, and Dispose releases it.
		/// </summary>
		private Image stateIcon;
		private string stateToolTip;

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

		/// <summary>
		/// Get the state information.
		/// <para><b>Additional remark:</b></para>
		/// Information container for this component
		/// <para>Structure:</para>
		/// key: Image state image information
		/// value: string containing the tooltip to be displayed for state image!
		/// </summary>
		public object State {
			get {
				// Builds a new boxed DictionaryEntry on each call, with the icon as key and the
				// tooltip as value. Either may be null, and both are null after Dispose.
				return new DictionaryEntry(this.stateIcon, this.stateToolTip);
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

		/// <summary>We always have to override this property in order to avoid null references on the accessor functions!</summary>
		public string ParameterAlias {
			get { 
				return null;
			}
		}
		
		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor to init StateResourceDataElement
		/// </summary>
		public StateResourceDataElement(Image stateIcon, string stateToolTip) 
		{
			// No copy is taken, so the image passed in is disposed along with this element.
			this.stateIcon = stateIcon;
			this.stateToolTip = stateToolTip;
		}

		/// <summary>
		/// Copy constructor to init StateResourceDataElement
		/// </summary>
		public StateResourceDataElement(StateResourceDataElement copy) 
		{
			// Each element holds its own Image, so disposing one leaves the other's image intact.
			this.stateIcon = copy.stateIcon == null ? null : (Image)copy.stateIcon.Clone();
			this.stateToolTip = copy.stateToolTip;
		}

		#endregion

		#region IDisposable implementation

		/// <summary>
		/// Destructor
		/// </summary>
		~StateResourceDataElement() {
			// Only an explicit Dispose releases the image. The finalizer leaves it to be finalized
			// on its own.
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
				if (this.stateIcon != null) {
					// Disposed before the reference is cleared, so the image's unmanaged resources
					// are freed now rather than at collection.
					this.stateIcon.Dispose();
					this.stateIcon = null;
				}

				if (this.stateToolTip != null) {
					this.stateToolTip = null;
				}
			}
		}
		
		#endregion
	}
}
