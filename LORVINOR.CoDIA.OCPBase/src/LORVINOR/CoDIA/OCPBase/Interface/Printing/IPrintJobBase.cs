using System;
using System.Drawing;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// A print job: runs, asks for pages through NewPageRequired, prints each page provided and
	/// reports progress and completion.
	/// </summary>
	public interface IPrintJobBase : IDisposable
	{
		event PrintJobBaseDelegates.CompletedHandler Completed;

		event PrintJobBaseDelegates.ProgressChangedHandler ProgressChanged;

		event PrintJobBaseDelegates.NewPageRequiredHandler NewPageRequired;

		bool Canceled
		{
			get;
		}

		bool PrintFinishedIntentionalPrematurely
		{
			get;
		}

		void Run();

		void Cancel();

		void StartPrintPage(Graphics pad, Rectangle area, bool landscape);

		void ProvidePage(Graphics pad, Rectangle area, bool landscape);
	}
}
