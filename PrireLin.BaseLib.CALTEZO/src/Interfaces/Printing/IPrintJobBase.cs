using System;
using System.Drawing;

using CoDIA.Infrastructure.Localization;

namespace PrireLin.BaseLib.CALTEZO.Interfaces.Printing
{
	/// <summary>
	/// Delegates of the events of a print job.
	/// </summary>
	public class PrintJobBaseDelegates
	{
		/// <summary>
		/// The job has ended (completed, canceled or failed).
		/// </summary>
		public delegate void CompletedHandler(IPrintJobBase job);

		/// <summary>
		/// The job needs a page (pad and area) to print on.
		/// </summary>
		public delegate void NewPageRequiredHandler(IPrintJobBase job);

		public delegate void ProgressChangedHandler(IPrintJobBase job, uint current, uint final, LocalizedString message);
	}

	/// <summary>
	/// A print job run by a print manager; it asks for pages and prints onto them.
	/// </summary>
	public interface IPrintJobBase
	{
		event PrintJobBaseDelegates.ProgressChangedHandler ProgressChanged;

		event PrintJobBaseDelegates.NewPageRequiredHandler NewPageRequired;

		event PrintJobBaseDelegates.CompletedHandler Completed;

		/// <summary>
		/// True if the job ended by a cancellation.
		/// </summary>
		bool Canceled
		{
			get;
		}

		/// <summary>
		/// The error the job ended with, or null.
		/// </summary>
		Exception Error
		{
			get;
		}

		/// <summary>
		/// Supplies the page requested by NewPageRequired.
		/// </summary>
		void ProvidePage(Graphics pad, Rectangle area, bool landscape);

		/// <summary>
		/// Withdraws the job.
		/// </summary>
		void Cancel();
	}
}
