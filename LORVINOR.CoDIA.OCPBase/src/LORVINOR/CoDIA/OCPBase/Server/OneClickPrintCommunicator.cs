/*
 * Connects a catalog client and a print client to a print logic object, and tracks each side with
 * its own state machine. Incoming catalog and print requests are checked against the current
 * state. Each is answered at once when it can be refused or confirmed, or else handed to the logic
 * under its request id; the logic reports back through Success, Error and Progress, which send the
 * responses and notifications and move the state machines on. Close, apply-configuration and reset
 * requests wait in a queue and reach the logic one at a time, only while the catalog machine waits
 * for requests. From the start of a print until it finishes or is canceled, a lock flag makes
 * every catalog request fail its precondition.
 */
using System;
using System.Collections;

using LORVINOR.CoDIA.OCPBase.Enumerations;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Interface.Server;
using LORVINOR.CoDIA.OCPBase.Printing;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;

using CoDIA.BasicDataTypes;
using CoDIA.Services.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace LORVINOR.CoDIA.OCPBase.Server{


    /// <summary>
    /// One instance serves one catalog. The catalog handle and the root print item come from the
    /// logic object passed to Initialize, and close and apply requests are asserted to carry that
    /// same handle.
    /// </summary>
    public class OneClickPrintCommunicator : ServiceBase, IOneClickPrintCommunicator
    {
        #region Attributes

        // OneClickPrintCatalogServer attributes
        private bool                    lockPrintCatalog;
        /// <summary>
        /// State of the print side. It goes Initial -&gt; Initialized once, then cycles through
        /// preparing, printing pages and finishing or canceling back to Initialized; every change
        /// goes through the check-then-set pair.
        /// </summary>
        private OneClickPrintServiceStates currentOneClickPrintServiceState;
        /// <summary>
        /// State of the catalog side: Initial -&gt; Idle on Initialize, Idle -&gt; OpeningCatalog
        /// -&gt; WaitForRequest on a successful open, and from WaitForRequest into
        /// ApplyingConfiguration, ResetStatus or ClosingCatalog while a queued request is with the
        /// logic.
        /// </summary>
        private OneClickPrintCatalogServiceStates currentOneClickPrintCatalogServiceState;
        /// <summary>
        /// Receives catalog responses and notifications; null until SetOneClickPrintCatalogClient
        /// runs and again after Dispose.
        /// </summary>
        private IOneClickPrintCatalogClient oneClickPrintCatalogClient;

        // OneClickPrintServer attributes
        private IOneClickPrintClient oneClickPrintClient;
        
        //additional
        private IOneClickPrintLogicBase oneClickPrintLogicBase;


        /// <summary>
        /// Maps each request id handed to the logic or queued to its request kind, stored as a
        /// boxed RequestsInCommunicator. Success and Error use the kind to pick their branch and
        /// then remove the id.
        /// </summary>
        private Hashtable requestFunctionRelation;
        /// <summary>
        /// Queued catalog requests keyed by request id. Each value is an ArrayList with the kind at
        /// index 0, followed by the item identifier for apply and reset and the configuration for
        /// apply, so a close entry has one element, a reset two and an apply three.
        /// </summary>
        private Hashtable requestQueueCatalogServer;
        /// <summary>
        /// Identifiers of items whose print ended through PrintingFinished. CancelRequest answers
        /// success for these without touching the state machine; only a successful status reset or
        /// Dispose empties the list.
        /// </summary>
        private ArrayList alreadyPrintedItems;
        #endregion Attributes


        #region Constructor/Destructor
        /// <summary>
        /// Leaves both machines in Initial, all collaborators null and the three tables empty;
        /// nothing is processed until the clients are set and Initialize has run.
        /// </summary>
        public OneClickPrintCommunicator()
        {
            Log.Notice(this, "MethodEnter: OneClickPrintCommunicator()");
            
            //OneClickPrintCatalogServer Attributes
            lockPrintCatalog = false;
            currentOneClickPrintServiceState = OneClickPrintServiceStates.Initial;
            currentOneClickPrintCatalogServiceState = OneClickPrintCatalogServiceStates.Initial;
            this.oneClickPrintCatalogClient = null;

            // OneClickPrintServer Attributes
            this.oneClickPrintClient = null;
            
            //Additional Attributes
            this.oneClickPrintLogicBase = null;
            this.requestFunctionRelation = new Hashtable();
            this.requestQueueCatalogServer = new Hashtable();
            this.alreadyPrintedItems = new ArrayList();
        }

        ~OneClickPrintCommunicator()
        {
            Log.Notice(this, "MethodEnter: ~OneClickPrintCommunicator");
            // The finalizer passes false, so only the log entry happens there; references are
            // dropped only by an explicit Dispose.
            Dispose(false);
        }

        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // After an explicit Dispose there is nothing left for the finalizer, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            // Only an explicit Dispose clears the fields; afterwards request methods, Success and
            // Error fail their not-null checks or reach null tables.
            if (disposing)
            {
                this.oneClickPrintCatalogClient = null;

                this.oneClickPrintClient = null;
                
                this.oneClickPrintLogicBase = null;

                this.requestFunctionRelation = null;
                
                this.requestQueueCatalogServer = null;

                // The null test makes a second Dispose skip the list instead of calling
                // CleanAlreadyPrintedItems on null.
                if (this.alreadyPrintedItems != null)
                {
                    CleanAlreadyPrintedItems();
                    this.alreadyPrintedItems = null;
                }
            }
        }
        #endregion Constructor/Destructor

        /// <summary>
        /// Nulls every slot and then clears the list. Runs on Dispose and after a successful status
        /// reset, after which a cancel for those items goes through the state switch again.
        /// </summary>
        private void CleanAlreadyPrintedItems()
        {
            for (int i = 0; i < alreadyPrintedItems.Count; i++)
                alreadyPrintedItems[i] = null;

            alreadyPrintedItems.Clear();
        }

        #region OneClickPrintCatalogClient interface
        public void SetOneClickPrintCatalogClient(IOneClickPrintCatalogClient client)
        {
            Log.Notice(this, "MethodEnter: SetOneClickPrintCatalogClient()");
            // Null is rejected; calling the setter again replaces the client.
            DbC.RequireParameterNotNull(this, client);
            this.oneClickPrintCatalogClient = client;
        }
        #endregion OneClickPrintCatalogClient interface

        #region OneClickPrintClient interface
        public void SetOneClickPrintClient(IOneClickPrintClient client)
        {
            Log.Notice(this, "MethodEnter: SetOneClickPrintClient()");
            // Success, Error and all three print requests require this client and fail their
            // not-null checks without it.
            DbC.RequireParameterNotNull(this, client);
            this.oneClickPrintClient = client;
        }
        #endregion OneClickPrintClient interface




        // Additional:
        public void Initialize(IOneClickPrintLogicBase logicBase)
        {
            // Must run once before any request. It moves the print machine Initial -> Initialized
            // and the catalog machine Initial -> Idle; a second call while they are in Initialized
            // and Idle fails both transition checks, because neither state is an allowed source
            // for those moves.
            Log.Notice(this, "MethodEnter: Initialize()");
            DbC.RequireParameterNotNull(this, logicBase);
            DbC.RequireParameterNotNull(this, logicBase.OCPCatalogHandle);
            DbC.RequireParameterNotNull(this, logicBase.RootPrintItem);
            this.oneClickPrintLogicBase = logicBase;
            // Each check reads the current state, so it must come before the matching set;
            // swapping them would validate the move against the new state.
            CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.Initialized);
            LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.Initialized);
            CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(OneClickPrintCatalogServiceStates.Idle);
            LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(OneClickPrintCatalogServiceStates.Idle);
        }

        #region Printing
        /// <summary>
        /// Called by the logic when the request with requestId has been carried out. The stored
        /// kind picks the responses: catalog kinds move the catalog machine and may start the next
        /// queued request, while prepare and next page move the print machine. printfinished marks
        /// the print as ended, and intentionalPrematurely, read only for a prepare, decides whether
        /// that early end is an error. The id is removed at the end, so a second Success or Error
        /// for it fails the lookup assertion.
        /// </summary>
        public void Success(int requestId, PrintItemIdentifier printItemId, OneClickPrintConfiguration config, bool printfinished, bool intentionalPrematurely)
        {
            Log.Notice(this, "MethodEnter: Success, requestId: " + requestId);
            // An id missing from the table means the logic answered a request that was never
            // handed to it, or answered one twice.
            DbC.Assert(this, requestFunctionRelation[requestId] != null, "OneClickPrintCommunicator doesn't know requestId: " + requestId);
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);
            // The cast succeeds only if the handle object also implements IPrintCatalogBase, whose
            // Catalog property the open branch sends to the client.
            DbC.Assert(this, (oneClickPrintLogicBase.OCPCatalogHandle as IPrintCatalogBase) != null, "OCPCatalogHandle has wrong type.");

            // Actualize State Machine
            RequestsInCommunicator function = (RequestsInCommunicator)requestFunctionRelation[requestId];
            OneClickPrintCatalogServiceStates catalogState = OneClickPrintCatalogServiceStates.Error; // Error is default setting, which should never be used. If it is, something goes really wrong!
            OneClickPrintServiceStates serviceState = OneClickPrintServiceStates.Error; // Error is default setting, which should never be used. If it is, something goes really wrong!
            // changeCatalogState picks which machine moves after the switch: true for the four
            // catalog kinds, false for prepare and next page, which move the print machine
            // instead.
            bool changeCatalogState = false;
            bool changeServiceState = false;
            // cancelPrint becomes the error flag for PrintingFinished. It stays false except when
            // a prepare ends printing early and the early end was not intended.
            bool cancelPrint = false;

            switch (function)
            {
                case RequestsInCommunicator.OpenCatalogRequest:
                    // The open succeeds in this order: response, full catalog, the status Idle for
                    // printItemId, then Idle for each direct child of the root. The statuses thus
                    // follow the catalog whose items they name.
                    oneClickPrintCatalogClient.OpenCatalogResponse(requestId, CoDIAException.Success, oneClickPrintLogicBase.OCPCatalogHandle);
                    oneClickPrintCatalogClient.PrintCatalogChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, (oneClickPrintLogicBase.OCPCatalogHandle as IPrintCatalogBase).Catalog); 
                    oneClickPrintCatalogClient.StatusChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, new OneClickPrintStatus(printItemId, PrintStatus.Idle)); // normally, the root-printitem-state is send as done at this point.
                    NotifyStateChangeOfChildItems(PrintStatus.Idle);
                    catalogState = OneClickPrintCatalogServiceStates.WaitForRequest;
                    changeCatalogState = true;
                    changeServiceState = true;
                    break;

                case RequestsInCommunicator.CloseCatalogRequest:
                    // Close succeeds with ClosingCatalog -> Idle. From then on open requests are
                    // accepted again, and close, apply and reset get InvalidHandleException.
                    oneClickPrintCatalogClient.CloseCatalogResponse(requestId, CoDIAException.Success);
                    catalogState = OneClickPrintCatalogServiceStates.Idle;
                    changeCatalogState = true;
                    changeServiceState = true;
                    break;

                case RequestsInCommunicator.ApplyConfigurationRequest:
                    DbC.RequireParameterNotNull(this, printItemId);
                    DbC.RequireParameterNotNull(this, config);
                    // The configured item is notified first. The two helpers then add the root's
                    // children when the root was configured, or the root when a child was
                    // selected, and the response goes out only after all notifications.
                    oneClickPrintCatalogClient.ConfigurationChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, printItemId, config);
                    SendConfigurationChangedNotificationForChildren(printItemId, config);
                    SendConfigurationChangedNotificationForRoot(printItemId, config);
                    oneClickPrintCatalogClient.ApplyConfigurationResponse(requestId, CoDIAException.Success);
                    catalogState = OneClickPrintCatalogServiceStates.WaitForRequest;
                    changeCatalogState = true;
                    changeServiceState = true;
                    break;

                case RequestsInCommunicator.ResetStatusRequest:
                    DbC.RequireParameterNotNull(this, printItemId);
                    // Only the given item is reported Idle; its children and the root get no
                    // notification from this branch.
                    oneClickPrintCatalogClient.StatusChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, new OneClickPrintStatus(printItemId, PrintStatus.Idle));
                    oneClickPrintCatalogClient.ResetStatusResponse(requestId, CoDIAException.Success);
                    // Clearing the list means a later CancelRequest for an item that had finished
                    // before the reset no longer returns early.
                    CleanAlreadyPrintedItems();
                    catalogState = OneClickPrintCatalogServiceStates.WaitForRequest;
                    changeCatalogState = true;
                    changeServiceState = true;
                    break;

                case RequestsInCommunicator.PreparePrintRequest:
                    // On a prepare response, printfinished means the logic ended the print before
                    // any page. The client is told preparing failed with PrintNotStartedException,
                    // and the machine goes PreparePrinting -> PrintingFinished.
                    if (printfinished)
                    {
                        oneClickPrintClient.PrintPreparingFinishedNotification(oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId), new PrintNotStartedException());
                        // Example: printfinished true and intentionalPrematurely false give
                        // cancelPrint true, so PrintingFinished reports PrintNotStartedException
                        // and, for a child item, the root status Error. With
                        // intentionalPrematurely true the finish is reported as Success, and the
                        // root status as Done.
                        cancelPrint = !intentionalPrematurely;
                        serviceState = OneClickPrintServiceStates.PrintingFinished;
                    }
                    else
                    {
                        oneClickPrintClient.PrintPreparingFinishedNotification(oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId), CoDIAException.Success);
                        // PreparePrinting -> PrintingPrepared; PrintNextPageRequest is accepted
                        // from here on.
                        serviceState = OneClickPrintServiceStates.PrintingPrepared;
                    }
                    break;

                case RequestsInCommunicator.PrintNextPageRequest:
                    // On the last page the machine goes PrintingNextPage -> PrintingFinished;
                    // otherwise it goes to WaitForNextPage for the next PrintNextPageRequest.
                    // cancelPrint stays false, so a finish here is reported as success.
                    if (printfinished)
                    {
                        serviceState = OneClickPrintServiceStates.PrintingFinished;
                    }
                    else
                    {
                        serviceState = OneClickPrintServiceStates.WaitForNextPage;
                    }
                    // The sequence information gets !printfinished, which is false on the last
                    // page. This notification goes out before PrintingFinished below sends the
                    // finish notification.
                    oneClickPrintClient.PagePrintedNotification(oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId), CoDIAException.Success, new OneClickPrintSequenceInformation(!printfinished));
                    break;
            }
            
            if (changeCatalogState)
            {
                CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(catalogState);
                LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(catalogState);
                // changeServiceState is set together with changeCatalogState in every catalog
                // branch, so with entries waiting the next one starts now. CheckQueue starts work
                // only when exactly one entry is present, so this path is what drains a longer
                // queue.
                if (requestQueueCatalogServer.Count > 0)
                {
                    if (changeServiceState)
                        ProcessEnqueuedSignals();
                }
            }
            else
            {
                // While the machine is Canceling, the reported state is not applied.
                if (currentOneClickPrintServiceState != OneClickPrintServiceStates.Canceling)
                {
                    CheckIfStateChangeInOneClickPrintServiceIsCorrect(serviceState);
                    LogStateChangeAndSetCurrentStateOfOneClickPrintService(serviceState);
                }
                // PrintingFinished lasts only until the helper below reports the end and moves the
                // machine on to Initialized within this same call.
                if (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingFinished)
                {
                    PrintingFinished(printItemId, cancelPrint);
                }
            }
            // Removal comes after all callbacks. The early returns in Error remove the id
            // themselves.
            requestFunctionRelation.Remove(requestId);
        }

        /// <summary>
        /// Failure counterpart of Success. It sends error responses and moves the matching state
        /// machine; a failed close, apply configuration or reset is only logged and leaves the
        /// catalog state as it is.
        /// </summary>
        public void Error(int requestId, PrintItemIdentifier printItemId)
        {
            Log.Notice(this, "MethodEnter: Error, requestId: " + requestId);
            // Same lookup rule as in Success: the id must have been recorded when the request was
            // accepted or queued.
            DbC.Assert(this, requestFunctionRelation[requestId] != null, "OneClickPrintCommunicator doesn't know requestId: " + requestId);
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);

            // Actualize StateMachine
            RequestsInCommunicator function = (RequestsInCommunicator)requestFunctionRelation[requestId];
            OneClickPrintCatalogServiceStates catalogState = OneClickPrintCatalogServiceStates.Error; // Error is default setting, which should never be used. If it is, something goes really wrong!
            OneClickPrintServiceStates serviceState = OneClickPrintServiceStates.Error; // Error is default setting, which should never be used. If it is, something goes really wrong!
            // Only a failed open moves the catalog machine; the other kinds that pass the switch
            // move the print machine.
            bool changeCatalogState = false;

            switch (function)
            {
                case RequestsInCommunicator.OpenCatalogRequest:
                    // A failed open goes OpeningCatalog -> Idle, so a new OpenCatalogRequest is
                    // accepted afterwards.
                    oneClickPrintCatalogClient.OpenCatalogResponse(requestId, new CannotOpenCatalogException(), oneClickPrintLogicBase.OCPCatalogHandle);
                    catalogState = OneClickPrintCatalogServiceStates.Idle;
                    changeCatalogState = true;
                    break;

                case RequestsInCommunicator.CloseCatalogRequest:
                    Log.Error(this, "This response would lead to a Errorstate, which should not occur. According to defined Statemachine no statechange will be performed.");
                    // The return skips the removal at the end, so the id is removed here; the
                    // catalog machine stays in ClosingCatalog.
                    requestFunctionRelation.Remove(requestId);
                    return;

                case RequestsInCommunicator.ApplyConfigurationRequest:
                    Log.Error(this, "This response would lead to a Errorstate, which should not occur. According to defined Statemachine no statechange will be performed.");
                    // Removed here for the same reason; the catalog machine stays in
                    // ApplyingConfiguration.
                    requestFunctionRelation.Remove(requestId);
                    return;

                case RequestsInCommunicator.ResetStatusRequest:
                    Log.Error(this, "This response would lead to a Errorstate, which should not occur. According to defined Statemachine no statechange will be performed.");
                    // Removed here for the same reason; the catalog machine stays in ResetStatus.
                    requestFunctionRelation.Remove(requestId);
                    return;

                case RequestsInCommunicator.PreparePrintRequest:
                    DbC.RequireParameterNotNull(this, printItemId);
                    // A failed prepare goes PreparePrinting -> PrintingFinished and is then
                    // finished with the error flag set.
                    oneClickPrintClient.PrintPreparingFinishedNotification(oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId), new PrintInitializationFailedException());
                    serviceState = OneClickPrintServiceStates.PrintingFinished;
                    break;

                case RequestsInCommunicator.CancelRequest:
                    Log.Error(this, "This response would lead to a Errorstate, which should not occur. According to defined Statemachine no statechange will be performed.");
                    // Unlike the catalog cases that only log, this case goes on to finish the
                    // print with the error flag.
                    serviceState = OneClickPrintServiceStates.PrintingFinished;
                    break;
            }

            if (changeCatalogState)
            {
                CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(catalogState);
                LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(catalogState);
            }
            else
            {
                CheckIfStateChangeInOneClickPrintServiceIsCorrect(serviceState);
                LogStateChangeAndSetCurrentStateOfOneClickPrintService(serviceState);
                if (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingFinished)
                {
                    // The error flag is always true here, so the client's finish notification
                    // carries PrintNotStartedException, and a printed child marks the root Error.
                    PrintingFinished(printItemId, true);
                }
            }
            requestFunctionRelation.Remove(requestId);
        }


        /// <summary>
        /// Forwards progress from the logic to the catalog client as a whole percentage of final;
        /// it needs no request id and changes no state.
        /// </summary>
        public void Progress(IPrintItemBase item, uint current, uint final, LocalizedString message)
        {
            Log.Notice(this, "MethodEnter: Progress.");
            DbC.RequireParameterNotNull(this, item);
            // final is unsigned, so this assertion is what guards the division below against zero.
            DbC.Assert(this, final != 0, "The Parameter final is 0 or smaller.");
            DbC.Assert(this, current >= 0, "The Parameter current is smaller than 0.");
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);

            // Calculating Progress in percent
            uint intProgress = (current*100)/final;
            // Integer division truncates: current 3 and final 8 give 300 / 8 = 37.
            Log.Debug(this, String.Format("Indicating progress change to client (progress={0})", intProgress));
            oneClickPrintCatalogClient.ProgressNotification(oneClickPrintLogicBase.OCPCatalogHandle, new OneClickPrintProgressInformation(message, intProgress));
        }   
        #endregion Printing

        #region IOneClickPrintCatalogServer Members
        /// <summary>
        /// Only Idle starts an open. The logic then answers through Success or Error under the id
        /// recorded here.
        /// </summary>
        public void OpenCatalogRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: OpenCatalogRequest, requestId: " + requestId);
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);
            // While a print holds the lock this precondition fails instead of the request being
            // answered.
            DbC.Require(this, !lockPrintCatalog, "It is not allowed to manipulate the catalog during printing.");

            switch (currentOneClickPrintCatalogServiceState)
            {
                case OneClickPrintCatalogServiceStates.Idle:
                    CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(OneClickPrintCatalogServiceStates.OpeningCatalog);
                    LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(OneClickPrintCatalogServiceStates.OpeningCatalog);
                    // The id is recorded before the logic is called, so a callback made from
                    // within OpenCatalog already finds it.
                    requestFunctionRelation.Add(requestId, RequestsInCommunicator.OpenCatalogRequest);
                    oneClickPrintLogicBase.OpenCatalog(requestId);
                    break;

                case OneClickPrintCatalogServiceStates.WaitForRequest:
                case OneClickPrintCatalogServiceStates.ProcessEnqueuedSignals:
                case OneClickPrintCatalogServiceStates.ApplyingConfiguration:
                case OneClickPrintCatalogServiceStates.ResetStatus:
                case OneClickPrintCatalogServiceStates.Enqueue:
                case OneClickPrintCatalogServiceStates.ClosingCatalog:
                    // Any of these states means a catalog is already open. ClosingCatalog counts
                    // as well, so a reopen has to wait until the close has succeeded.
                    oneClickPrintCatalogClient.OpenCatalogResponse(requestId, new CatalogAlreadyOpenedException(), oneClickPrintLogicBase.OCPCatalogHandle);
                    break;

                case OneClickPrintCatalogServiceStates.OpeningCatalog:
                case OneClickPrintCatalogServiceStates.Running:
                // OpeningCatalog falls here, so a second open while the first is still with the
                // logic fails the contract instead of being answered.
                default:
                    DbC.Fail(this, "Unknown OneClickPrintCatalogServer State.");
                    break;
            }
        }

        /// <summary>
        /// Close is never started directly. In any open state it is queued and started by
        /// CheckQueue or by the Success of the request ahead of it.
        /// </summary>
        public void CloseCatalogRequest(int requestId, OneClickPrintCatalogHandle handle)
        {
            Log.Notice(this, "MethodEnter: CloseCatalogRequest, requestId: " + requestId);
            DbC.RequireParameterNotNull(this, handle);
            DbC.RequireParameterNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);
            // Only the handle held by the logic object given to Initialize passes this assertion.
            DbC.Assert(this, handle == oneClickPrintLogicBase.OCPCatalogHandle, "Catalog is not known by this OneClickPrintCatalogServer.");
            DbC.Require(this, !lockPrintCatalog, "It is not allowed to manipulate the catalog during printing.");

            switch (currentOneClickPrintCatalogServiceState)
            {
                case OneClickPrintCatalogServiceStates.Idle:
                    // Idle means no catalog is open, so the request is refused at once and is
                    // neither recorded nor queued.
                    oneClickPrintCatalogClient.CloseCatalogResponse(requestId, new InvalidHandleException());
                    break;

                case OneClickPrintCatalogServiceStates.WaitForRequest:
                case OneClickPrintCatalogServiceStates.ProcessEnqueuedSignals:
                case OneClickPrintCatalogServiceStates.ApplyingConfiguration:
                case OneClickPrintCatalogServiceStates.ResetStatus:
                case OneClickPrintCatalogServiceStates.Enqueue:
                case OneClickPrintCatalogServiceStates.ClosingCatalog:
                    ArrayList requestValuesClose = new ArrayList();
                    requestValuesClose.Add(RequestsInCommunicator.CloseCatalogRequest);
                    // Hashtable.Add throws on a key already present, so a request id that is still
                    // queued raises an exception here.
                    requestQueueCatalogServer.Add(requestId, requestValuesClose);
                    requestFunctionRelation.Add(requestId, RequestsInCommunicator.CloseCatalogRequest);
                    break;

                case OneClickPrintCatalogServiceStates.OpeningCatalog:
                case OneClickPrintCatalogServiceStates.Running:
                default:
                    DbC.Fail(this, "Unknown OneClickPrintCatalogServer State.");
                    break;
            }
            // Each catalog request path ends here, so the request just queued starts at once if
            // nothing else is waiting or in the logic.
            CheckQueue();
        }

        /// <summary>
        /// Same path as close: refused in Idle, queued in any open state, and started by CheckQueue
        /// or a later Success.
        /// </summary>
        public void ApplyConfigurationRequest(int requestId, OneClickPrintCatalogHandle handle, PrintItemIdentifier printItemId, OneClickPrintConfiguration config)
        {
            Log.Notice(this, "MethodEnter: ApplyConfigurationRequest, requestId: " + requestId);
            DbC.RequireParameterNotNull(this, handle);
            DbC.RequireParameterNotNull(this, printItemId);
            DbC.RequireParameterNotNull(this, config);
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);
            DbC.Assert(this, handle == oneClickPrintLogicBase.OCPCatalogHandle, "Catalog is not known by this OneClickPrintCatalogServer.");
            DbC.Require(this, !lockPrintCatalog, "It is not allowed to manipulate the catalog during printing.");

            switch (currentOneClickPrintCatalogServiceState)
            {
                case OneClickPrintCatalogServiceStates.Idle:
                    oneClickPrintCatalogClient.ApplyConfigurationResponse(requestId, new InvalidHandleException());
                    break;

                case OneClickPrintCatalogServiceStates.WaitForRequest:
                case OneClickPrintCatalogServiceStates.ProcessEnqueuedSignals:
                case OneClickPrintCatalogServiceStates.ApplyingConfiguration:
                case OneClickPrintCatalogServiceStates.ResetStatus:
                case OneClickPrintCatalogServiceStates.Enqueue:
                case OneClickPrintCatalogServiceStates.ClosingCatalog:
                    ArrayList requestValuesChange = new ArrayList();
                    requestValuesChange.Add(RequestsInCommunicator.ApplyConfigurationRequest);
                    requestValuesChange.Add(printItemId);
                    // The item and configuration sit at positions 1 and 2; ProcessEnqueuedSignals
                    // asserts exactly three elements for this kind.
                    requestValuesChange.Add(config);
                    requestQueueCatalogServer.Add(requestId, requestValuesChange);
                    requestFunctionRelation.Add(requestId, RequestsInCommunicator.ApplyConfigurationRequest);
                    break;

                case OneClickPrintCatalogServiceStates.OpeningCatalog:
                case OneClickPrintCatalogServiceStates.Running:
                default:
                    DbC.Fail(this, "Unknown OneClickPrintCatalogServer State.");
                    break;
            }
            // Starts this request at once only if it is alone in the queue and the catalog machine
            // is in WaitForRequest.
            CheckQueue();
        }

        /// <summary>
        /// Same queuing path as apply; the entry holds only the kind and the item.
        /// </summary>
        public void ResetStatusRequest(int requestId, OneClickPrintCatalogHandle handle, PrintItemIdentifier printItemId)
        {
            Log.Notice(this, "MethodEnter: ResetStatusRequest, requestId: " + requestId);
            DbC.RequireParameterNotNull(this, handle);
            DbC.RequireParameterNotNull(this, printItemId);
            DbC.RequireParameterNotNull(this, oneClickPrintCatalogClient);
            DbC.Require(this, !lockPrintCatalog, "It is not allowed to manipulate the catalog during printing.");

            switch (currentOneClickPrintCatalogServiceState)
            {
                case OneClickPrintCatalogServiceStates.Idle:
                    oneClickPrintCatalogClient.ResetStatusResponse(requestId, new InvalidHandleException());
                    break;

                case OneClickPrintCatalogServiceStates.WaitForRequest:
                case OneClickPrintCatalogServiceStates.ProcessEnqueuedSignals:
                case OneClickPrintCatalogServiceStates.ApplyingConfiguration:
                case OneClickPrintCatalogServiceStates.ResetStatus:
                case OneClickPrintCatalogServiceStates.Enqueue:
                case OneClickPrintCatalogServiceStates.ClosingCatalog:
                    ArrayList requestValuesStatus = new ArrayList();
                    requestValuesStatus.Add(RequestsInCommunicator.ResetStatusRequest);
                    requestValuesStatus.Add(printItemId);
                    requestQueueCatalogServer.Add(requestId, requestValuesStatus);
                    requestFunctionRelation.Add(requestId, RequestsInCommunicator.ResetStatusRequest);
                    break;

                case OneClickPrintCatalogServiceStates.OpeningCatalog:
                case OneClickPrintCatalogServiceStates.Running:
                default:
                    DbC.Fail(this, "Unknown OneClickPrintCatalogServer State.");
                    break;
            }
            CheckQueue();
        }
        #endregion IOneClickPrintCatalogServer members

        #region    OneClickPrintServer Members
        /// <summary>
        /// Starts a print only from Initialized. The client gets the handle in an immediate
        /// positive response, and the result of preparing arrives later through Success or Error.
        /// </summary>
        public void PreparePrintRequest(int requestId, PrintItemIdentifier printItemId)
        {
            Log.Notice(this, "MethodEnter: PreparePrintRequest, requestId: " + requestId);
            DbC.RequireParameterNotNull(this, printItemId);
            DbC.RequireMemberNotNull(this, oneClickPrintClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);

            switch (currentOneClickPrintServiceState)
            {
                case OneClickPrintServiceStates.Initialized:
                    oneClickPrintClient.PreparePrintResponse(requestId, CoDIAException.Success, oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId));
                    CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.PreparePrinting);
                    LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.PreparePrinting);
                    // The lock makes every catalog request fail its precondition until
                    // PrintingFinished or FinalizeCancelRequest clears it.
                    this.lockPrintCatalog = true;

                    // Printing a child marks the root as Preparing; printing the root itself sends
                    // no status here.
                    if (oneClickPrintLogicBase.RootPrintItem.Ident != printItemId)
                    {
                        SetParentPrintStateToTheChildsOne(PrintStatus.Preparing);
                    }

                    requestFunctionRelation.Add(requestId, RequestsInCommunicator.PreparePrintRequest);
                    oneClickPrintLogicBase.PreparePrint(requestId, printItemId);
                    break;

                case OneClickPrintServiceStates.Canceling:
                case OneClickPrintServiceStates.PreparePrinting:
                case OneClickPrintServiceStates.PrintingPrepared:
                case OneClickPrintServiceStates.PrintingNextPage:
                case OneClickPrintServiceStates.WaitForNextPage:
                    // Any state between accepting a prepare and finishing counts as busy; the
                    // response still carries the handle for the requested item.
                    oneClickPrintClient.PreparePrintResponse(requestId, new PrintingBusyException(), oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId));
                    break;

                // Before Initialize the machine is Initial, which ends here.
                default:
                    DbC.Fail(this, "Unknown OneClickPrintServer State.");
                    break;
            }
        }

        /// <summary>
        /// Cancels the print named by the handle, which must be a PrintItemBase. The cancel
        /// finishes within this call: the logic is told to cancel, and the client gets both the
        /// cancel response and a canceled finish notification right away.
        /// </summary>
        public void CancelRequest(int requestId, OneClickPrintHandle handle)
        {
            Log.Notice(this, "MethodEnter: CancelRequest, requestId: " + requestId);
            DbC.RequireParameterNotNull(this, handle);
            DbC.RequireMemberNotNull(this, oneClickPrintClient);
            PrintItemBase item = handle as PrintItemBase;
            DbC.Require(this, item != null, "OCP has send a unknown printhandle.");

            // An item that has finished since the last successful reset is answered with success,
            // and nothing changes.
            if (alreadyPrintedItems.Contains(item.Ident))
            {
                oneClickPrintClient.CancelResponse(requestId, CoDIAException.Success);
                return;
            }

            switch (currentOneClickPrintServiceState)
            {
                case OneClickPrintServiceStates.Initialized:
                    oneClickPrintClient.CancelResponse(requestId, new PrintNotStartedException());
                    break;

                case OneClickPrintServiceStates.PreparePrinting:
                case OneClickPrintServiceStates.PrintingNextPage:
                    // In PreparePrinting and PrintingNextPage a prepare or page request is still
                    // with the logic, so the logic is asked to cancel with a response. In
                    // PrintingPrepared and WaitForNextPage nothing is pending, so the variant
                    // without a response is used.
                    CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.Canceling);
                    LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.Canceling);

                    oneClickPrintLogicBase.CancelWithResponse(requestId, handle);
                    // FinalizeCancelRequest moves the machine Canceling -> Initialized, so the
                    // machine is never left in Canceling when this call returns.
                    FinalizeCancelRequest(requestId, handle);
                    break;

                case OneClickPrintServiceStates.PrintingPrepared:
                case OneClickPrintServiceStates.WaitForNextPage:
                    CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.Canceling);
                    LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.Canceling);

                    oneClickPrintLogicBase.CancelWithoutResponse(requestId, handle);
                    FinalizeCancelRequest(requestId, handle);
                    break;

                default:
                    DbC.Fail(this, "Unknown OneClickPrintServer State.");
                    break;
            }
        }

        /// <summary>
        /// Prints one page of a prepared print. The positive response is sent before the machine
        /// moves and before the logic is called; the page result comes later as
        /// PagePrintedNotification from Success.
        /// </summary>
        public void PrintNextPageRequest(int requestId, OneClickPrintHandle handle, OneClickPrintPage page)
        {
            Log.Notice(this, "MethodEnter: PrintNextPageRequest, requestId: " + requestId);
            DbC.RequireParameterNotNull(this, handle);
            DbC.RequireParameterNotNull(this, page);
            DbC.RequireMemberNotNull(this, oneClickPrintClient);

            switch (currentOneClickPrintServiceState)
            {
                case OneClickPrintServiceStates.Initialized:
                case OneClickPrintServiceStates.PreparePrinting:
                    oneClickPrintClient.PrintNextPageResponse(requestId, new PrintNotStartedException());
                    break;

                case OneClickPrintServiceStates.PrintingPrepared:
                case OneClickPrintServiceStates.WaitForNextPage:
                    oneClickPrintClient.PrintNextPageResponse(requestId, CoDIAException.Success);
                    CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.PrintingNextPage);
                    LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.PrintingNextPage);
                    // PreparePrintRequest compares identifiers, but this compares the root item
                    // with the handle object itself; for any other handle the root is marked
                    // Printing.
                    if (oneClickPrintLogicBase.RootPrintItem != handle)
                    {
                        SetParentPrintStateToTheChildsOne(PrintStatus.Printing);
                    }

                    requestFunctionRelation.Add(requestId, RequestsInCommunicator.PrintNextPageRequest);
                    oneClickPrintLogicBase.PrintNextPage(requestId, handle, page);
                    break;

                case OneClickPrintServiceStates.Canceling:
                // A page still with the logic, or a cancel in progress, makes the request busy.
                case OneClickPrintServiceStates.PrintingNextPage:
                    oneClickPrintClient.PrintNextPageResponse(requestId, new PrintingBusyException());
                    break;

                default:
                    DbC.Fail(this, "Unknown OneClickPrintServer State.");
                    break;
            }
        }


        #endregion OneClickPrintServer Members

        #region Additional Methods
        /// <summary>
        /// Checks a print-machine move against a table keyed by target state. Initialized is
        /// allowed from Initial, PrintingFinished or Canceling, and PreparePrinting from
        /// Initialized. PrintingPrepared needs PreparePrinting, PrintingNextPage needs
        /// PrintingPrepared or WaitForNextPage, and WaitForNextPage needs PrintingNextPage.
        /// PrintingFinished is allowed from PreparePrinting, PrintingNextPage or WaitForNextPage,
        /// and Canceling from any of the four active states. Any other target, including Initial
        /// and Error, is never allowed.
        /// </summary>
        private void CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates newState)
        {
            Log.Notice(this, "MethodEnter: CheckIfStateChangeInOneClickPrintServiceIsCorrect()");
            bool stateChangeIsAllowed = false;
            string message;

            switch (newState)
            {
                case OneClickPrintServiceStates.Initialized:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.Initial);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingFinished);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.Canceling);
                    break;

                case OneClickPrintServiceStates.PreparePrinting:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.Initialized);
                    break;

                case OneClickPrintServiceStates.PrintingPrepared:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.PreparePrinting);
                    break;

                case OneClickPrintServiceStates.PrintingNextPage:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingPrepared);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.WaitForNextPage);
                    break;

                case OneClickPrintServiceStates.WaitForNextPage:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingNextPage);
                    break;

                case OneClickPrintServiceStates.PrintingFinished:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.PreparePrinting);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingNextPage);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.WaitForNextPage);
                    break;

                case OneClickPrintServiceStates.Canceling:
                    stateChangeIsAllowed = (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingNextPage);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.WaitForNextPage);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.PreparePrinting);
                    stateChangeIsAllowed |= (currentOneClickPrintServiceState == OneClickPrintServiceStates.PrintingPrepared);
                    break;
            }

            // The assertion is reached only for a forbidden move, with a message naming both
            // states; the check itself never changes state.
            if (!stateChangeIsAllowed)
            {
                message = "OneClickPrintService StateMachine: Forbidden state change from \"" + currentOneClickPrintServiceState + "\" to \"" + newState + "\"";
                DbC.Assert(this, stateChangeIsAllowed, message);
            }
        }

        /// <summary>
        /// Only stores and logs the new state; callers run the matching check first.
        /// </summary>
        private void LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates newState)
        {
            Log.Notice(this, "MethodEnter: LogStateChangeAndSetCurrentStateOfOneClickPrintService()");
            OneClickPrintServiceStates oldState = currentOneClickPrintServiceState;
            currentOneClickPrintServiceState = newState;

            Log.Info(this, "OneClickPrintService StateMachine: state changed from \"" + oldState + "\" to \"" + currentOneClickPrintServiceState + "\"");
        }

        /// <summary>
        /// Ends a print. It tells the print client the result, records the item so a later cancel
        /// for it is answered with success, copies the result onto the root when a child was
        /// printed, and returns the machine PrintingFinished -&gt; Initialized with the catalog
        /// lock released.
        /// </summary>
        private void PrintingFinished(PrintItemIdentifier printItemId, bool error)
        {
            Log.Notice(this, "MethodEnter: PrintingFinished()");
            DbC.RequireParameterNotNull(this, printItemId);
            DbC.RequireMemberNotNull(this, oneClickPrintClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            
            PrintStatus newState;
            if (error)
            {
                // The error flag comes from an unintended early finish or a failed request; the
                // failure is reported as PrintNotStartedException.
                oneClickPrintClient.PrintFinishedNotification(oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId), new PrintNotStartedException());
                Log.Notice(this, "Method: PrintingFinished() -> Print Finished With Error");
                newState = PrintStatus.Error;
            }
            else
            {
                oneClickPrintClient.PrintFinishedNotification(oneClickPrintLogicBase.GetOneClickPrintHandle(printItemId), CoDIAException.Success);
                Log.Notice(this, "Method: PrintingFinished() -> Print Finished");
                newState = PrintStatus.Done;
            }

            // Every item that ends here is added, after an error as well, and printing the same
            // item again adds its identifier again.
            alreadyPrintedItems.Add(printItemId);
            
            
            if (oneClickPrintLogicBase.RootPrintItem.Ident != printItemId)
            {
                SetParentPrintStateToTheChildsOne(newState);
            }

            CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.Initialized);
            LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.Initialized);
            // The lock is released last, after the machine is back in Initialized.
            lockPrintCatalog = false;
        }


        /// <summary>
        /// Checks a catalog-machine move against a table keyed by target state. Idle is allowed
        /// from Initial, OpeningCatalog or ClosingCatalog, and OpeningCatalog from Idle.
        /// WaitForRequest is allowed from OpeningCatalog, ApplyingConfiguration or ResetStatus, and
        /// ApplyingConfiguration, ResetStatus and ClosingCatalog only from WaitForRequest.
        /// ProcessEnqueuedSignals, Enqueue and Running are never allowed as targets.
        /// </summary>
        private void CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(OneClickPrintCatalogServiceStates newState)
        {
            Log.Notice(this, "MethodEnter: CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect()");
            bool stateChangeIsAllowed = false;
            string message;

            switch (newState)
            {
                case OneClickPrintCatalogServiceStates.Idle:
                    stateChangeIsAllowed = (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.Initial);
                    stateChangeIsAllowed |= (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.OpeningCatalog);
                    stateChangeIsAllowed |= (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.ClosingCatalog);
                    break;

                case OneClickPrintCatalogServiceStates.OpeningCatalog:
                    stateChangeIsAllowed = (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.Idle);
                    break;

                case OneClickPrintCatalogServiceStates.WaitForRequest:
                    stateChangeIsAllowed = (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.OpeningCatalog);
                    stateChangeIsAllowed |= (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.ApplyingConfiguration);
                    stateChangeIsAllowed |= (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.ResetStatus);
                    break;

                case OneClickPrintCatalogServiceStates.ApplyingConfiguration:
                case OneClickPrintCatalogServiceStates.ResetStatus:
                case OneClickPrintCatalogServiceStates.ClosingCatalog:
                    stateChangeIsAllowed = (currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.WaitForRequest);
                    break;
            }

            if (!stateChangeIsAllowed)
            {
                message = "OneClickPrintCatalogService StateMachine: Forbidden state change from \"" + currentOneClickPrintCatalogServiceState + "\" to \"" + newState + "\"";
                DbC.Assert(this, stateChangeIsAllowed, message);
            }
        }

        /// <summary>
        /// Only stores and logs the new state; callers run the matching check first.
        /// </summary>
        private void LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(OneClickPrintCatalogServiceStates newState)
        {
            Log.Notice(this, "MethodEnter: LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService()");
            OneClickPrintCatalogServiceStates oldState = currentOneClickPrintCatalogServiceState;
            currentOneClickPrintCatalogServiceState = newState;

            Log.Info(this, "OneClickPrintCatalogService StateMachine: state changed from \"" + oldState + "\" to \"" + currentOneClickPrintCatalogServiceState + "\"");
        }

        /// <summary>
        /// Processing starts only when the queue has exactly one entry, meaning the request just
        /// added found it empty, and no catalog request is in the logic. Later entries wait until
        /// Success drains them one by one.
        /// </summary>
        private void CheckQueue()
        {
            // Example: the queue is empty, the state is WaitForRequest and an apply arrives, so
            // the count becomes 1 and the apply starts, moving to ApplyingConfiguration. A reset
            // that arrives meanwhile makes the count 1 again, but the state test stops it until
            // Success of the apply starts it.
            if (requestQueueCatalogServer.Count == 1 && currentOneClickPrintCatalogServiceState == OneClickPrintCatalogServiceStates.WaitForRequest)
            {
                ProcessEnqueuedSignals();
            }
        }


        /// <summary>
        /// Takes one entry, removes it and moves the catalog machine into the matching working
        /// state. It then hands the request to the logic under its id, and the result comes back
        /// through Success or Error.
        /// </summary>
        private void ProcessEnqueuedSignals()
        {
            Log.Notice(this, "MethodEnter: ProcessEnqueuedSignals()");
            DbC.Assert(this, requestQueueCatalogServer.Count > 0, "Request queue of OneClickPrintCatalogService is empty.");

            int requestId;
            ArrayList requestValues;
            PrintItemIdentifier printItemId;
            RequestsInCommunicator functionName;
            OneClickPrintConfiguration config;

            // The entry taken first follows the Hashtable's enumeration order, which is not the
            // order in which requests were added.
            foreach (DictionaryEntry entry in requestQueueCatalogServer)
            {
                // The entry is removed while the enumerator is open. The break after the switch
                // ends the loop before the enumerator moves again, so exactly one entry is handled
                // per call.
                requestQueueCatalogServer.Remove(entry.Key);
                // The keys are the int request ids boxed by the request methods, so the conversion
                // gives back the original id.
                requestId = Convert.ToInt32(entry.Key);
                
                requestValues = entry.Value as ArrayList;
                DbC.Assert(this, requestValues != null, "In ProcessEnqueuedSignals under ApplyConfigurationRequest, hashtable value is not a Arraylist");
                DbC.Assert(this, requestValues.Count > 0, "In ProcessEnqueuedSignals under ApplyConfigurationRequest, insufficient number of parameters");
                functionName = (RequestsInCommunicator)requestValues[0];

                switch (functionName)
                {
                    case RequestsInCommunicator.CloseCatalogRequest:
                        // Each working state is only allowed from WaitForRequest, so the check
                        // asserts if another queued request is still with the logic.
                        CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(OneClickPrintCatalogServiceStates.ClosingCatalog);
                        LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(OneClickPrintCatalogServiceStates.ClosingCatalog);
                        oneClickPrintLogicBase.CloseCatalog(requestId);
                        break;

                    case RequestsInCommunicator.ApplyConfigurationRequest:
                        DbC.Assert(this, requestValues.Count == 3, "In ProcessEnqueuedSignals under ApplyConfigurationRequest, insufficient number of parameters");
                        
                        printItemId = requestValues[1] as PrintItemIdentifier;
                        config = requestValues[2] as OneClickPrintConfiguration;
                        DbC.Assert(this, printItemId != null, "In ProcessEnqueuedSignals under ApplyConfigurationRequest, hashtable value is not a PrintItemIdentifier");
                        DbC.Assert(this, config != null, "In ProcessEnqueuedSignals under ApplyConfigurationRequest, hashtable value is not a OneClickPrintConfiguration");
                        
                        CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(OneClickPrintCatalogServiceStates.ApplyingConfiguration);
                        LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(OneClickPrintCatalogServiceStates.ApplyingConfiguration);
                        oneClickPrintLogicBase.ApplyConfiguration(requestId, printItemId, config);
                        break;

                    case RequestsInCommunicator.ResetStatusRequest:
                        DbC.Assert(this, requestValues.Count == 2, "In ProcessEnqueuedSignals under ResetStatusRequest, insufficient number of parameters");
                        printItemId = requestValues[1] as PrintItemIdentifier;
                        DbC.Assert(this, printItemId != null, "In ProcessEnqueuedSignals under ResetStatusRequest, hashtable value is not a PrintItemIdentifier");
                        
                        CheckIfStateChangeInOneClickPrintCatalogServiceIsCorrect(OneClickPrintCatalogServiceStates.ResetStatus);
                        LogStateChangeAndSetCurrentStateOfOneClickPrintCatalogService(OneClickPrintCatalogServiceStates.ResetStatus);
                        oneClickPrintLogicBase.ResetStatus(requestId, printItemId);
                        break;
                } 
                break;
            }
        }

        #region Catalog Notifications
        /// <summary>
        /// Sends newState for each direct child of the root, named through the child's OcpItem.
        /// Grandchildren are not visited, and a null ChildItems sends nothing. Called after a
        /// successful open to report the children as Idle.
        /// </summary>
        public void NotifyStateChangeOfChildItems(PrintStatus newState)
        {
            Log.Notice(this, "MethodEnter: NotifyStateChangeOfChildItems.");
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.RootPrintItem);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);
            
            IPrintItemBase printitem;

            printitem = oneClickPrintLogicBase.RootPrintItem;

            if (printitem.ChildItems != null)
            {
                foreach (IPrintItemBase child in printitem.ChildItems)
                {
                    oneClickPrintCatalogClient.StatusChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, new OneClickPrintStatus(child.OcpItem.PrintItemId, newState));
                }
            }
        }

        /// <summary>
        /// Sends a single status notification, for the root item. The child that is printing gets
        /// none from here. Callers use it to copy a child's print progress onto the root as
        /// Preparing, Printing, Done, Error or Canceled.
        /// </summary>
        public void SetParentPrintStateToTheChildsOne(PrintStatus newState)
        {
            Log.Notice(this, "MethodEnter: NotifyStateChangeOfChildItems.");
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.RootPrintItem);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);

            // get Parent:
            IPrintItemBase printitem;
            printitem = oneClickPrintLogicBase.RootPrintItem;

            oneClickPrintCatalogClient.StatusChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, new OneClickPrintStatus(printitem.OcpItem.PrintItemId, newState));

        }

        /// <summary>
        /// Has an effect only when the configured item is the root; each direct child then gets a
        /// notification with the same configuration. Children are cast to PrintItemBase, so a child
        /// of another IPrintItemBase type throws InvalidCastException.
        /// </summary>
        public void SendConfigurationChangedNotificationForChildren(PrintItemIdentifier printItemId, OneClickPrintConfiguration config)
        {
            Log.Notice(this, "MethodEnter: SendConfigurationChangedNotificationForChildren.");
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.RootPrintItem);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);
            
            if (oneClickPrintLogicBase.RootPrintItem.Ident == printItemId) // Only if root was selected
            {
                if (oneClickPrintLogicBase.RootPrintItem.ChildItems != null) // And root has childs
                {
                    foreach (IPrintItemBase child in oneClickPrintLogicBase.RootPrintItem.ChildItems)
                    {
                        PrintItemBase printitem = (PrintItemBase)child;
                        oneClickPrintCatalogClient.ConfigurationChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, printitem.Ident, config);
                    }
                }
            }
        }

        /// <summary>
        /// Works the other way round: when a child's configuration is selected, the root gets the
        /// same configuration object. Example: a child configured with IsSelected true is notified
        /// in Success, then the root here; with IsSelected false, or when the root itself was
        /// configured, nothing is sent.
        /// </summary>
        public void SendConfigurationChangedNotificationForRoot(PrintItemIdentifier printItemId, OneClickPrintConfiguration config)
        {
            Log.Notice(this, "MethodEnter: SendConfigurationChangedNotificationForChildren.");
            DbC.RequireMemberNotNull(this, oneClickPrintCatalogClient);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.RootPrintItem);
            DbC.RequireMemberNotNull(this, oneClickPrintLogicBase.OCPCatalogHandle);

            if (config.IsSelected == true)
            {
                if (oneClickPrintLogicBase.RootPrintItem.Ident != printItemId) // and not selected
                {
                    oneClickPrintCatalogClient.ConfigurationChangedNotification(oneClickPrintLogicBase.OCPCatalogHandle, oneClickPrintLogicBase.RootPrintItem.Ident, config);
                }
            }
        }
        #endregion Notification


        /// <summary>
        /// Completes a cancel within CancelRequest. The client gets the positive cancel response
        /// and a finish notification with PrintCanceledException, the root is marked Canceled, the
        /// lock is released and the machine goes Canceling -&gt; Initialized. Unlike
        /// PrintingFinished, it does not add the item to the list of finished items.
        /// </summary>
        private void FinalizeCancelRequest(int requestId, OneClickPrintHandle handle)
        {
            oneClickPrintClient.CancelResponse(requestId, CoDIAException.Success);
            oneClickPrintClient.PrintFinishedNotification(handle, new PrintCanceledException());
            SetParentPrintStateToTheChildsOne(PrintStatus.Canceled);

            lockPrintCatalog = false;
            CheckIfStateChangeInOneClickPrintServiceIsCorrect(OneClickPrintServiceStates.Initialized);
            LogStateChangeAndSetCurrentStateOfOneClickPrintService(OneClickPrintServiceStates.Initialized);
        }
        #endregion
    }
}
