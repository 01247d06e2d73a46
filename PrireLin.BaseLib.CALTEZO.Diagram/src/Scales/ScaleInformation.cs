using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Scales
{
	#region StructScaleInformation

	/// <summary>
	/// Scale informations.
	/// </summary>
	public struct ScaleInformation
	{
		/// <summary>
		/// As a struct, every field starts null or default; units are null until set, not the
		/// diagram defaults such as "m" or "db".
		/// </summary>
		private string _EchoUnit;
		private string _AmplitudeUnit;
		private string _LevelUnit;
		private DiagramDisplayRange _DisplayRange;

		/// <summary>
		/// Gets or sets the echo unit.
		/// </summary>
		public string EchoUnit { get { return _EchoUnit; } set { _EchoUnit = value; } }
		/// <summary>
		/// Gets or sets the amplitude unit.
		/// </summary>
		public string AmplitudeUnit { get { return _AmplitudeUnit; } set { _AmplitudeUnit = value; } }
		/// <summary>
		/// Gets or sets the level unit.
		/// </summary>
		public string LevelUnit { get { return _LevelUnit; } set { _LevelUnit = value; } }
		/// <summary>
		/// Gets or sets the display range.
		/// </summary>
		public DiagramDisplayRange DisplayRange { get { return _DisplayRange; } set { _DisplayRange = value; } }
	}

	#endregion
}
