namespace PrireLin.BaseLib.CALTEZO.Diagram.Common
{
	/// <summary>
	/// Bestimmungsziele für Aussageempfangsereignis.
	/// </summary>
	public enum TargetKind
	{
		/// <summary>
		/// Füllstandswert-Anforderung.
		/// </summary>
		Level,

		/// <summary>
		/// Mehrfachreflexionswert-Anforderung.
		/// </summary>
		MultiReflection,

		/// <summary>
		/// Tankbodenechowert-Anforderung.
		/// </summary>
		TankBottom,

		/// <summary>
		/// Luftechowert-Anforderung.
		/// </summary>
		Interference,

		/// <summary>
		/// Schichtungswert-Anforderung.
		/// </summary>
		Interface,

		/// <summary>
		/// Tankspur des Füllstands: same as Level.
		/// </summary>
		TankTrace = Level,

		/// <summary>
		/// Korrigierte Abtastlinie, die Haupttankspur (Füllstand): same as Level.
		/// </summary>
		CorrectedScanLine = Level,
	}
}
