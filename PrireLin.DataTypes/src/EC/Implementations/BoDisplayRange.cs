using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Visible range of the envelope curve diagram: the x (distance) axis, the y axis of the echo curves
	/// (amplitude) and the y axis of the tank traces (level).
	/// </summary>
	[Serializable]
	public class BoDisplayRange
	{
		public BoDisplayRange()
		{
		}

		public BoDisplayRange(BoDisplayRange source)
		{
			XMin = source.XMin;
			XMax = source.XMax;
			EcYMin = source.EcYMin;
			EcYMax = source.EcYMax;
			TtYMin = source.TtYMin;
			TtYMax = source.TtYMax;
		}

		public float XMin { get; set; }

		public float XMax { get; set; }

		public float EcYMin { get; set; }

		public float EcYMax { get; set; }

		public float TtYMin { get; set; }

		public float TtYMax { get; set; }

		public BoDisplayRange Clone()
		{
			return new BoDisplayRange(this);
		}
	}
}
