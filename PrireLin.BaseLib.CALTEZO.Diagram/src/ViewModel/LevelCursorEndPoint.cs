namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Wo ein Ende des Pegelcursors liegt, bezogen auf den Bereich seiner Skala.
	/// </summary>
	public enum LevelCursorEndPoint
	{
		/// <summary>
		/// Kein Endpunkt bekannt; der Pegelcursor wird nicht gezeichnet.
		/// </summary>
		None,

		/// <summary>
		/// Der Wert liegt unterhalb des Skalenbereichs; das Ende sitzt auf der unteren Grenze.
		/// </summary>
		BelowRange,

		/// <summary>
		/// Der Wert liegt oberhalb des Skalenbereichs; das Ende sitzt auf der oberen Grenze.
		/// </summary>
		AboveRange,

		/// <summary>
		/// Der Wert liegt im Skalenbereich.
		/// </summary>
		InRange,

		/// <summary>
		/// Ohne Wert: das Ende sitzt auf dem Rand des Inhaltsbereichs, der dem anderen Bereich zugewandt ist.
		/// </summary>
		Custom,
	}
}
