/*
 * Connects a HistoROM window to the business object behind it, in both directions. Activate wires
 * the window to a GUI proxy, builds its bars and user interface, and subscribes once to the data
 * container. Each published container is cloned, kept as lastContainer, passed to the data model
 * and spread by ShowContainer into notifications for the diagram, labels, filter lists, event list
 * and statistics. Data model notifications update areas, the software option state, file proposals
 * and incidents. Window commands arrive through OnCommand and become HistoROMRequestParameters
 * function requests, each sent by InvokeFunction under an increasing request id. Both directions
 * share the visibleFilters mask and lastContainer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using LORVINOR.CoDIA.Base.Common.Data.Arguments;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.Port;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.Generic;
using LORVINOR.CoDIA.Base.GUI.Presentation;
using LORVINOR.CoDIA.HistoROM.Common.Data.References;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using LORVINOR.CoDIA.HistoROM.Common.Parameters;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View;
using LORVINOR.CoDIA.Interface;
using LORVINOR.CoDIA.Interface.ComponentLayer;
using LORVINOR.CoDIA.Interface.Data;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Data.Enumerations;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Port
{
    /// <summary>
    /// Joins the HistoROM window to the HistoROM business object:
    /// <list type="bullet">
    /// <item>on activation it hangs the window's root view model onto a GUI proxy and subscribes
    /// to the business object's data container;</item>
    /// <item>commands of the window (tool bar, filters, cursor keys, clicks, scale changes) become
    /// function requests of the business object (HR_Update, HRSetCursorData, ...);</item>
    /// <item>each data container the business object publishes goes to the window
    /// (DiagramViewModel.SetUpdate) and to the data model.</item>
    /// </list>
    /// </summary>
    public class HistoROMStateController : IStateController
    {
        /// <summary>
        /// The UpdateHistoROMData action id serves as the subscription id and as the id of the
        /// reference it asks for, so one number tags both.
        /// </summary>
        private const int SubscribeRequestId = (int)HistoROMModuleActionsId.UpdateHistoROMData;

        private readonly IAccessInfrastructure infrastructure;
        /// <summary>
        /// Source of the subscription and function execution services. Dispose sets it to null, and
        /// after that Subscribe and InvokeFunction return without doing anything.
        /// </summary>
        private ServiceManagerBase serviceManager;
        /// <summary>
        /// The window passed to Activate. It is used to find the IForm and its root view, and to
        /// post the file proposal onto the window's thread.
        /// </summary>
        private ISynchronizeInvoke invoker;
        /// <summary>
        /// Created only on the first activation with an IForm. Later activations skip the setup of
        /// the proxy, the bars and the form.
        /// </summary>
        private GUIProxy proxy;
        private IEventSink commandSender;
        private ICoDIANotification coDIANotifier;
        /// <summary>
        /// Non-null once the subscription succeeded. Subscribe checks it so that repeated
        /// activations do not subscribe again.
        /// </summary>
        private BaseSubscriptionClient subscriptionClient;
        /// <summary>
        /// Reentry guard: a nested Activate returns at once, and Deactivate is ignored while it is
        /// set.
        /// </summary>
        private bool activating;
        /// <summary>
        /// InvokeFunction takes this id and then increments it, so requests are numbered 1000, 1001
        /// and so on. A write of an options page value puts the current id into its parameters
        /// before InvokeFunction uses that same id for the request.
        /// </summary>
        private int nextRequestId = 1000;
        /// <summary>
        /// The filter mask the window shows. Each published container replaces it, check box clicks
        /// change it bit by bit, and it is always sent as a whole.
        /// </summary>
        private HistoROMFilters visibleFilters = HistoROMFilters.NoneVisible;
        /// <summary>
        /// The container shown most recently: a clone from a publication, or one passed back by the
        /// data model. It is used to redraw on reactivation and to recognise cursor moves made by
        /// the diagram itself.
        /// </summary>
        private BoHistoROMDataContainer lastContainer;

        public event PCSWEventHandler PCSWNotify;
        public event CoDIAEventHandler CoDIANotify;
        public event EventHandler TriggerUpdate;

        /// <summary>
        /// Only stores its arguments. Nothing is wired or subscribed until Activate runs.
        /// </summary>
        public HistoROMStateController(IAccessInfrastructure infrastructure, ServiceManagerBase serviceManager)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            this.infrastructure = infrastructure;
            this.serviceManager = serviceManager;
        }

        #region IStateController

        public IResourceManager ResourceManager
        {
            // Null when the controller was built without an infrastructure.
            get { return this.infrastructure == null ? null : this.infrastructure.ResManager; }
        }

        public void AttachCoDIANotifier(ICoDIANotification notifier)
        {
            // Detaching first keeps at most one data model handler hooked. Passing null leaves the
            // controller detached.
            DetachCoDIANotifier();
            this.coDIANotifier = notifier;
            if (this.coDIANotifier != null)
            {
                this.coDIANotifier.CoDIANotify += new CoDIAEventHandler(OnDataModelNotify);
            }
        }

        public void DetachCoDIANotifier()
        {
            if (this.coDIANotifier != null)
            {
                // Removing by a new delegate instance works because delegates compare equal by
                // target and method.
                this.coDIANotifier.CoDIANotify -= new CoDIAEventHandler(OnDataModelNotify);
                this.coDIANotifier = null;
            }
        }

        /// <summary>
        /// Hangs the window (the invoker, an IForm) onto a GUI proxy, subscribes to the business
        /// object's data container and tells the data model. The proxy calls back here while it
        /// attaches, which is let through.
        /// </summary>
        public void Activate(ISynchronizeInvoke invoker)
        {
            // A call made during activation, such as the proxy's callback while it attaches,
            // returns here without running the setup twice.
            if (this.activating)
            {
                return;
            }
            this.activating = true;
            try
            {
                this.invoker = invoker;
                IForm form = invoker as IForm;
                // An invoker that is not an IForm gets no proxy, bars or interface. It still gets
                // the subscription and the Activate notification.
                if (this.proxy == null && form != null)
                {
                    this.proxy = new GUIProxy(this.infrastructure, invoker);
                    form.AttachRootModelToProxy(this.proxy);
                    this.proxy.Attach(this);
                    this.InitBars();
                    this.ActivateForm(form, invoker as System.Windows.Forms.UserControl);
                }
                // Runs on every activation but subscribes only once, and it retries after an
                // earlier failure.
                this.Subscribe();
                SendNotification(this, new CoDIAResultEventArgs((int)StateControllerActions.Activate, CoDIAException.Success));
                // Redraws the last known container, so a reactivated window shows data without
                // waiting for a new publication.
                if (this.lastContainer != null)
                {
                    this.ShowContainer(this.lastContainer);
                }
            }
            finally
            {
                // Reset in finally so that an exception during setup does not leave later Activate
                // and Deactivate calls ignored.
                this.activating = false;
            }
        }

        public void Deactivate()
        {
            // Ignored during activation, so a deactivation triggered by the setup does not undo
            // it.
            if (this.activating)
            {
                return;
            }
            IForm form = this.invoker as IForm;
            if (form != null && form.RootView != null)
            {
                // Only the root view is deactivated. The subscription and the proxy stay, so
                // publications keep updating lastContainer.
                form.RootView.Deactivate();
            }
            SendNotification(this, new CoDIAResultEventArgs((int)StateControllerActions.Deactivate, CoDIAException.Success));
        }

        public void AttachCommandSender(IEventSink eventSink)
        {
            // Detaching first keeps at most one command handler hooked.
            DetachCommandSender();
            this.commandSender = eventSink;
            if (this.commandSender != null)
            {
                this.commandSender.PCSWCommand += new PCSWEventHandler(OnCommand);
            }
        }

        public void DetachCommandSender()
        {
            if (this.commandSender != null)
            {
                this.commandSender.PCSWCommand -= new PCSWEventHandler(OnCommand);
                this.commandSender = null;
            }
        }

        /// <summary>A notification for the window.</summary>
        public void SendNotification(object sender, IPCSWEventArgs args)
        {
            // The handler is copied to a local so an unsubscribe between the check and the call
            // cannot null it. Notifications with null args are dropped.
            PCSWEventHandler handler = this.PCSWNotify;
            if (handler != null && args != null)
            {
                handler(sender, args);
            }
        }

        /// <summary>A notification for the data model.</summary>
        public void SendNotification(object sender, ICoDIAEventArgs args)
        {
            CoDIAEventHandler handler = this.CoDIANotify;
            if (handler != null && args != null)
            {
                handler(sender, args);
            }
        }

        public void FireUpdate()
        {
            if (this.TriggerUpdate != null)
            {
                this.TriggerUpdate(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            // All event sources are unhooked before the proxy is disposed, so no callback reaches
            // a controller that is half torn down. lastContainer and visibleFilters are left as
            // they are.
            DetachCommandSender();
            DetachCoDIANotifier();
            if (this.subscriptionClient != null)
            {
                this.subscriptionClient.Published -= new BaseSubscriptionClient.PublishedEventHandler(OnPublished);
                this.subscriptionClient = null;
            }
            if (this.proxy != null)
            {
                this.proxy.Dispose();
                this.proxy = null;
            }
            this.serviceManager = null;
            this.invoker = null;
        }

        #endregion

        #region Business object -> window

        /// <summary>Name of the embedded bar description of the tool bar and the menu.</summary>
        private const string BarDescriptionResource = "LORVINOR.CoDIA.HistoROM.GUI.Resources.HistoROMImageResources.bardescription.xml";

        /// <summary>
        /// Gives the tool bar and the menu bar their items from the bar description; Read and Cancel
        /// follow the business object's areas AreaRead and AreaCancel.
        /// </summary>
        private void InitBars()
        {
            // Maps the Update and Cancel item ids to the business object's area names. The bars
            // then enable those items as AreaRead and AreaCancel change (see the AREAS branch of
            // OnDataModelNotify).
            Hashtable areas = new Hashtable();
            areas[(int)HistoROMModuleActionsId.UpdateHistoROM] = HistoROMDataReferences.AreaRead;
            areas[(int)HistoROMModuleActionsId.CancelHistoROM] = HistoROMDataReferences.AreaCancel;
            string description = string.Empty;
            using (System.IO.Stream stream = typeof(HistoROMStateController).Assembly.GetManifestResourceStream(BarDescriptionResource))
            {
                // Without the embedded resource no bar is initialised, and only a warning is
                // logged.
                if (stream == null)
                {
                    Log.Warn(this, "Bar description missing: " + BarDescriptionResource);
                    return;
                }
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    description = reader.ReadToEnd();
                }
            }
            // Both bars get the same description and area map, each addressed by its view model
            // name plus ".InitBar", with no image collection and no further tables.
            foreach (string bar in new string[] { "ToolBarViewModel", "MenuBarViewModel" })
            {
                SendNotification(this, new PCSWEventArgsNotification(null,
                    new PCSWValueGeneric(bar + ".InitBar", new LORVINOR.PCSW.ComponentLayer.Data.Presentation.BarRepository(description, (DevExpress.Utils.ImageCollection)null, areas, (Hashtable)null, (Hashtable)null))));
            }
        }

        /// <summary>
        /// Lets the window build its user interface (the settings page) and asks its root view to
        /// activate it, which switches its controls on. A window hides its controls while it loads
        /// (DtmFormControl.OnLoad), so a window not loaded yet is activated once it has loaded.
        /// </summary>
        private void ActivateForm(IForm form, System.Windows.Forms.UserControl control)
        {
            // The user interface is created first so the root view has controls to switch on.
            SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueBoolean("RootViewModel.CreateUserInterface", true)));
            // A control that is null (the form is no UserControl) or already created is activated
            // at once.
            if (control == null || control.Created)
            {
                form.RootView.Activate();
                return;
            }
            // The handler removes itself on its first call, so the root view is activated once.
            // BeginInvoke defers Activate until the Load processing, including the hiding of the
            // controls, has finished.
            EventHandler loaded = null;
            loaded = delegate
            {
                control.Load -= loaded;
                control.BeginInvoke(new System.Windows.Forms.MethodInvoker(form.RootView.Activate));
            };
            control.Load += loaded;
        }

        /// <summary>Subscribes once to the business object's data container.</summary>
        private void Subscribe()
        {
            // Returns if already subscribed or after Dispose.
            if (this.subscriptionClient != null || this.serviceManager == null)
            {
                return;
            }
            // The data container is served on the function execution port (the business object);
            // the default data port is the fallback.
            string alias = this.serviceManager.FunctionExecutionPortAlias;
            IBaseSubscriptionServer server = this.serviceManager.GetBaseSubscriptionService(alias);
            if (server == null)
            {
                alias = this.serviceManager.DefaultDataPortAlias;
                server = this.serviceManager.GetBaseSubscriptionService(alias);
            }
            // The client is taken for the alias that yielded the server, so its Published event
            // belongs to that subscription. A client that is not a BaseSubscriptionClient counts
            // as missing.
            this.subscriptionClient = server == null ? null : this.serviceManager.GetBaseSubscriptionClient(alias) as BaseSubscriptionClient;
            // On failure subscriptionClient stays null, so the next Activate tries again.
            if (server == null || this.subscriptionClient == null)
            {
                Log.Warn(this, "No subscription service for the HistoROM data container.");
                return;
            }
            // The handler is hooked before the request is made, so a publication that answers it
            // immediately is not missed.
            this.subscriptionClient.Published += new BaseSubscriptionClient.PublishedEventHandler(OnPublished);
            // A single reference asks for the whole HistoROM data container, tagged with the
            // subscription id.
            DataReference reference = new DataReference(
                new DataObjectReferenceValue(HistoROMDataReferences.HistoROMDataContainer),
                SubscribeRequestId);
            server.SubscribeRequest(SubscribeRequestId, new DataReference[] { reference });
        }

        /// <summary>
        /// Handles each entry whose value boxes a BoHistoROMDataContainer and ignores other entries
        /// and a null array. If one publication holds several containers, each is shown in turn and
        /// the last stays as lastContainer.
        /// </summary>
        private void OnPublished(int subscriptionId, SubscriptionData[] data)
        {
            if (data == null)
            {
                return;
            }
            foreach (SubscriptionData entry in data)
            {
                BoHistoROMDataContainer container = entry.Value == null ? null : entry.Value.BoxedValue as BoHistoROMDataContainer;
                if (container != null)
                {
                    // The window keeps a copy as published (dirty flags included): the business
                    // object goes on changing its own container, and the diagram redraws on a new one.
                    container = (BoHistoROMDataContainer)container.Clone();
                    this.lastContainer = container;
                    // The published mask replaces any local check changes, so the next check click
                    // builds on the business object's state.
                    this.visibleFilters = container.HistoROMFilterVisible;
                    // The data model receives the same clone that is stored as lastContainer. If
                    // it passes that clone back, OnDataModelNotify sees the same reference and
                    // does not redraw.
                    SendNotification(this, new CoDIAResultEventArgs((int)HistoROMModuleActionsId.UpdateHistoROMData,
                        CoDIAException.Success, new object[] { container }));
                    // the data model reports what changed in it: software option, file name, incidents
                    SendNotification(this, new CoDIAResultEventArgs((int)NotifyMessageResults.BO_CHANGED,
                        CoDIAException.Success, new object[] { container }));
                    this.ShowContainer(container);
                }
            }
        }

        /// <summary>Unique ids of the two root entries of the filter lists (no HistoROMFilters bit).</summary>
        private const int ChannelFilterRootId = 0x1000;
        private const int EventFilterRootId = 0x2000;
        private const HistoROMFilters ChannelFilters = HistoROMFilters.Channel1 | HistoROMFilters.Channel2 | HistoROMFilters.Channel3 | HistoROMFilters.Channel4;
        private const HistoROMFilters EventFilters = HistoROMFilters.EventFailureVisible | HistoROMFilters.EventFunctionCheckVisible
            | HistoROMFilters.EventOutOfSpecificationVisible | HistoROMFilters.EventMaintenanceRequiredVisible | HistoROMFilters.EventInformationVisible;

        /// <summary>
        /// Shows a data container: the diagram gets it, the labels and captions go to the view
        /// models of their keys, the filter lists show which filters are on.
        /// </summary>
        private void ShowContainer(BoHistoROMDataContainer container)
        {
            // The diagram gets the container instance itself, not a further copy.
            SendNotification(this, new PCSWEventArgsNotification(null,
                new PCSWValueGeneric(HistoROMDataReferences.DiagramViewModel + ".SetUpdate", container)));
            // Each key names a view model and its value becomes that view model's Text. For
            // example, key K with value 5 sends K.Text = "5".
            if (container.LabelsAndCaptions != null)
            {
                foreach (DictionaryEntry entry in container.LabelsAndCaptions)
                {
                    SendNotification(this, new PCSWEventArgsNotification(null,
                        new PCSWValueString(entry.Key + ".Text", Convert.ToString(entry.Value))));
                }
            }
            // Filters, event list, statistics and captions are rebuilt in full on every call,
            // whatever changed.
            this.ShowFilters(container);
            this.ShowEventList(container);
            this.ShowStatistic(container.HistoRomStatistic);
            this.ShowChannelCaptions(container);
            // Sent only when the container flags its channel elements as changed. The table is
            // copied into a new Hashtable, so the options page gets its own table.
            if (container.DeviceChannelElementsDirty)
            {
                // the channel settings of the options page
                SendNotification(this, new PCSWEventArgsNotification(null,
                    new PCSWValueHashtable("SettingsPageContainerViewModel.UpdateGenericGuiData", new Hashtable(container.DeviceChannelElements))));
            }
        }

        /// <summary>The values of the statistics page, per channel, as its view models name them.</summary>
        private static readonly string[] StatisticNames = new string[] { "MeanValue", "StandardDeviation", "Minimum", "Maximum", "Range" };

        /// <summary>The statistics page's channel captions (the channel labels) and units (those of the curves).</summary>
        private void ShowChannelCaptions(BoHistoROMDataContainer container)
        {
            // Index 0 to 3 stands for channels 1 to 4, and view model names use the 1-based
            // number. For example, index 2 gives LabelCaptionChanel3ViewModel.
            string[] keys = new string[] { HistoROMDataReferences.LabelChannelOne, HistoROMDataReferences.LabelChannelTwo, HistoROMDataReferences.LabelChannelThree, HistoROMDataReferences.LabelChannelFour };
            for (int channel = 0; channel < keys.Length; channel++)
            {
                // A missing or empty label falls back to "Channel n".
                ShowText("LabelCaptionChanel" + (channel + 1) + "ViewModel", Caption(container, keys[channel], "Channel " + (channel + 1)));
                // A channel without curve data, or past the end of the curve array, gets a null
                // unit, which ShowText turns into an empty text.
                BoHistoROMCurveData curve = container.HistoROMCurveData != null && channel < container.HistoROMCurveData.Length ? container.HistoROMCurveData[channel] : null;
                foreach (string name in StatisticNames)
                {
                    // The channel's one curve unit goes to all five statistic unit labels, e.g.
                    // LabelRangeUnitChanel2ViewModel.
                    ShowText("Label" + name + "UnitChanel" + (channel + 1) + "ViewModel", curve == null ? null : curve.CurveUnit);
                }
            }
        }

        /// <summary>Fills the statistics page: the overall values and, per channel, mean, deviation, minimum, maximum and range.</summary>
        private void ShowStatistic(BoHistoROMStatistic statistic)
        {
            // Without statistics the page keeps whatever it showed before.
            if (statistic == null)
            {
                return;
            }
            ShowText("TextNumberValuesPerChannelViewModel", statistic.NumberOfValues);
            ShowText("TextLoggingIntervalViewModel", statistic.LoggingInterval);
            ShowText("TextTimeFirstValueViewModel", statistic.TimeFirstValue);
            ShowText("TextTimeLastValueViewModel", statistic.TimeLastValue);
            // Ordered like StatisticNames, so values[i] fills the labels of StatisticNames[i].
            ArrayList[] values = new ArrayList[] { statistic.MeanValues, statistic.StandardDeviations, statistic.Minimum, statistic.Maximum, statistic.Range };
            for (int i = 0; i < StatisticNames.Length; i++)
            {
                // At most four channels are filled, and a null or shorter list leaves the
                // remaining texts unchanged. For example, a Minimum list of 6 values fills
                // TextMinimumChanel1ViewModel to TextMinimumChanel4ViewModel and ignores the last
                // two values.
                for (int channel = 0; values[i] != null && channel < values[i].Count && channel < 4; channel++)
                {
                    ShowText("Text" + StatisticNames[i] + "Chanel" + (channel + 1) + "ViewModel", Convert.ToString(values[i][channel]));
                }
            }
        }

        private void ShowText(string viewModel, string text)
        {
            // Null becomes an empty string, so the label is cleared rather than left as it was.
            SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueString(viewModel + ".Text", text ?? string.Empty)));
        }

        /// <summary>Fills the device event list with the rows of the event value list.</summary>
        private void ShowEventList(BoHistoROMDataContainer container)
        {
            BoHistoROMEventValueListElement[] elements = container.HistoRomEventValueList;
            // The list is cleared first, so a container without an event list leaves it empty.
            SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueBoolean(HistoROMDataReferences.EventListViewModel + ".ClearAllNodes", true)));
            if (elements == null)
            {
                return;
            }
            ArrayList rows = new ArrayList();
            for (int i = 0; i < elements.Length; i++)
            {
                // Null elements are skipped, and an element without an event counts as visible.
                // Each row keeps its index in the full array, so hidden rows leave gaps: with
                // elements 0 to 3 and element 1 hidden, the rows carry 0, 2 and 3.
                if (elements[i] != null && (elements[i].HistoRomEvent == null || elements[i].HistoRomEvent.Visible))
                {
                    rows.Add(new LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList.EventListRepository(i, elements[i]));
                }
            }
            // ToArray with an element type yields a typed ITreeListRepository array. It is empty
            // when no row is visible.
            SendNotification(this, new PCSWEventArgsNotification(null,
                new PCSWValueGeneric(HistoROMDataReferences.EventListViewModel + ".InitNodes", (ITreeListRepository[])rows.ToArray(typeof(ITreeListRepository)))));
        }

        private void ShowFilters(BoHistoROMDataContainer container)
        {
            // Icons may be missing, in which case the event entries have no image.
            BoHistoROMIcons icons = container.HistoROMIcons;
            // Each list starts with a root entry followed by child entries flagged hasParent. A
            // child's id is its filter bit, so a check click maps straight back to that bit (see
            // OnTreeListCommand).
            ITreeListRepository[] channels = new ITreeListRepository[]
            {
                FilterEntry(container, ChannelFilterRootId, "Channels", ChannelFilters, null, false),
                FilterEntry(container, (int)HistoROMFilters.Channel1, Caption(container, HistoROMDataReferences.LabelChannelOne, "Channel 1"), HistoROMFilters.Channel1, null, true),
                FilterEntry(container, (int)HistoROMFilters.Channel2, Caption(container, "LabelChannelTwo", "Channel 2"), HistoROMFilters.Channel2, null, true),
                FilterEntry(container, (int)HistoROMFilters.Channel3, Caption(container, "LabelChannelThree", "Channel 3"), HistoROMFilters.Channel3, null, true),
                FilterEntry(container, (int)HistoROMFilters.Channel4, Caption(container, "LabelChannelFour", "Channel 4"), HistoROMFilters.Channel4, null, true),
            };
            ITreeListRepository[] events = new ITreeListRepository[]
            {
                FilterEntry(container, EventFilterRootId, "Events", EventFilters, null, false),
                FilterEntry(container, (int)HistoROMFilters.EventFailureVisible, Caption(container, HistoROMDataReferences.LabelDeviceEventFilterFailure, "Failure"),
                    HistoROMFilters.EventFailureVisible, icons == null ? null : icons.IconDeviceEventFilterFailure, true),
                FilterEntry(container, (int)HistoROMFilters.EventFunctionCheckVisible, Caption(container, HistoROMDataReferences.LabelDeviceEventFilterFunctionCheck, "Function check"),
                    HistoROMFilters.EventFunctionCheckVisible, icons == null ? null : icons.IconDeviceEventFilterFunctionCheck, true),
                FilterEntry(container, (int)HistoROMFilters.EventOutOfSpecificationVisible, Caption(container, HistoROMDataReferences.LabelDeviceEventFilterOutOfSpecification, "Out of specification"),
                    HistoROMFilters.EventOutOfSpecificationVisible, icons == null ? null : icons.IconDeviceEventFilterOutOfSpecification, true),
                FilterEntry(container, (int)HistoROMFilters.EventMaintenanceRequiredVisible, Caption(container, HistoROMDataReferences.LabelDeviceEventFilterMaintenanceRequired, "Maintenance required"),
                    HistoROMFilters.EventMaintenanceRequiredVisible, icons == null ? null : icons.IconDeviceEventFilterMaintenanceRequired, true),
                FilterEntry(container, (int)HistoROMFilters.EventInformationVisible, Caption(container, HistoROMDataReferences.LabelDeviceEventFilterInformation, "Information"),
                    HistoROMFilters.EventInformationVisible, icons == null ? null : icons.IconDeviceEventFilterInformation, true),
            };
            // Both lists are sent as whole node sets on every redraw.
            SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueGeneric("filterMeasureViewModelRef.InitNodes", channels)));
            SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueGeneric("filterEventsViewModelRef.InitNodes", events)));
        }

        /// <summary>A filter entry: checked while all its filters are visible, shown while one of them is enabled.</summary>
        private static ITreeListRepository FilterEntry(BoHistoROMDataContainer container, int id, string label, HistoROMFilters filters, Image image, bool hasParent)
        {
            // Example: with Channel1 and Channel3 visible, the Channels root is unchecked because
            // not all four bits are set, Channel1 is checked and Channel2 is not.
            bool isChecked = (container.HistoROMFilterVisible & filters) == filters;
            // NoneVisible serves as the empty mask here. An entry is enabled when any of its bits
            // is enabled, so a root stays enabled while one child is.
            bool isEnabled = (container.HistoROMFilterEnabled & filters) != HistoROMFilters.NoneVisible;
            return new LORVINOR.PCSW.ComponentLayer.Data.Presentation.TreeListRepository(id, label, Color.Empty, image, isChecked, isEnabled, true, hasParent);
        }

        private static string Caption(BoHistoROMDataContainer container, string key, string defaultText)
        {
            // No table, no entry for the key, or an empty text all give the default. Any other
            // value is shown through Convert.ToString.
            object text = container.LabelsAndCaptions == null ? null : container.LabelsAndCaptions[key];
            return (text == null || Convert.ToString(text).Length == 0) ? defaultText : Convert.ToString(text);
        }

        /// <summary>What the data model answers goes to the window as a notification of its reference.</summary>
        private void OnDataModelNotify(object sender, ICoDIAEventArgs args)
        {
            CoDIAResultEventArgs result = args as CoDIAResultEventArgs;
            // Only CoDIAResultEventArgs with arguments are handled. The client reference id picks
            // the branch, and all other notifications are ignored.
            if (result != null && result.HasArguments() && result.ClientReferenceId == (int)HistoROMModuleActionsId.UpdateHistoROMData)
            {
                BoHistoROMDataContainer container = result.Arguments[0] as BoHistoROMDataContainer;
                // The reference comparison skips the clone this controller itself sent to the data
                // model, so an echo does not redraw the window. Any other container replaces
                // lastContainer and is shown.
                if (container != null && container != this.lastContainer)
                {
                    this.lastContainer = container;
                    this.ShowContainer(container);
                }
            }
            else if (result != null && result.HasArguments() && result.ClientReferenceId == (int)NotifyMessageResults.AREAS)
            {
                // An area enables the tool and menu bar items in it and the views attached to it.
                IAreaContainer area = (IAreaContainer)result.Arguments[0];
                // The area goes to the root view model as an (id, state) entry. It is also sent as
                // a value on the reference "<id>.Enabled" for views bound to that area.
                SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueDictionaryEntry("RootViewModel.EnableAreas", new DictionaryEntry(area.ID, area.IsEnable))));
                SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueBoolean(null, area.IsEnable, area.ID + ".Enabled")));
            }
            else if (result != null && result.HasArguments() && result.ClientReferenceId == (int)NotifyMessageResults.CONNECTION_STATE)
            {
                // An inactive software option counts as a refused activation key: the window shows the message.
                bool active = Convert.ToBoolean(result.Arguments[0]);
                // Arguments[0] is the option's state and Arguments[1] its text. Active maps to
                // Connected and inactive to ConnectionFailedAuthenticationFailed, nested as
                // (active, (state, text)).
                LORVINOR.PCSW.ComponentLayer.Data.Enumerations.ConnectionState state = active
                    ? LORVINOR.PCSW.ComponentLayer.Data.Enumerations.ConnectionState.Connected
                    : LORVINOR.PCSW.ComponentLayer.Data.Enumerations.ConnectionState.ConnectionFailedAuthenticationFailed;
                SendNotification(this, new PCSWEventArgsNotification(null, new PCSWValueGeneric("RootViewModel.SoftwareOptionChanged",
                    new DictionaryEntry(active, new DictionaryEntry(state, Convert.ToString(result.Arguments[1]))))));
            }
            else if (result != null && result.HasArguments() && result.ClientReferenceId == (int)NotifyMessageResults.PROPOSE_PERSIST_FILENAME_STATE)
            {
                // The window asks for the file in a dialog: it opens after the business object's
                // call has returned (the business object resets its proposal once it is sent).
                PCSWEventArgsNotification propose = new PCSWEventArgsNotification(null, new PCSWValueGeneric("RootViewModel.ProposePersistFilename",
                    new DictionaryEntry(Convert.ToString(result.Arguments[0]), Convert.ToString(result.Arguments[1]))));
                // BeginInvoke posts to the window's thread and returns without waiting, which lets
                // this handler finish first. Without a window the notification is sent at once, on
                // the calling thread.
                if (this.invoker != null)
                {
                    this.invoker.BeginInvoke(new PCSWEventHandler(SendNotification), new object[] { this, propose });
                }
                else
                {
                    SendNotification(this, propose);
                }
            }
            else if (result != null && result.HasArguments() && result.ClientReferenceId == (int)NotifyMessageResults.INCIDENT)
            {
                // The newest incident goes to the message list of the window.
                IBoIncidentList incidents = result.Arguments.Length > 1 ? result.Arguments[1] as IBoIncidentList : null;
                // The last incident in the list is taken as the newest. An empty or missing list
                // sends nothing.
                IBoIncident incident = incidents == null || incidents.IncidentCount == 0 ? null : incidents.GetIncidentAt(incidents.IncidentCount - 1);
                if (incident != null)
                {
                    // The incident count becomes the message number. The text is the error's
                    // message if an error is attached, otherwise the incident's kind.
                    SendNotification(this, new PCSWEventArgsNotification(null, new LORVINOR.PCSW.ComponentLayer.Data.Presentation.PCSWValueMessageRepository("MessagesListViewModel.UpdateMessageData",
                        new LORVINOR.PCSW.ComponentLayer.Data.Presentation.MessageRepository(incidents.IncidentCount, incident.Icon,
                            incident.Error == null ? incident.Kind : incident.Error.Message, incident.SeverityStr, incident.TimeStamp))));
                }
            }
        }

        #endregion

        #region Window -> business object

        private void OnCommand(object sender, IPCSWEventArgs args)
        {
            PCSWEventArgsCommand command = args as PCSWEventArgsCommand;
            // Anything but a command carrying a value is ignored.
            if (command == null || command.PCSWValue == null)
            {
                return;
            }
            // A null reference id becomes empty, so the later StartsWith, Length and comparison
            // checks can run.
            string name = command.PCSWValue.ReferenceID ?? string.Empty;
            object value = command.PCSWValue.BoxedValue;
            Log.Notice(this, string.Format("Command {0} {1}", command.Command, name));

            // The enum type of the command picks the handler. Commands of other types are only
            // logged.
            if (command.Command is DiagramView.DiagramCommands)
            {
                OnDiagramCommand((DiagramView.DiagramCommands)command.Command, name, value);
            }
            else if (command.Command is Commands.TreeList)
            {
                OnTreeListCommand((Commands.TreeList)command.Command, name, value);
            }
            else if (command.Command is Commands.Bar && (Commands.Bar)command.Command == Commands.Bar.Click && value is DictionaryEntry)
            {
                DictionaryEntry entry = (DictionaryEntry)value;
                object[] extra = entry.Value as object[];
                OnBarClick(Convert.ToInt32(entry.Key), extra != null && extra.Length > 0 ? extra[0] : null);
            }
            else if (command.Command is Commands.Generic && (Commands.Generic)command.Command == Commands.Generic.WriteValue)
            {
                // a value chosen on the options page goes to the device
                InvokeFunction(StateControllerConstString.FMWriteGenericDeviceData, new WriteDeviceDataRequestParameters(
                    HistoROMDataReferences.instanceName, name, this.nextRequestId, (IGenericDataElement)value));
            }
        }

        private void OnDiagramCommand(DiagramView.DiagramCommands command, string name, object value)
        {
            switch (command)
            {
                case DiagramView.DiagramCommands.ProcessKey:
                    // Key names are matched by prefix, so any key string starting with NextCursor
                    // or PreviousCursor moves the cursor. Other keys are ignored.
                    if (value is string && ((string)value).StartsWith("NextCursor"))
                    {
                        SetCursorData(CursorRequests.Next);
                    }
                    else if (value is string && ((string)value).StartsWith("PreviousCursor"))
                    {
                        SetCursorData(CursorRequests.Previous);
                    }
                    break;
                case DiagramView.DiagramCommands.ScaleRangeChanged:
                    // The reference id tells the two payloads apart: changed scales (the scale
                    // manager is the entry's key) or a moved cursor manager.
                    if (name == "ScalesChanged" && value is DictionaryEntry)
                    {
                        UpdateView(((DictionaryEntry)value).Key as BaseScaleManager);
                    }
                    else if (name == "CursorPositionChanged" && value is BaseCursorManager)
                    {
                        BaseCursorManager cursors = (BaseCursorManager)value;
                        // a cursor the diagram puts where the container shown has it is no jump of the user
                        if (cursors.CurrentCursor != null && !IsShownCursorPosition(cursors))
                        {
                            // Only the X position is sent, with false as the flag, whereas a
                            // diagram selection passes its own flag.
                            SetCursorData(CursorRequests.Jump, cursors.GetCurrentCursorPosition().X, false);
                        }
                    }
                    break;
                case DiagramView.DiagramCommands.DiagramSelectionChanged:
                    if (value is DictionaryEntry)
                    {
                        DictionaryEntry entry = (DictionaryEntry)value;
                        // The entry's key is the X position, converted to float, and its value the
                        // flag sent with the jump.
                        SetCursorData(CursorRequests.Jump, Convert.ToSingle(entry.Key), Convert.ToBoolean(entry.Value));
                    }
                    break;
                case DiagramView.DiagramCommands.DiagramZoomIn:
                case DiagramView.DiagramCommands.SetDiagramScaleRange:
                    // Zoom, scroll and centring only change the view: they go back to the diagram.
                    if (name.Length > 0)
                    {
                        // The reference id names the diagram view model member to address,
                        // appended to its reference after a dot. An empty id sends nothing.
                        SendNotification(this, new PCSWEventArgsNotification(null,
                            new PCSWValueGeneric(HistoROMDataReferences.DiagramViewModel + "." + name, value)));
                    }
                    break;
            }
        }

        /// <summary>True when the current cursor stands where the container shown puts it (a move of the renderer).</summary>
        private bool IsShownCursorPosition(BaseCursorManager cursors)
        {
            // Compares the cursor id as text and the X position exactly against the cursors of
            // lastContainer. With no container shown, every move counts as the user's.
            BoHistoROMCursors[] shown = this.lastContainer == null ? null : this.lastContainer.HistoROMCursors;
            for (int i = 0; shown != null && i < shown.Length; i++)
            {
                if (shown[i] != null && shown[i].Id.ToString() == cursors.CurrentCursor.UniqueId && shown[i].Position == cursors.GetCurrentCursorPosition().X)
                {
                    return true;
                }
            }
            return false;
        }

        private void OnTreeListCommand(Commands.TreeList command, string name, object value)
        {
            if (command == Commands.TreeList.Select && name.StartsWith("SelectionChanged"))
            {
                // The selected value is the entry index passed with JumpToEntry.
                SetCursorData(CursorRequests.JumpToEntry, Convert.ToInt32(value));
            }
            else if (command == Commands.TreeList.StateCheck && value is DictionaryEntry)
            {
                // The unique id of a filter entry is its HistoROMFilters bit; a root entry stands for all of its list.
                DictionaryEntry entry = (DictionaryEntry)value;
                int id = Convert.ToInt32(entry.Key);
                HistoROMFilters filter = id == ChannelFilterRootId ? ChannelFilters : (id == EventFilterRootId ? EventFilters : (HistoROMFilters)id);
                // Checking ORs the bits in and unchecking clears them. For example, unchecking the
                // Events root clears all five event bits at once, and the whole mask is then sent,
                // not just the change.
                this.visibleFilters = Convert.ToBoolean(entry.Value) ? (this.visibleFilters | filter) : (this.visibleFilters & ~filter);
                InvokeFunction(HistoROMDataReferences.HRSetCurrentVisibleFilter,
                    new HistoROMRequestParameters(HistoROMDataReferences.instanceName, (int)this.visibleFilters));
            }
        }

        /// <summary>Tool bar and menu: the item id is a DeviceApplicationState or a HistoROM action.</summary>
        private void OnBarClick(int itemId, object argument)
        {
            // An argument that is not a string counts as no file.
            string file = argument as string;
            switch (itemId)
            {
                case (int)DeviceApplicationState.Open:
                    if (!string.IsNullOrEmpty(file))
                    {
                        InvokeFileFunction(HistoROMDataReferences.HRLoadFromFile, file);
                    }
                    else
                    {
                        // Open without a file asks the window for one, with the process's current
                        // directory as the folder.
                        ProposeFile(string.Empty);
                    }
                    break;
                case (int)DeviceApplicationState.Save:
                    // Save passes the file as it came; a null file sends no values (see
                    // InvokeFileFunction).
                    InvokeFileFunction(HistoROMDataReferences.HRSaveToFile, file);
                    break;
                case (int)DeviceApplicationState.SaveAs:
                    // Without a file the business object proposes a new name (the window asks the
                    // user); the name chosen comes back here and is saved to.
                    if (!string.IsNullOrEmpty(file))
                    {
                        InvokeFileFunction(HistoROMDataReferences.HRSaveToFile, file);
                    }
                    else
                    {
                        InvokeFileFunction(HistoROMDataReferences.HRSaveAsToFile, null);
                    }
                    break;
                case (int)DeviceApplicationState.Export:
                    InvokeFileFunction(HistoROMDataReferences.HRExportExcel, file);
                    break;
                case (int)HistoROMModuleActionsId.NewHistoROM:
                    // The action id itself becomes the request number for New, Update, Cancel and
                    // Reset.
                    InvokeFunction(HistoROMDataReferences.HRNew, new HistoROMRequestParameters(HistoROMDataReferences.instanceName, itemId));
                    break;
                case (int)HistoROMModuleActionsId.UpdateHistoROM:
                    InvokeFunction(HistoROMDataReferences.FMUpdateFunctionStr, new HistoROMRequestParameters(HistoROMDataReferences.instanceName, itemId));
                    break;
                case (int)HistoROMModuleActionsId.CancelHistoROM:
                    InvokeFunction(HistoROMDataReferences.HRCancelRead, new HistoROMRequestParameters(HistoROMDataReferences.instanceName, itemId));
                    break;
                case (int)HistoROMModuleActionsId.ResetHistoROM:
                    InvokeFunction(HistoROMDataReferences.HRReset, new HistoROMRequestParameters(HistoROMDataReferences.instanceName, itemId));
                    // Item ids not listed are ignored.
                    break;
            }
        }

        /// <summary>Asks the window for a file name (open when empty, save otherwise).</summary>
        private void ProposeFile(string fileName)
        {
            SendNotification(this, new PCSWEventArgsNotification(null,
                new PCSWValueGeneric("RootViewModel.ProposePersistFilename", new DictionaryEntry(Environment.CurrentDirectory, fileName))));
        }

        private void InvokeFileFunction(string function, string file)
        {
            // Every file function is sent with request number 0.
            HistoROMRequestParameters parameters = new HistoROMRequestParameters(HistoROMDataReferences.instanceName, 0);
            // No values (not an empty list) tells the business object that no file was chosen.
            if (file != null)
            {
                parameters.UpdateValues = new ArrayList();
                parameters.UpdateValues.Add(file);
            }
            InvokeFunction(function, parameters);
        }

        private void SetCursorData(CursorRequests request, params object[] values)
        {
            // The request kind goes both into the request list and into the number, and the params
            // values follow in their own list. For example, a jump to X = 12.5 with flag true
            // sends [Jump], [12.5, true] and (int)Jump.
            HistoROMRequestParameters parameters = new HistoROMRequestParameters(HistoROMDataReferences.instanceName,
                new ArrayList(new object[] { request }), new ArrayList(values), (int)request);
            InvokeFunction(HistoROMDataReferences.HRSetCursorData, parameters);
        }

        /// <summary>Sends the visible ranges of the time scale and of the four channel scales.</summary>
        private void UpdateView(BaseScaleManager scales)
        {
            if (scales == null)
            {
                return;
            }
            // Requests and values are parallel lists: each scale found adds its min and max
            // request and its lower and upper bound. For example, a time scale of 0 to 60 and Y1
            // of -5 to 5 give [MinX, MaxX, MinY1, MaxY1] and [0, 60, -5, 5].
            ArrayList requests = new ArrayList();
            ArrayList values = new ArrayList();
            AddRange(scales, HistoROMDataReferences.ScaleXUniqueId, UpdateViewRequests.ViewRangeMinX, UpdateViewRequests.ViewRangeMaxX, requests, values);
            AddRange(scales, HistoROMDataReferences.ScaleY1UniqueId, UpdateViewRequests.ViewRangeMinY1, UpdateViewRequests.ViewRangeMaxY1, requests, values);
            AddRange(scales, HistoROMDataReferences.ScaleY2UniqueId, UpdateViewRequests.ViewRangeMinY2, UpdateViewRequests.ViewRangeMaxY2, requests, values);
            AddRange(scales, HistoROMDataReferences.ScaleY3UniqueId, UpdateViewRequests.ViewRangeMinY3, UpdateViewRequests.ViewRangeMaxY3, requests, values);
            AddRange(scales, HistoROMDataReferences.ScaleY4UniqueId, UpdateViewRequests.ViewRangeMinY4, UpdateViewRequests.ViewRangeMaxY4, requests, values);
            // Nothing is sent when none of the five scales exists.
            if (requests.Count > 0)
            {
                InvokeFunction(HistoROMDataReferences.HRUpdateView,
                    new HistoROMRequestParameters(HistoROMDataReferences.instanceName, requests, values, 0));
            }
        }

        private static void AddRange(BaseScaleManager scales, string scaleId, UpdateViewRequests min, UpdateViewRequests max, ArrayList requests, ArrayList values)
        {
            // A scale unknown to the manager adds nothing, so both lists stay paired.
            BaseScale scale = scales.LookupScale(scaleId);
            if (scale != null)
            {
                requests.Add(min);
                values.Add(scale.RangeLower);
                requests.Add(max);
                values.Add(scale.RangeUpper);
            }
        }

        /// <summary>Starts a function of the HistoROM business object.</summary>
        private void InvokeFunction(string function, FunctionParameters parameters)
        {
            // After Dispose, or without a service, the call is dropped with a warning and no
            // request id is used up.
            IFunctionExecutionServer server = this.serviceManager == null ? null : this.serviceManager.GetFunctionExecutionService();
            if (server == null)
            {
                Log.Warn(this, "No function execution service for " + function);
                return;
            }
            Log.Notice(this, "Invoke " + function);
            // The post-increment gives this request the current id and leaves a new one for the
            // next request.
            server.InvokeFunctionRequest(this.nextRequestId++, new FunctionIdentifier(function), parameters);
        }

        #endregion
    }
}
