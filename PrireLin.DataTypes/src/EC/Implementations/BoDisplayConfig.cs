using System;

using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Display configuration of the envelope curve diagram, as set by the GUI and used for
	/// printing.
	/// </summary>
	[Serializable]
	public class BoDisplayConfig : IDisplayConfigurationBase
	{
		public BoDisplayConfig()
		{
			XUnit = "";
			YUnit = "";
			DisplayRange = new BoDisplayRange();
			GridSettings = new BoGridSettings();
			Curves = new string[0];
			SeqRecords = new uint[0];
		}

		/// <summary>Unit of the x (distance) axis.</summary>
		public string XUnit { get; set; }

		/// <summary>Unit of the y axis.</summary>
		public string YUnit { get; set; }

		/// <summary>Visible range of the diagram.</summary>
		public BoDisplayRange DisplayRange { get; set; }

		/// <summary>Grid of the diagram.</summary>
		public BoGridSettings GridSettings { get; set; }

		/// <summary>Unique ids of the curves shown.</summary>
		public string[] Curves { get; set; }

		/// <summary>Sequence numbers of the records shown.</summary>
		public uint[] SeqRecords { get; set; }

		/// <summary>Sequence number of the current record, 0 for none.</summary>
		public uint CurrentSeqRecord { get; set; }

		/// <summary>Whether the records are shown overlapped.</summary>
		public bool Overlapped { get; set; }
	}
}
