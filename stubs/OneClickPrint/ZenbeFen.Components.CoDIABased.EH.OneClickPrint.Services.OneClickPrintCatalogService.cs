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
