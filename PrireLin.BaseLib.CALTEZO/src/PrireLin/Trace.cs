using System;

using CoDIA.Infrastructure.Logging;

namespace PrireLin
{
	/// <summary>
	/// Error tracing of the PrireLin modules: caught exceptions and errors are written to the
	/// framework log with their sender.
	/// </summary>
	public static class Trace
	{
		/// <summary>
		/// Logs an exception that the sender caught and handled (message, type and stack trace).
		/// </summary>
		public static void CatchedException(object sender, Exception exception)
		{
			if (exception == null)
			{
				return;
			}
			Log.Warn(sender, string.Format("Catched exception {0}: {1}{2}{3}", exception.GetType().FullName, exception.Message, Environment.NewLine, exception.StackTrace));
		}

		/// <summary>
		/// Logs an error of the sender.
		/// </summary>
		public static void Error(object sender, string message)
		{
			Log.Error(sender, message);
		}

		/// <summary>
		/// Logs an error of the sender together with the exception that caused it.
		/// </summary>
		public static void Error(object sender, string message, Exception exception)
		{
			if (exception == null)
			{
				Log.Error(sender, message);
				return;
			}
			Log.Error(sender, string.Format("{0}: {1}: {2}", message, exception.GetType().FullName, exception.Message));
		}
	}
}
