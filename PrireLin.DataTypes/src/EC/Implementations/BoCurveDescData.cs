using System;
using System.Collections;
using System.Drawing;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Description (from the description file) of a curve of a curve set: its id, label,
	/// description and colour.
	/// </summary>
	[Serializable]
	public class BoCurveDescData : BoItemDescData
	{
		public BoCurveDescData()
		{
		}

		public BoCurveDescData(string uniqueId, string label, string description, Color color)
			: base(uniqueId, label, description, color)
		{
		}

		public BoCurveDescData(BoCurveDescData source)
			: base(source)
		{
			DisplayMode = source.DisplayMode;
			Global = source.Global;
			Band = source.Band;
			CanMoveToPeak = source.CanMoveToPeak;
			MaxCurvePoints = source.MaxCurvePoints;
			DisplayZOrderKey = source.DisplayZOrderKey;
			DisplayOverlapped = source.DisplayOverlapped;
			ReadByDefault = source.ReadByDefault;
			EditingEditor = source.EditingEditor;
			MovingEditor = source.MovingEditor;
			EditingArguments = source.EditingArguments == null ? null : (Hashtable)source.EditingArguments.Clone();
		}

		/// <summary>When the curve is shown.</summary>
		public BoCurveDisplayMode DisplayMode { get; set; } = BoCurveDisplayMode.ONDEMAND;

		/// <summary>Whether the curve is kept once for the data set (global) rather than per record.</summary>
		public bool Global { get; set; }

		/// <summary>Whether the curve is drawn as a band.</summary>
		public bool Band { get; set; }

		/// <summary>Whether the curve can be moved to the peak marker.</summary>
		public bool CanMoveToPeak { get; set; }

		/// <summary>Largest number of points of the curve.</summary>
		public uint MaxCurvePoints { get; set; }

		/// <summary>Drawing order key of the curve.</summary>
		public uint DisplayZOrderKey { get; set; }

		/// <summary>Whether the curve is shown in the overlapped view.</summary>
		public bool DisplayOverlapped { get; set; }

		/// <summary>Whether the curve is selected for reading by default.</summary>
		public bool ReadByDefault { get; set; }

		/// <summary>Name of the editor that edits the curve points, empty for none.</summary>
		public string EditingEditor { get; set; } = string.Empty;

		/// <summary>Name of the editor that moves the curve, empty for none.</summary>
		public string MovingEditor { get; set; } = string.Empty;

		/// <summary>Arguments of the editing editor (name to CoDIA value).</summary>
		public Hashtable EditingArguments { get; set; } = new Hashtable();

		public override BoItemDescData Clone()
		{
			return new BoCurveDescData(this);
		}
	}
}
