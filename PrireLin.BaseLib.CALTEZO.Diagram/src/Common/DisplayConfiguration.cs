namespace PrireLin.BaseLib.CALTEZO.Diagram.Common
{
	/// <summary>
	/// Die Aufteilung der Diagrammdarstellung in Hüllkurven- und Tankspurbereich.
	/// </summary>
	public enum DisplayConfiguration
	{
		/// <summary>
		/// Nur der Hüllkurvenbereich, über beide Zeilen.
		/// </summary>
		EcOnly,

		/// <summary>
		/// Hüllkurvenbereich oben, Tankspurbereich darunter, mit Pegelcursor.
		/// </summary>
		EcAndTt,

		/// <summary>
		/// Mit Tankspur: same as EcAndTt.
		/// </summary>
		TankTrace = EcAndTt,
	}
}
