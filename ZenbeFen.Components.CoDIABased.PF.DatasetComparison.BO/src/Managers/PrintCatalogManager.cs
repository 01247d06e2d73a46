using System;
using System.Collections;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using Implementation = CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers
{
	/// <summary>
	/// Holds the one-click print catalog of the comparison module: one root print item, the
	/// comparison report, with its configuration (orientation) and its status. Changes are told
	/// through the events.
	/// </summary>
	internal class PrintCatalogManager
	{
		internal delegate void PrintCatalogChangedHandler(OneClickPrintCatalog printCatalog);
		internal delegate void ConfigurationChangedHandler(PrintItemIdentifier printItemId, OneClickPrintConfiguration configuration);
		internal delegate void PrintItemStatusChangedHandler(PrintItemIdentifier printItemId, PrintStatus status);

		internal event PrintCatalogChangedHandler PrintCatalogChanged;
		internal event ConfigurationChangedHandler ConfigurationChanged;
		internal event PrintItemStatusChangedHandler PrintItemStatusChanged;

		private OneClickPrintCatalog _PrintCatalog;
		private readonly Hashtable _Status = new Hashtable();
		private readonly Hashtable _InitializationResult = new Hashtable();

		internal PrintCatalogManager()
		{
			_PrintCatalog = new OneClickPrintCatalog(CreateRootPrintItem(false, PrintPageOrientation.Portrait));
		}

		internal OneClickPrintCatalog PrintCatalog
		{
			get { return _PrintCatalog; }
		}

		/// <summary>Orientation configured for the comparison report.</summary>
		internal bool IsLandscape
		{
			get { return _PrintCatalog.RootPrintItem.Configuration.PrintPageOrientation == PrintPageOrientation.Landscape; }
		}

		private static OneClickPrintItem CreateRootPrintItem(bool isSelected, PrintPageOrientation orientation)
		{
			LocalizedString name = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "PrintItem.Name", "6b1f0c52-4c1e-4f7a-9a55-0d3c2f1b7e01", "Dataset comparison", "Name of the print item of the comparison report.", new object[0]);
			LocalizedString description = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "PrintItem.Description", "a3c9e2d4-7b18-4e0f-8c61-5f2d9b4a6e02", "Result of the last dataset comparison", "Description of the print item of the comparison report.", new object[0]);
			return new OneClickPrintItem(name, description, new OneClickPrintConfiguration(isSelected, false, false, true, orientation), new OneClickPrintItem[0]);
		}

		/// <summary>
		/// Builds the catalog anew: the report is selected only when print data exist; the
		/// orientation chosen before is kept.
		/// </summary>
		internal void InitializePrintCatalog(bool printDataIsAvailable)
		{
			PrintPageOrientation orientation = _PrintCatalog.RootPrintItem.Configuration.PrintPageOrientation;
			_PrintCatalog = new OneClickPrintCatalog(CreateRootPrintItem(printDataIsAvailable, orientation));
			_Status.Clear();
			_InitializationResult.Clear();

			// A client learns the catalog when it opens it; later rebuilds reach it while it is open.
			if (_IsCatalogOpen)
			{
				raisePrintCatalogChanged();
			}
		}

		private bool _IsCatalogOpen;

		/// <summary>
		/// A client opened the catalog: it is sent the catalog and the status of each item.
		/// </summary>
		internal void CatalogOpened()
		{
			_IsCatalogOpen = true;
			raisePrintCatalogChanged();
			PrintItemIdentifier rootId = _PrintCatalog.RootPrintItem.PrintItemId;
			SetStatus(rootId, GetStatus(rootId));
		}

		/// <summary>The client closed the catalog: no catalog changes are sent until the next open.</summary>
		internal void CatalogClosed()
		{
			_IsCatalogOpen = false;
		}

		private void raisePrintCatalogChanged()
		{
			PrintCatalogChangedHandler handler = PrintCatalogChanged;
			if (handler != null)
			{
				handler(_PrintCatalog);
			}
		}

		internal PrintStatus GetStatus(PrintItemIdentifier printItemId)
		{
			return _Status.Contains(printItemId) ? (PrintStatus)_Status[printItemId] : PrintStatus.NotInitialized;
		}

		internal void SetStatus(PrintItemIdentifier printItemId, PrintStatus status)
		{
			DbC.RequireParameterNotNull(this, printItemId);
			_Status[printItemId] = status;

			PrintItemStatusChangedHandler handler = PrintItemStatusChanged;
			if (handler != null)
			{
				handler(printItemId, status);
			}
		}

		/// <summary>Stores the status the item returns to on a reset, and sets it.</summary>
		internal void SetInitializationResult(PrintItemIdentifier printItemId, PrintStatus status)
		{
			DbC.RequireParameterNotNull(this, printItemId);
			_InitializationResult[printItemId] = status;
			SetStatus(printItemId, status);
		}

		internal void ResetStatus(PrintItemIdentifier printItemId)
		{
			DbC.RequireParameterNotNull(this, printItemId);
			PrintStatus status = _InitializationResult.Contains(printItemId) ? (PrintStatus)_InitializationResult[printItemId] : PrintStatus.NotInitialized;
			SetStatus(printItemId, status);
		}

		internal void ApplyConfiguration(OneClickPrintItem printItem, OneClickPrintConfiguration configuration)
		{
			DbC.RequireParameterNotNull(this, printItem);
			DbC.RequireParameterNotNull(this, configuration);
			printItem.Configuration = configuration;

			ConfigurationChangedHandler handler = ConfigurationChanged;
			if (handler != null)
			{
				handler(printItem.PrintItemId, configuration);
			}
		}

		/// <summary>
		/// Closes the catalog session: every item goes back to its initialization result.
		/// </summary>
		internal void Sequence_ClosePrintCatalog(SequenceContext context)
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_ClosePrintCatalog_Proxy_5e1d0a7c);
			if (context == null)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { });
		}

		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_ClosePrintCatalog_Proxy_5e1d0a7c(SequenceContext context)
		{
			Sequence_ClosePrintCatalog_Impl_5e1d0a7c(context);
		}

		[SynchronousExecutionAllowed]
		void Sequence_ClosePrintCatalog_Impl_5e1d0a7c(SequenceContext context)
		{
			ResetStatus(_PrintCatalog.RootPrintItem.PrintItemId);
			context.SetSequenceResult(CoDIAException.Success, new object[0]);
		}
	}
}
