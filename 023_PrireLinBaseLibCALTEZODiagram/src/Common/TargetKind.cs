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
	}
}
