namespace PrireLin.BaseLib.CALTEZO.Diagram.Common
{
	/// <summary>
	/// Die verschiedenen Interaktionszustände des Diagramms.
	/// </summary>
	public enum InteractionMode
	{
		//-----------------------------------------------------------------------

		/// <summary>
		/// Normale Diagrammdarstellung, keine Interaktion.
		/// </summary>
		Regular,

		/// <summary>
		/// Diagrammrahmen sind entfernt, um ein Beschriftungsfenster zu erzeugen.
		/// </summary>
		Escaped,

		/// <summary>
		/// Auswahlbereichsrechteck-Interaktion.
		/// </summary>
		SpawnZoomRect,

		/// <summary>
		/// Aufziehbereich-Zusatzauswahl.
		/// </summary>
		SpawnRange,

		/// <summary>
		/// Kurve wird verschoben.
		/// </summary>
		MoveCurve,

		/// <summary>
		/// Editorspezifsch von den Client implementiert.
		/// </summary>
		EditorSpecific,
	}
}
