namespace PrireLin.BaseLib.CALTEZO.Diagram.Curve
{
	/// <summary>
	/// Beschreibt die Behandlungs-Modi des Maus-Doppelklickers.
	/// </summary>
	public enum LeftMouseProcessingMode
	{
		//-----------------------------------------------------------------------

		/// <summary>
		/// Maus-Doppelkick wird von der Kurven-Darstellungsklasse normal behandelt, indem die entsprechenden Ereignisse
		/// geworfen werden.
		/// </summary>
		UseDefault,

		/// <summary>
		/// Maus-Doppelkick wird von der Kurven-Darstellungsklasse nicht weiterbehandelt, indem die entsprechenden Ereignisse
		/// unterdrückt werden; daraus folgt aber explizit, dass ein Hoch-Doppelruf oder Echoruf-Doppelruf im
		/// Diagrammbereichsmodell nunmehr doch stattfindet.
		/// </summary>
		Handled,

		/// <summary>
		/// Wie Handled und zusätzlich wird auch verlangt, dass die MoveCurve-Interaktion wie bei einem gedrückten
		/// Mausknopf initiiert wird. 
		/// </summary>
		InteractionStarted,

		/// <summary>
		/// Maus-Doppelkick wurde vom Editor nicht behandelt, die Standardbehandlung folgt: same as UseDefault.
		/// </summary>
		NotProcessed = UseDefault,
	}
}
