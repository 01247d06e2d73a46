using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Grid of the envelope curve diagram: position and distance of the grid lines on the x (distance)
	/// axis, the y axis of the echo curves and the y axis of the tank traces.
	/// </summary>
	[Serializable]
	public class BoGridSettings
	{
		public BoGridSettings()
		{
		}

		public BoGridSettings(BoGridSettings source)
		{
			XGridPos = source.XGridPos;
			XGridDist = source.XGridDist;
			EcYGridPos = source.EcYGridPos;
			EcYGridDist = source.EcYGridDist;
			TtYGridPos = source.TtYGridPos;
			TtYGridDist = source.TtYGridDist;
		}

		public float XGridPos { get; set; }

		public float XGridDist { get; set; }

		public float EcYGridPos { get; set; }

		public float EcYGridDist { get; set; }

		public float TtYGridPos { get; set; }

		public float TtYGridDist { get; set; }

		public BoGridSettings Clone()
		{
			return new BoGridSettings(this);
		}
	}
}
