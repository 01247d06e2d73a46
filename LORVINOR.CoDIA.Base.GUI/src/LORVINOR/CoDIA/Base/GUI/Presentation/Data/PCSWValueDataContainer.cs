using System;
using System.Collections;
using System.Globalization;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer.Data;
namespace LORVINOR.CoDIA.Base.GUI.Presentation.Data {
	/// <summary>
	/// Container class for a wrapping the value of a CoDIA diagram data inside PCSW compatible data structure.
	/// </summary>
	[Serializable]
	public class PCSWValueDataContainer : PCSWValueBase {
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="PCSWValueDataContainer"/> class.
		/// </summary>
		public PCSWValueDataContainer(string refId, IBaseDiagramData diagrammData) : base(refId, diagrammData, null) {
		}

		#endregion

		/// <summary>
		/// Only the boxed value feeds the hash, so two containers holding equal values hash alike
		/// regardless of the diagram data wrapping them.
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields) {
			customHashFields.Add(BoxedValue);
		}

		/// <summary>
		/// Invariant culture keeps the text independent of the user's regional settings, so
		/// decimals use a point.
		/// </summary>
		public override string ToString() {
			return Convert.ToString(BoxedValue, CultureInfo.InvariantCulture);
		}
	}
}
