/*
 * Bundles three value ranges, named echo, amplitude and level, into one value type that can be
 * compared and hashed as a whole. Each range can be read or set as a whole ScaleRange or through
 * its Lower and Upper bounds, and the Extent properties derive each span from those bounds.
 */
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Common {
	public struct DiagramDisplayRange {
		/// <summary>
		/// Empty is default(DiagramDisplayRange), so every field is left at its default value.
		/// </summary>
		public static readonly DiagramDisplayRange Empty;

		private ScaleRange _EchoRange;
		private ScaleRange _AmplitudeRange;
		private ScaleRange _LevelRange;

		/// <summary>
		/// Builds the three ScaleRange values from pairs of bounds and hands them to the other
		/// constructor.
		/// </summary>
		public DiagramDisplayRange(float echoLower, float echoUpper, float amplitudeLower, float amplitudeUpper, float levelLower, float levelUpper)
			: this(new ScaleRange(echoLower, echoUpper), new ScaleRange(amplitudeLower, amplitudeUpper), new ScaleRange(levelLower, levelUpper)) { }
		public DiagramDisplayRange(ScaleRange echoRange, ScaleRange amplitudeRange, ScaleRange levelRange) {
			_EchoRange = echoRange;
			_AmplitudeRange = amplitudeRange;
			_LevelRange = levelRange;
		}

		public ScaleRange EchoRange {
			get { return _EchoRange; }
			set { _EchoRange = value; }
		}
		/// <summary>
		/// Because this is a struct, the bound setters change only the variable they are called on,
		/// and a copy held elsewhere keeps its old bounds.
		/// </summary>
		public float EchoLower {
			get { return _EchoRange.Lower; }
			set { _EchoRange.Lower = value; }
		}
		public float EchoUpper {
			get { return _EchoRange.Upper; }
			set { _EchoRange.Upper = value; }
		}
		/// <summary>
		/// Upper minus Lower, with no check on order: Lower 10 and Upper 50 give 40, while swapped
		/// bounds give -40.
		/// </summary>
		public float EchoExtent {
			get { return EchoUpper - EchoLower; }
		}
		public ScaleRange AmplitudeRange {
			get { return _AmplitudeRange; }
			set { _AmplitudeRange = value; }
		}
		public float AmplitudeLower {
			get { return _AmplitudeRange.Lower; }
			set { _AmplitudeRange.Lower = value; }
		}
		public float AmplitudeUpper {
			get { return _AmplitudeRange.Upper; }
			set { _AmplitudeRange.Upper = value; }
		}
		public float AmplitudeExtent {
			get { return AmplitudeUpper - AmplitudeLower; }
		}
		public ScaleRange LevelRange
		{
			get { return _LevelRange; }
			set { _LevelRange = value; }
		}
		public float LevelLower
		{
			get { return _LevelRange.Lower; }
			set { _LevelRange.Lower = value; }
		}
		public float LevelUpper
		{
			get { return _LevelRange.Upper; }
			set { _LevelRange.Upper = value; }
		}
		public float LevelExtent
		{
			get { return LevelUpper - LevelLower; }
		}

		/// <summary>
		/// Equal only when all three ranges compare equal with the ScaleRange == operator.
		/// </summary>
		public static bool operator ==(DiagramDisplayRange displayRange1, DiagramDisplayRange displayRange2) {
			bool isEqual =
				(displayRange1.EchoRange == displayRange2.EchoRange) &&
				(displayRange1.AmplitudeRange == displayRange2.AmplitudeRange) &&
				(displayRange1.LevelRange == displayRange2.LevelRange);
			return isEqual;
		}
		public static bool operator !=(DiagramDisplayRange displayRange1, DiagramDisplayRange displayRange2) {
			return !(displayRange1 == displayRange2);
		}
		public override bool Equals(object obj) {
			if (!(obj is DiagramDisplayRange))
				return false;
			return this == (DiagramDisplayRange)obj;
		}
		/// <summary>
		/// XOR of the three hashes; if two ranges hash alike they cancel each other, leaving only
		/// the third hash.
		/// </summary>
		public override int GetHashCode() {
			return _EchoRange.GetHashCode() ^ _AmplitudeRange.GetHashCode() ^ _LevelRange.GetHashCode();
		}
	}
}
