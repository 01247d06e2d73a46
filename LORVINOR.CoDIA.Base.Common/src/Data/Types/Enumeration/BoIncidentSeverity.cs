using System;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration
{
	/// <summary>
	/// Incident severity type enumeration.
	/// </summary>
	[Serializable()]
	public enum BoIncidentSeverity
	{
		/// <summary>
		/// Message with info about normal operation or state.
		/// </summary>
		Info,
		/// <summary>
		/// Message about error condition, where normal operation could be restored.
		/// </summary>
		Warning,
		/// <summary>
		/// Message about serious error condition.
		/// </summary>
		Error,
		/// <summary>
		/// Message about serious error condition in a process which has stopped its
		/// operation and has to be restarted.
		/// </summary>
		Fatal,
		/// <summary>
		/// Message about success result of business object function execution.
		/// </summary>
		Success,
		/// <summary>
		/// Message of medium severity (same as Warning).
		/// </summary>
		Medium = Warning
	}
}
