using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Description (from the description file) of a curve set: its curves, markers and targets, the unit
	/// and range of the y axis, whether dynamic algorithms are available and the marker the movable
	/// curves are moved to.
	/// </summary>
	[Serializable]
	public class BoCurveSetDescData
	{
		public BoCurveSetDescData()
		{
			Curves = new BoCurveDescData[0];
			Markers = new BoMarkerDescData[0];
			Targets = new BoTargetDescData[0];
			YUnit = "";
			PeakMarker = "";
		}

		public BoCurveDescData[] Curves { get; set; }

		public BoMarkerDescData[] Markers { get; set; }

		public BoTargetDescData[] Targets { get; set; }

		/// <summary>Unit of the y axis of the curves.</summary>
		public string YUnit { get; set; }

		/// <summary>Lower end of the y axis.</summary>
		public float YMin { get; set; }

		/// <summary>Upper end of the y axis.</summary>
		public float YMax { get; set; }

		/// <summary>Whether the device offers the dynamic algorithms.</summary>
		public bool DynAlgAvailable { get; set; }

		/// <summary>Unique id of the peak marker.</summary>
		public string PeakMarker { get; set; }
	}
}
