/*
 * Drives one-click printing for a tree of print items whose root a subclass builds in
 * CreatePrintItem, and answers each request through a communicator with Success or Error keyed by
 * its request id. Initialize must run first: it stores the communicator, creates the root and a
 * new catalog holder, and the other requests require these members. Requests check the root first,
 * then search its descendants depth-first by identifier or by handle. Catalog, configuration and
 * reset requests reply at once. Print requests reply at once only on a miss, and their successes
 * come later from item events.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using OneClickPrintCatalogService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using OneClickPrintService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using LORVINOR.CoDIA.OCPBase.Enumerations;
using LORVINOR.CoDIA.OCPBase.Interface.Server;
using LORVINOR.CoDIA.OCPBase.Printing;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Server
{
	public abstract class OneClickPrintLogicBase : IOneClickPrintLogicBase, IDisposable
	{
		#region fields to store the related objects 
		/// <summary>
		/// Root of the print item tree, set by Initialize from CreatePrintItem; every search by
		/// identifier or handle starts here.
		/// </summary>
		protected PrintItemBase rootPrintItem = null;

		/// <summary>
		/// Opened on the root's OcpItem; ApplyConfiguration walks the item tree of its Catalog
		/// rather than the print item tree.
		/// </summary>
		private PrintCatalogBase printCatalog = null;

		/// <summary>
		/// Target of every Success, Error and Progress reply; null until Initialize and after
		/// Dispose(true).
		/// </summary>
		private IOneClickPrintCommunicator oneClickPrintCommunicator = null;
		#endregion fields to store the related objects 

		#region properties
		/// <summary>
		/// Exposes the catalog holder created by Initialize as a catalog handle; null before
		/// Initialize and after Dispose(true).
		/// </summary>
		public OneClickPrintCatalogService.OneClickPrintCatalogHandle OCPCatalogHandle
		{
			get
			{
				return printCatalog;
			}
		}

		public virtual IPrintItemBase RootPrintItem
		{
			get
			{
				return rootPrintItem;
			}
		}
		#endregion properties

		#region constructors and destructor

		/// <summary>
		/// Default Constructor
		/// </summary>
		public OneClickPrintLogicBase()
		{
			Log.Notice(this,"MethodEnter: OneClickPrintLogicBase()");
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OneClickPrintLogicBase()
		{
			Log.Notice(this, "MethodEnter: ~OneClickPrintLogicBase");
			// Passing false means the finalizer only logs; references are dropped only on an
			// explicit Dispose.
			Dispose(false);
		}
		#endregion constructors and destructor

		#region dispose methods
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			// After an explicit Dispose the finalizer is skipped, since it would only log.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
			// Dropping the references makes later requests fail their member-not-null checks until
			// Initialize runs again.
			if(disposing == true)
			{
				rootPrintItem = null;
				printCatalog = null;
				oneClickPrintCommunicator = null;

			}
		}
		#endregion dispose methods

		#region implementation of interface IOneClickPrintLogicBase
		/// <summary>
		/// Must precede all other requests; calling it again replaces the communicator, builds a
		/// fresh root item and replaces the previous catalog holder.
		/// </summary>
		public void Initialize(IOneClickPrintCommunicator communicator, IPrintManagerBase printManager)
		{
			Log.Notice(this,"MethodEnter: Initialize()");
			DbC.RequireParameterNotNull(this, communicator);
			DbC.RequireParameterNotNull(this, printManager);
			
			oneClickPrintCommunicator = communicator;
			rootPrintItem = this.CreatePrintItem(printManager);
			printCatalog = new PrintCatalogBase();
			
			return;
		}

		public void OpenCatalog(int requestId)
		{
			Log.Notice(this, "MethodEnter: OpenCatalog()");
			
			DbC.RequireMemberNotNull(this, rootPrintItem);
			DbC.RequireMemberNotNull(this, printCatalog);
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);

			// The outcome is judged by the holder's Catalog after the call: a null Catalog is
			// reported as Error, otherwise the Success reply carries the root's identifier.
			printCatalog.OpenCatalog(rootPrintItem.OcpItem);
			
			if(printCatalog.Catalog == null)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
				
				return;
			}

			this.oneClickPrintCommunicator.Success(requestId, rootPrintItem.Ident, null, false, false);

			return;
		}

		public void CloseCatalog(int requestId)
		{
			Log.Notice(this, "MethodEnter: CloseCatalog()");
			
			DbC.RequireMemberNotNull(this, printCatalog);
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);

			printCatalog.CloseCatalog();

			// The inverse test of OpenCatalog: a Catalog still present after closing counts as
			// failure.
			if(printCatalog.Catalog != null)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
				
				return;
			}
			
			this.oneClickPrintCommunicator.Success(requestId, null, null, false, false);

			return;
		}

		/// <summary>
		/// Works on the catalog's OneClickPrintItem tree. Matching the catalog root sets the
		/// configuration on the root and on every descendant; matching any other item sets it on
		/// the first match only and may then select the root print item. Exactly one reply follows:
		/// Success echoing identifier and configuration, or Error when nothing matches.
		/// </summary>
		public void ApplyConfiguration(int requestId, PrintItemIdentifier itemIdent, OneClickPrintConfiguration config)
		{
			Log.Notice(this, "MethodEnter: ApplyConfiguration()");
			DbC.RequireParameterNotNull(this, itemIdent);
			DbC.RequireParameterNotNull(this, config);
			
			DbC.RequireMemberNotNull(this, printCatalog);
			DbC.RequireMemberNotNull(this, printCatalog.Catalog);
			DbC.RequireMemberNotNull(this, printCatalog.Catalog.RootPrintItem);
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);
			
			bool bItemFound = false;
			// Identifiers are compared with ==, so matching follows whatever equality
			// PrintItemIdentifier defines.
			if(this.printCatalog.Catalog.RootPrintItem.PrintItemId == itemIdent)
			{
				bItemFound = true;
				this.printCatalog.Catalog.RootPrintItem.Configuration = config;
				ApplyConfigurationToAllChildItems(this.printCatalog.Catalog.RootPrintItem.Children, config);
			}
			else
			{
				bItemFound = ApplyConfigurationToChildItems(this.printCatalog.Catalog.RootPrintItem.Children, itemIdent, config);
				
				if(bItemFound == true)
				{
					// Only IsSelected reaches the root, and only towards true.
					ApplyConfigurationToRoot(config);
				}
			}
			
			if(bItemFound == false)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
			}
			else
			{
				this.oneClickPrintCommunicator.Success(requestId, itemIdent, config, false, false);
			}
		}

		/// <summary>
		/// Resets the matching item and replies at once, checking the root first and then its
		/// descendants by identifier.
		/// </summary>
		public virtual void ResetStatus(int requestId, PrintItemIdentifier itemIdent)
		{
			Log.Notice(this, "MethodEnter: ResetStatus()");
			DbC.RequireParameterNotNull(this, itemIdent);
			
			DbC.RequireMemberNotNull(this, rootPrintItem);
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);

			bool bItemFound = false;
			if(rootPrintItem.Ident == itemIdent)
			{
				bItemFound = true;
				rootPrintItem.ResetState();
			}
			else
			{
				bItemFound = ResetStatusOfChildItem(rootPrintItem.ChildItems, itemIdent);
			}
			
			if(bItemFound == false)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
			}
			else
			{
				this.oneClickPrintCommunicator.Success(requestId, itemIdent, null, false, false);
			}
		}

		/// <summary>
		/// Unlike ResetStatus this sends no Success: the reply for requestId comes later from
		/// HandleItemPagePrinted or HandleItemPrintFinished, which read the request id
		/// PreparePrintItem stored on the item.
		/// </summary>
		public virtual void PreparePrint(int requestId, PrintItemIdentifier itemIdent)
		{
			Log.Notice(this, "MethodEnter: PreparePrint()");
			DbC.RequireParameterNotNull(this, itemIdent);
			
			DbC.RequireMemberNotNull(this, rootPrintItem);
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);

			bool bItemFound = false;
			if(rootPrintItem.Ident == itemIdent)
			{
				bItemFound = true;
				PreparePrintItem(rootPrintItem, requestId);
			}
			else
			{
				bItemFound = PreparePrintOfChildItem(rootPrintItem.ChildItems, requestId, itemIdent);
			}

			// A miss is the only case answered here.
			if(bItemFound == false)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
			}
		}

		/// <summary>
		/// Targets are matched by identity with the handle, not by identifier; the new request id
		/// replaces the one stored on the item, so the next PagePrinted or PrintFinished reply
		/// answers this request.
		/// </summary>
		public void PrintNextPage(int requestId, OneClickPrintService.OneClickPrintHandle handle, OneClickPrintService.OneClickPrintPage page)
		{
			Log.Notice(this, "MethodEnter: PrintNextPage()");
			DbC.RequireParameterNotNull(this, handle);
			DbC.RequireParameterNotNull(this, page);
			DbC.RequireParameterNotNull(this, page.Page);
			
			DbC.RequireMemberNotNull(this, rootPrintItem);
			
			bool bItemFound = false;
			if(rootPrintItem == handle)
			{
				bItemFound = true;
				PrintNextPageItem(rootPrintItem, requestId, page);
			}
			else
			{
				bItemFound = PrintNextPageOfChildItem(rootPrintItem.ChildItems, requestId, handle, page);
			}
			
			if(bItemFound == false)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
			}
		}

		/// <summary>
		/// Cancels while the handlers are still attached, so events the item raises during
		/// CancelPrint still reach the communicator; the handlers are removed afterwards.
		/// </summary>
		public void CancelWithResponse(int requestId, OneClickPrintService.OneClickPrintHandle handle)
		{
			Log.Notice(this, "MethodEnter: CancelWithResponse()");
			DbC.RequireParameterNotNull(this, handle);
			DbC.RequireMemberNotNull(this, rootPrintItem);
			
			bool bItemFound = false;
			if(rootPrintItem == handle)
			{
				bItemFound = true;
				CancelWithResponseItem(rootPrintItem);
			}
			else
			{
				bItemFound = CancelWithResponseOfChildItem(rootPrintItem.ChildItems, handle);
			}
			
			if(bItemFound == false)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
			}
		}
		
		/// <summary>
		/// Detaches the handlers before cancelling, so nothing raised during CancelPrint reaches
		/// the communicator; only a miss produces a reply.
		/// </summary>
		public void CancelWithoutResponse(int requestId, OneClickPrintService.OneClickPrintHandle handle)
		{
			Log.Notice(this, "MethodEnter: CancelWithoutResponse()");
			DbC.RequireParameterNotNull(this, handle);
			DbC.RequireMemberNotNull(this, rootPrintItem);
			
			bool bItemFound = false;
			if(rootPrintItem == handle)
			{
				bItemFound = true;
				CancelWithoutResponseItem(rootPrintItem);
			}
			else
			{
				bItemFound = CancelWithoutResponseOfChildItem(rootPrintItem.ChildItems, handle);
			}
			
			if(bItemFound == false)
			{
				this.oneClickPrintCommunicator.Error(requestId, null);
			}
		}

		public OneClickPrintService.OneClickPrintHandle GetOneClickPrintHandle(PrintItemIdentifier itemIdent)
		{
			Log.Notice(this, "MethodEnter: GetOneClickPrintHandle()");
			DbC.RequireParameterNotNull(this, itemIdent);
			
			// Wrapping the root in a one-element array lets the same search test the root itself;
			// a null handle never equals a non-null item, so only the identifier decides.
			IPrintItemBase result = FindPrintItemChild(new IPrintItemBase[] {rootPrintItem}, itemIdent, null);
			// Null when no item matches or the match is not a PrintItemBase; otherwise the item
			// itself serves as the handle.
			return result as PrintItemBase;
		}
		#endregion implementation of interface IOneClickPrintLogicBase

		#region methods to support the logic interface methods on root item
		/// <summary>
		/// Builds the root of the print item tree; called on each Initialize with the print manager
		/// passed there.
		/// </summary>
		protected abstract PrintItemBase CreatePrintItem(IPrintManagerBase printManager);
		#endregion methods to support the logic interface methods on root item

		#region methods to support the logic interface requests on child items
		/// <summary>
		/// Depth-first, pre-order search of the catalog tree that configures only the first item
		/// whose PrintItemId matches and returns whether one did; a null or empty array yields
		/// false.
		/// </summary>
		private bool ApplyConfigurationToChildItems(OneClickPrintCatalogService.OneClickPrintItem[] childItems, PrintItemIdentifier itemIdent, OneClickPrintConfiguration config)
		{
			Log.Notice(this, "MethodEnter: ApplyConfigurationToChildItems()");
			
			bool bItemFound = false;
			
			if(childItems != null && childItems.Length > 0)
			{
				foreach(OneClickPrintCatalogService.OneClickPrintItem child in childItems)
				{
					if(child.PrintItemId == itemIdent)
					{
						bItemFound = true;
						child.Configuration = config;
					}
					else
					{
						bItemFound = ApplyConfigurationToChildItems(child.Children, itemIdent, config);
					}

					// Stopping here keeps a later sibling's false from overwriting the hit and
					// leaves later matches untouched. Example: children [A[A1], B] with target A1:
					// A misses, the recursion configures A1 and returns true, and B is never
					// visited.
					if(bItemFound == true)
					{
						break;
					}
				}
			}
			
			return bItemFound;
		}

		/// <summary>
		/// Sets the configuration on every item below the given array, descending only into items
		/// whose Children array is non-empty.
		/// </summary>
		private void ApplyConfigurationToAllChildItems(OneClickPrintCatalogService.OneClickPrintItem[] childItems, OneClickPrintConfiguration config)
		{
			Log.Notice(this, "MethodEnter: ApplyConfigurationToAllChildItems()");
			DbC.RequireParameterNotNull(this, childItems);
			DbC.RequireParameterNotNull(this, config);
			
			if(childItems != null && childItems.Length > 0)
			{
				foreach(OneClickPrintCatalogService.OneClickPrintItem child in childItems)
				{
					child.Configuration = config;
					
					if(child.Children.Length > 0)
					{
						ApplyConfigurationToAllChildItems(child.Children, config);
					}
				}
			}
		}

		/// <summary>
		/// Raises the root print item's IsSelected to true when a child receives a selected
		/// configuration; a deselected child never clears it, and no other configuration value is
		/// touched. Example: root unselected and config.IsSelected true makes the root selected;
		/// config.IsSelected false changes nothing.
		/// </summary>
		private void ApplyConfigurationToRoot(OneClickPrintConfiguration config)
		{
			Log.Notice(this, "MethodEnter: ApplyConfigurationToRoot()");
			DbC.RequireParameterNotNull(this, config);
			
			DbC.RequireMemberNotNull(this, rootPrintItem);

			if(config.IsSelected == true)
			{
				if(rootPrintItem.OcpItem.Configuration.IsSelected != config.IsSelected)
				{
					rootPrintItem.OcpItem.Configuration.IsSelected = config.IsSelected;
				}
			}
		}

		/// <summary>
		/// Searches the descendants by identifier only, resets the first match and returns whether
		/// one was found.
		/// </summary>
		private bool ResetStatusOfChildItem(IPrintItemBase[] childItems, PrintItemIdentifier itemIdent)
		{
			Log.Notice(this, "MethodEnter: ResetStatusOfChildItem()");
			
			bool bItemFound = false;
			
			IPrintItemBase foundChild = FindPrintItemChild(childItems, itemIdent, null);
			
			if(foundChild != null)
			{
				bItemFound = true;
				(foundChild as PrintItemBase).ResetState();
			}
			
			return bItemFound;
		}

		/// <summary>
		/// Same search as ResetStatusOfChildItem, starting printing on the first match.
		/// </summary>
		private bool PreparePrintOfChildItem(IPrintItemBase[] childItems, int requestId, PrintItemIdentifier itemIdent)
		{
			Log.Notice(this, "MethodEnter: PreparePrintOfChildItem()");
			
			bool bItemFound = false;
			
			IPrintItemBase foundChild = FindPrintItemChild(childItems, itemIdent, null);
			
			if(foundChild != null)
			{
				bItemFound = true;
				PreparePrintItem(foundChild, requestId);
			}
			
			return bItemFound;
		}
		
		/// <summary>
		/// Searches by handle identity only, passing a null identifier, and asks the first match to
		/// print its next page.
		/// </summary>
		public bool PrintNextPageOfChildItem(IPrintItemBase[] childItems, int requestId, OneClickPrintService.OneClickPrintHandle handle, OneClickPrintService.OneClickPrintPage page)
		{
			Log.Notice(this, "MethodEnter: PreparePrintOfChildItem()");
			
			bool bItemFound = false;
			
			IPrintItemBase foundChild = FindPrintItemChild(childItems, null, handle);
			
			if(foundChild != null)
			{
				bItemFound = true;
				PrintNextPageItem(foundChild, requestId, page);
			}
			
			return bItemFound;
		}

		/// <summary>
		/// Handle-based search that cancels the first match with its handlers still attached during
		/// CancelPrint.
		/// </summary>
		public bool CancelWithResponseOfChildItem(IPrintItemBase[] childItems, OneClickPrintService.OneClickPrintHandle handle)
		{
			Log.Notice(this, "MethodEnter: CancelWithResponse()");
			
			bool bItemFound = false;
			
			IPrintItemBase foundChild = FindPrintItemChild(childItems, null, handle);
			
			if(foundChild != null)
			{
				bItemFound = true;
				CancelWithResponseItem(foundChild);
			}
			
			return bItemFound;
		}

		/// <summary>
		/// Handle-based search that detaches the first match's handlers before cancelling it.
		/// </summary>
		public bool CancelWithoutResponseOfChildItem(IPrintItemBase[] childItems, OneClickPrintService.OneClickPrintHandle handle)
		{
			Log.Notice(this, "MethodEnter: CancelWithoutResponseOfChildItem()");
			
			bool bItemFound = false;
			
			IPrintItemBase foundChild = FindPrintItemChild(childItems, null, handle);
			
			if(foundChild != null)
			{
				bItemFound = true;
				CancelWithoutResponseItem(foundChild);
			}
			
			return bItemFound;
		}
		#endregion methods to support the logic interface requests on child items

		#region methods to support the logic interface requests on single item
		/// <summary>
		/// Starts a print job on the item and keeps requestId on the item for the replies its
		/// events will trigger.
		/// </summary>
		private void PreparePrintItem(IPrintItemBase item, int requestId)
		{
			Log.Notice(this, "MethodEnter: PreparePrintItem()");
			DbC.RequireParameterNotNull(this, item);

			item.PrintNextPageRequestId = requestId;
			item.InitPrint();

			// Handlers are attached after InitPrint and before Print, so events raised by Print
			// are delivered; they stay attached until PrintFinished or a cancel removes them, and
			// each call attaches them again.
			item.ProgressChanged += new PrintItemBaseDelegates.ProgressChangedHandler(HandleItemProgressChanged);
			item.PagePrinted += new PrintItemBaseDelegates.PagePrintedHandler(HandleItemPagePrinted);
			item.PrintFinished += new PrintItemBaseDelegates.PrintFinishedHandler(HandleItemPrintFinished);

			item.Print();
		}
		
		/// <summary>
		/// Draws the next page on the page's Graphics, passing its visible bounds as the printable
		/// area.
		/// </summary>
		private void PrintNextPageItem(IPrintItemBase item, int requestId, OneClickPrintService.OneClickPrintPage page)
		{
			Log.Notice(this, "MethodEnter: PrintNextPageOfChildItem()");
			DbC.RequireParameterNotNull(this, item);
			
			Graphics g = page.Page.PrintContext;
			// VisibleClipBounds is reported in the current page unit, so switching to pixels first
			// yields the area in pixels.
			g.PageUnit = GraphicsUnit.Pixel;
			item.PrintNextPageRequestId = requestId;
			// Rectangle.Ceiling rounds each coordinate and size up. Example: bounds (0, 0, 793.7,
			// 1122.5) become (0, 0, 794, 1123).
			item.NextPage(g, Rectangle.Ceiling(g.VisibleClipBounds));
		}

		private void DetachDelegatesFromItem(IPrintItemBase item)
		{
			Log.Notice(this, "MethodEnter: DetachDelegatesFromItem()");
			DbC.RequireParameterNotNull(this, item);
			
			// A newly created delegate removes the attached one because delegates compare equal by
			// target and method.
			item.ProgressChanged -= new PrintItemBaseDelegates.ProgressChangedHandler(HandleItemProgressChanged);
			item.PagePrinted -= new PrintItemBaseDelegates.PagePrintedHandler(HandleItemPagePrinted);
			item.PrintFinished -= new PrintItemBaseDelegates.PrintFinishedHandler(HandleItemPrintFinished);
		}

		/// <summary>
		/// Cancels first and detaches afterwards, so events raised by CancelPrint still produce
		/// replies.
		/// </summary>
		public void CancelWithResponseItem(IPrintItemBase item)
		{
			Log.Notice(this, "MethodEnter: CancelWithResponseItem()");
			DbC.RequireParameterNotNull(this, item);
			
			item.CancelPrint();
			DetachDelegatesFromItem(item);
		}

		/// <summary>
		/// Detaches first and cancels afterwards, so events raised by CancelPrint produce no
		/// replies.
		/// </summary>
		public void CancelWithoutResponseItem(IPrintItemBase item)
		{
			Log.Notice(this, "MethodEnter: CancelWithoutResponseItem()");
			DbC.RequireParameterNotNull(this, item);
			
			DetachDelegatesFromItem(item);
			item.CancelPrint();
		}
		#endregion methods to support the logic interface requests on single item

		#region auxiliary methods for internal use
		/// <summary>
		/// Depth-first, pre-order search returning the first item whose OcpItem identifier equals
		/// itemIdent or which is the same object as handle; callers pass null for the criterion
		/// they don't use. A null or empty array, or no match, gives null. Example: [A[A1], B]
		/// searched for B: A misses, A1 misses and its empty children give null, then B matches.
		/// </summary>
		private IPrintItemBase FindPrintItemChild(IPrintItemBase[] childItems, PrintItemIdentifier itemIdent, OneClickPrintService.OneClickPrintHandle handle)
		{
			Log.Notice(this, "MethodEnter: PreparePrintItem()");
			
			IPrintItemBase foundChild = null;
			
			if(childItems != null && childItems.Length > 0)
			{
				foreach(IPrintItemBase child in childItems)
				{
					if(child.OcpItem.PrintItemId == itemIdent || (object)child == (object)handle)
					{
						foundChild = child;
					}
					else
					{
						foundChild = FindPrintItemChild(child.ChildItems, itemIdent, handle);
					}
					
					// Breaking on a hit keeps later siblings from overwriting the result with
					// null.
					if(foundChild != null)
					{
						break;
					}
				}
			}
			
			return foundChild;
		}
		#endregion auxiliary internal methods

		#region event handler for items
		/// <summary>
		/// Handle the <c>ProgressChanged</c> event raised by an item.
		/// </summary>
		/// <param name="item">The item that raised the event.</param>
		/// <param name="current">The current progress of the job.</param>
		/// <param name="final">The expected final progress of the job.</param>
		/// <param name="message">A message which describes the current status of the job.</param>
		protected virtual void HandleItemProgressChanged(IPrintItemBase item, uint current, uint final, LocalizedString message)
		{
			Log.Notice(this, "MethodEnter: HandleItemPrintFinished()");
			DbC.RequireParameterNotNull(this, item);
			DbC.RequireParameterNotNull(this, message);
			
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);
			// Forwards the progress unchanged; this reply is keyed by the item, not by a request
			// id.
			oneClickPrintCommunicator.Progress(item, current, final, message);
		}

		/// <summary>
		/// Handle the <c>PagePrinted</c> event raised by an item.
		/// <br />
		/// The event is raised periodically when an item has printed a page.
		/// </summary>
		/// <param name="item">The item that raised the event.</param>
		protected virtual void HandleItemPagePrinted(IPrintItemBase item)
		{
			Log.Notice(this, "MethodEnter: HandleItemPrintFinished()");
			DbC.RequireParameterNotNull(this, item);
			
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);
			// Answers the request id stored by PreparePrintItem or the latest PrintNextPage, with
			// false as the fourth argument; the handlers stay attached so later pages are reported
			// too.
			oneClickPrintCommunicator.Success(item.PrintNextPageRequestId, item.Ident, null, false, item.PrintFinishedIntentionalPrematurely);
		}

		/// <summary>
		/// Handle the <c>PrintFinished</c> event raised by an item.
		/// </summary>
		/// <param name="item">The item that raised the event.</param>
		protected virtual void HandleItemPrintFinished(IPrintItemBase item)
		{
			Log.Notice(this, "MethodEnter: HandleItemPrintFinished()");
			DbC.RequireParameterNotNull(this, item);
			
			DbC.RequireMemberNotNull(this, oneClickPrintCommunicator);
			oneClickPrintCommunicator.Success(item.PrintNextPageRequestId, item.Ident, null, true, item.PrintFinishedIntentionalPrematurely);
			// Detaching after the final reply means no further events from this item reach the
			// communicator until it is prepared again.
			DetachDelegatesFromItem(item);
		}
		#endregion event handler for item
	}
}
