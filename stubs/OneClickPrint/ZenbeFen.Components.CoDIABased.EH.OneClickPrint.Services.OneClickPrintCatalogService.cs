// Stand-in for the OneClickPrint service contract (ZenbeFen.Components.CoDIABased.EH.OneClickPrint), written from this project's callers.
using System;

using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService
{
	/// <summary>
	/// One entry of a print catalog: its name, a description, its configuration and its children.
	/// </summary>
	[Serializable]
	public class OneClickPrintItem
	{
		private readonly PrintItemIdentifier _PrintItemId;
		private readonly LocalizedString _Name;
		private readonly LocalizedString _Description;
		private OneClickPrintConfiguration _Configuration;
		private readonly OneClickPrintItem[] _Children;

		public OneClickPrintItem(LocalizedString name, LocalizedString description, OneClickPrintConfiguration configuration, OneClickPrintItem[] children)
		{
			_PrintItemId = new PrintItemIdentifier();
			_Name = name;
			_Description = description;
			_Configuration = configuration;
			_Children = children == null ? new OneClickPrintItem[0] : children;
		}

		public PrintItemIdentifier PrintItemId
		{
			get { return _PrintItemId; }
		}

		public LocalizedString Name
		{
			get { return _Name; }
		}

		public LocalizedString Description
		{
			get { return _Description; }
		}

		public OneClickPrintConfiguration Configuration
		{
			get { return _Configuration; }
			set { _Configuration = value; }
		}

		public OneClickPrintItem[] Children
		{
			get { return _Children; }
		}
	}
}

namespace ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService
{
	using CoDIA.Infrastructure.Exceptions;

	/// <summary>
	/// Identifies an open print catalog; the component that serves the catalog hands it out.
	/// </summary>
	[Serializable]
	public class OneClickPrintCatalogHandle
	{
	}

	/// <summary>
	/// The tree of print items a component offers.
	/// </summary>
	[Serializable]
	public class OneClickPrintCatalog
	{
		private readonly OneClickPrintItem _RootPrintItem;

		public OneClickPrintCatalog(OneClickPrintItem rootPrintItem)
		{
			_RootPrintItem = rootPrintItem;
		}

		public OneClickPrintItem RootPrintItem
		{
			get { return _RootPrintItem; }
		}
	}

	/// <summary>
	/// Print status of one item of a catalog.
	/// </summary>
	[Serializable]
	public class OneClickPrintStatus
	{
		private readonly PrintItemIdentifier _PrintItemId;
		private readonly PrintStatus _Status;

		public OneClickPrintStatus(PrintItemIdentifier printItemId, PrintStatus status)
		{
			_PrintItemId = printItemId;
			_Status = status;
		}

		public PrintItemIdentifier PrintItemId
		{
			get { return _PrintItemId; }
		}

		public PrintStatus Status
		{
			get { return _Status; }
		}
	}

	/// <summary>
	/// Progress of the catalog's current print: a message and a percentage.
	/// </summary>
	[Serializable]
	public class OneClickPrintProgressInformation
	{
		private readonly LocalizedString _Message;
		private readonly uint _Progress;

		public OneClickPrintProgressInformation(LocalizedString message, uint progress)
		{
			_Message = message;
			_Progress = progress;
		}

		public LocalizedString Message
		{
			get { return _Message; }
		}

		public uint Progress
		{
			get { return _Progress; }
		}
	}

	/// <summary>
	/// Requests a print client sends to the component that serves a print catalog; each is
	/// answered through IOneClickPrintCatalogClient under the same request id.
	/// </summary>
	public interface IOneClickPrintCatalogServer
	{
		void OpenCatalogRequest(int requestId);

		void CloseCatalogRequest(int requestId, OneClickPrintCatalogHandle handle);

		void ApplyConfigurationRequest(int requestId, OneClickPrintCatalogHandle handle, PrintItemIdentifier printItemId, OneClickPrintConfiguration configuration);

		void ResetStatusRequest(int requestId, OneClickPrintCatalogHandle handle, PrintItemIdentifier printItemId);
	}

	/// <summary>
	/// Responses and notifications of a catalog server to its client.
	/// </summary>
	public interface IOneClickPrintCatalogClient
	{
		void OpenCatalogResponse(int requestId, CoDIAException result, OneClickPrintCatalogHandle handle);

		void CloseCatalogResponse(int requestId, CoDIAException result);

		void ApplyConfigurationResponse(int requestId, CoDIAException result);

		void ResetStatusResponse(int requestId, CoDIAException result);

		void PrintCatalogChangedNotification(OneClickPrintCatalogHandle handle, OneClickPrintCatalog catalog);

		void StatusChangedNotification(OneClickPrintCatalogHandle handle, OneClickPrintStatus status);

		void ConfigurationChangedNotification(OneClickPrintCatalogHandle handle, PrintItemIdentifier printItemId, OneClickPrintConfiguration configuration);

		void ProgressNotification(OneClickPrintCatalogHandle handle, OneClickPrintProgressInformation progress);
	}

	/// <summary>
	/// The catalog handle is not (or no longer) known to the server.
	/// </summary>
	[Serializable]
	public class InvalidHandleException : CoDIAException
	{
		public InvalidHandleException() : base("The catalog handle is invalid.")
		{
		}
	}

	/// <summary>
	/// The catalog could not be opened.
	/// </summary>
	[Serializable]
	public class CannotOpenCatalogException : CoDIAException
	{
		public CannotOpenCatalogException() : base("The catalog cannot be opened.")
		{
		}
	}

	/// <summary>
	/// The catalog is open already.
	/// </summary>
	/// <summary>A configuration that cannot be applied (e.g. to an unknown print item).</summary>
	[Serializable]
	public class InvalidConfigurationException : CoDIAException
	{
		public InvalidConfigurationException(string message) : base(message)
		{
		}
	}

	[Serializable]
	public class CatalogAlreadyOpenedException : CoDIAException
	{
		public CatalogAlreadyOpenedException() : base("The catalog is already open.")
		{
		}
	}
}
