/*
 * Hosts the HistoROM device application inside a DTM form, with tab pages for the event list, the
 * measured-value diagram, statistics and options. The constructor builds the child controls and
 * sizes every tab page from a 1024 x 768 reference resolution. The framework overrides then supply
 * the root view, the menu bar, the tool bar and the settings decorator for the options page.
 * Toolbar commands and file dialogs become calls to the base OnClickToolBar, with the chosen file
 * name as the argument. Keys and mouse-wheel input go to the diagram or the event list, depending
 * on the selected tab, and Dispose detaches the event handlers again.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Diagram;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Generic;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.ComponentLayer.Data.Enumerations;
using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;
using WinFormControls = LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
    /// <summary>
    /// Implements a HistoROM form which is based
    /// on the LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm.DtmFormControl class.
    /// </summary>
    [Control]
    public partial class HistoROMForm: DtmFormControl
    {
        #region Constants and Locals

        private const int MARGIN = 2;               // in pixel

        /// <summary>
        /// Reference resolution in pixels, assigned in the constructor. Each tab page takes this
        /// size, and its scroll minimum is a fixed fraction of it.
        /// </summary>
        private Double StandardTabHeight;           // Height of a reference resolution
        private Double StandardTabWidth;            // Width  of a reference resolution

        /// <summary>
        /// Child controls that InitializeComponent creates. They are null until that call returns,
        /// so no code in the constructor may touch them before it.
        /// </summary>
        private DiagramControl diagramControl;
        private DeviceEventListControl deviceEventListControl;
        private WinFormControls.TabControl tcHistoROM;
        private WinFormControls.TabPageControl tpEventlist;
        private WinFormControls.TabPageControl tpMeasuredValue;
        private WinFormControls.TabPageControl tpOptions;
        private WinFormControls.TabPageControl tpStatistics;
        private WinFormControls.GroupControl gbCursorData;
        private WinFormControls.CollapsibleGroupControl gbNavigation;
        private WinFormControls.LabelControl lblOperationhourText;
        private WinFormControls.LabelControl lblDateTimeText;
        private WinFormControls.LabelControl lblOperationhour;
        private WinFormControls.LabelControl lblDateTime;
        private WinFormControls.LabelControl lblDescription;
        private WinFormControls.LabelControl lblDescriptionText;
        private WinFormControls.LabelControl lblDescription1;
        private WinFormControls.LabelControl lblDescription1Text;
        private WinFormControls.LabelControl lblDescription2;
        private WinFormControls.LabelControl lblDescription2Text;
        private WinFormControls.LabelControl lblDescription3;
        private WinFormControls.LabelControl lblDescription3Text;
        /// <summary>
        /// Message control whose height VisibleClientHeight subtracts, so the client area counted
        /// as visible excludes the space it takes.
        /// </summary>
        private WinFormControls.MessageControl cmbMessages;
        private WinFormControls.CollapsibleGroupControl gbVisibilityMeasuredValue;
        private WinFormControls.CollapsibleGroupControl gbVisibilityEvents;
        /// <summary>
        /// Filter lists that OnSizeChanged stretches to the client rectangles of
        /// gbVisibilityMeasuredValue and gbVisibilityEvents respectively.
        /// </summary>
        private HistoROMFilterListControl filterMeasureList;
        private HistoROMFilterListControl filterEventList;
        private WinFormControls.GroupControl groupBoxOverallStatistic;
        private WinFormControls.GroupControl groupBoxChannelStatistic;
        private WinFormControls.LabelControl lblLoggingInterval;
        private WinFormControls.LabelControl lblLoggingIntervalUnit;
        private WinFormControls.LabelControl lblTimeLastValue;
        private WinFormControls.LabelControl lblTimeFirstValue;
        private WinFormControls.LabelControl lblNumberValuesPerChannel;
        private WinFormControls.EditControl txtNumberValuesPerChannel;
        private WinFormControls.EditControl txtLoggingInterval;
        private WinFormControls.EditControl txtTimeFirstValue;
        private WinFormControls.EditControl txtTimeLastValue;
        private WinFormControls.EditControl txtMaximumChanel1;
        private WinFormControls.EditControl txtMinimumChanel1;
        private WinFormControls.EditControl txtStandardDeviationChanel1;
        private WinFormControls.EditControl txtMeanValueChanel1;
        private WinFormControls.LabelControl lblMaximum;
        private WinFormControls.LabelControl lblMinimum;
        private WinFormControls.LabelControl lblStandardDeviation;
        private WinFormControls.LabelControl lblMeanValue;
        private WinFormControls.EditControl txtMaximumChanel2;
        private WinFormControls.EditControl txtMinimumChanel2;
        private WinFormControls.EditControl txtStandardDeviationChanel2;
        private WinFormControls.EditControl txtMeanValueChanel2;
        private WinFormControls.EditControl txtMaximumChanel3;
        private WinFormControls.EditControl txtMinimumChanel3;
        private WinFormControls.EditControl txtStandardDeviationChanel3;
        private WinFormControls.EditControl txtMeanValueChanel3;
        private WinFormControls.EditControl txtMaximumChanel4;
        private WinFormControls.EditControl txtMinimumChanel4;
        private WinFormControls.EditControl txtStandardDeviationChanel4;
        private WinFormControls.EditControl txtMeanValueChanel4;
        private WinFormControls.LabelControl lblRangeUnitChanel4;
        private WinFormControls.EditControl txtRangeChanel4;
        private WinFormControls.LabelControl lblRangeUnitChanel3;
        private WinFormControls.EditControl txtRangeChanel3;
        private WinFormControls.LabelControl lblRangeUnitChanel2;
        private WinFormControls.EditControl txtRangeChanel2;
        private WinFormControls.LabelControl lblRangeUnitChanel1;
        private WinFormControls.EditControl txtRangeChanel1;
        private WinFormControls.LabelControl lblRange;
        private WinFormControls.LabelControl lblMaximumUnitChanel4;
        private WinFormControls.LabelControl lblMinimumUnitChanel4;
        private WinFormControls.LabelControl lblStandardDeviationUnitChanel4;
        private WinFormControls.LabelControl lblMeanValueUnitChanel4;
        private WinFormControls.LabelControl lblCaptionChanel4;
        private WinFormControls.LabelControl lblMaximumUnitChanel3;
        private WinFormControls.LabelControl lblMinimumUnitChanel3;
        private WinFormControls.LabelControl lblStandardDeviationUnitChanel3;
        private WinFormControls.LabelControl lblMeanValueUnitChanel3;
        private WinFormControls.LabelControl lblCaptionChanel3;
        private WinFormControls.LabelControl lblMaximumUnitChanel2;
        private WinFormControls.LabelControl lblMinimumUnitChanel2;
        private WinFormControls.LabelControl lblStandardDeviationUnitChanel2;
        private WinFormControls.LabelControl lblMeanValueUnitChanel2;
        private WinFormControls.LabelControl lblCaptionChanel2;
        private WinFormControls.LabelControl lblMaximumUnitChanel1;
        private WinFormControls.LabelControl lblMinimumUnitChanel1;
        private WinFormControls.LabelControl lblStandardDeviationUnitChanel1;
        private WinFormControls.LabelControl lblMeanValueUnitChanel1;
        private WinFormControls.LabelControl lblCaptionChanel1;
        private WinFormControls.LabelControl LabelCursor1;
        private WinFormControls.LabelControl LabelCursor2;
        private WinFormControls.LabelControl LabelDiv;
        private WinFormControls.LabelControl LabelChanel3Text;
        private WinFormControls.LabelControl LabelChanel2Text;
        private WinFormControls.LabelControl LabelChanel1Text;
        private WinFormControls.LabelControl LabelChanel4Text;
        private WinFormControls.LabelControl LabelCursor1Chanel4Text;
        private WinFormControls.LabelControl LabelCursor1Chanel1Text;
        private WinFormControls.LabelControl LabelCursor1Chanel2Text;
        private WinFormControls.LabelControl LabelCursor1Chanel3Text;
        private WinFormControls.LabelControl LabelCursor2Chanel4Text;
        private WinFormControls.LabelControl LabelCursor2Chanel1Text;
        private WinFormControls.LabelControl LabelCursor2Chanel2Text;
        private WinFormControls.LabelControl LabelCursor2Chanel3Text;
        private WinFormControls.LabelControl LabelDiffChanel4Text;
        private WinFormControls.LabelControl LabelDiffChanel1Text;
        private WinFormControls.LabelControl LabelDiffChanel2Text;
        private WinFormControls.LabelControl LabelDiffChanel3Text;
        private WinFormControls.LabelControl LabelDiffDateTimeText;
        private WinFormControls.LabelControl LabelCursor2DateTimeText;
        private WinFormControls.LabelControl LabelCursor1DateTimeText;
        private WinFormControls.LabelControl LabelFooterDateTimeText;

        #endregion

        #region Constructor and Destructor

        public HistoROMForm()
        {
            // Every framework entry point in this class logs its own name this way, so the log
            // shows the order in which the base class calls the overrides.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // set e.g. window size here
            StandardTabHeight = 768;
            // The reference values must be set before any tab page is sized below, because each
            // Size and AutoScrollMinSize is computed from them.
            StandardTabWidth = 1024;

            // This must come first. The tab pages and the other controls below are created here,
            // and using them earlier would throw a NullReferenceException.
            InitializeComponent();

            // Event-handler wiring and the footer layout both need the controls from
            // InitializeComponent, so they run only after it.
            InitializeEHComponent();
            InitiateFooterGroupLayout();

            // Tab1
            tpEventlist.Size = new System.Drawing.Size((int)StandardTabWidth,
                                                       (int)StandardTabHeight);

            // Convert.ToInt16 rounds to the nearest value, so 1024 * 0.85 = 870.4 gives 870 and
            // 768 * 0.6 = 460.8 gives 461. A page shrunk below 870 x 461 shows scroll bars instead
            // of squeezing its content.
            tpEventlist.AutoScrollMinSize = new System.Drawing.Size(Convert.ToInt16(StandardTabWidth * 0.85),
                                                                    Convert.ToInt16(StandardTabHeight * 0.6));
            // Tab2
            tpMeasuredValue.Size = new System.Drawing.Size((int)StandardTabWidth,
                                                             (int)StandardTabHeight);

            // Same 870 x 461 scroll minimum as the event list page, derived from the same
            // reference size.
            tpMeasuredValue.AutoScrollMinSize = new System.Drawing.Size(Convert.ToInt16(StandardTabWidth * 0.85),
                                                                          Convert.ToInt16(StandardTabHeight * 0.6));

            // Tab3
            tpStatistics.Size = new System.Drawing.Size((int)StandardTabWidth,
                                                        (int)StandardTabHeight);

            // The statistics page uses the same reference size and scroll minimum as the other
            // pages.
            tpStatistics.AutoScrollMinSize = new System.Drawing.Size(Convert.ToInt16(StandardTabWidth * 0.85),
                                                                     Convert.ToInt16(StandardTabHeight * 0.6));

            // Tab 4
            tpOptions.Size = new System.Drawing.Size((int)StandardTabWidth,
                                                     (int)StandardTabHeight);

            // The options page gets the same sizing. The settings decorator is attached to it
            // later, in OnCreateUserInterface.
            tpOptions.AutoScrollMinSize = new System.Drawing.Size(Convert.ToInt16(StandardTabWidth * 0.85),
                                                                  Convert.ToInt16(StandardTabHeight * 0.6));

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Height of visible part inside client area
        /// </summary>
        public override int VisibleClientHeight
        {
            // Reports the height the base class considers visible, minus the space taken by the
            // message control.
            get
            {
                // Example: a base value of 600 and a message control 40 pixels high give 560.
                return base.VisibleClientHeight - cmbMessages.Height;
            }
        }

        #endregion

        #region Dispose the used resources

        /// <summary>
        /// Dispose the used resources.
        /// </summary>
        /// <param name="disposing">Flag to indicate that Dispose() method has been called</param>
        protected override void Dispose(bool disposing)
        {            
            // Releases the designer components and detaches every handler this class attached to
            // its child controls. Without this, those controls would still point at the form after
            // disposal.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // Managed cleanup runs only on an explicit Dispose. A finalizer call (disposing false)
            // goes straight to the base.
            if (disposing)
            {
                if (components != null)
                {
                    // The container disposes every component registered with it.
                    components.Dispose();
                }

                // remove events
                gbNavigation.ClickCollapseButton -= OnCollapseGroupControlButton;
                // All three collapsible groups share one collapse handler, so each must be
                // detached on its own.
                gbVisibilityMeasuredValue.ClickCollapseButton -= OnCollapseGroupControlButton;
                gbVisibilityEvents.ClickCollapseButton -= OnCollapseGroupControlButton;

                // Detaches the diagram's scale-stripe wheel handler and its section left-click
                // handler.
                diagramControl.ScalestripeMouseWheel -= OnScalestripeMouseWheel;
                diagramControl.SectionContentLeftClick -= DiagramControl_SectionContentLeftClick;

                // The scale manager may be null, so it is checked before its handler is detached.
                if (diagramControl.ScaleManager != null)
                {
                    // A new delegate built from the same target and method compares equal, so this
                    // removes the handler that was added earlier.
                    diagramControl.ScaleManager.ScalesChanged -=
                       new PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleManagerScalesChangedHandler(ScaleManager_ScalesChanged);
                }

                // The cursor manager is also optional. Both of its subscriptions, position change
                // and cursors drawn, are removed inside this check.
                if (diagramControl.CursorManager != null)
                {
                    diagramControl.CursorManager.CursorPositionChanged -=
                       new PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors.CursorManagerCursorPositionChangedHandler(
                           OnCursorPositionChanged);

                    diagramControl.CursorManager.CursorsDrawn -= CursorManager_CursorDrawn;
                }

                // The event list's click and focus-change handlers are detached last.
                deviceEventListControl.Click -= deviceEventListControl_Click;
                deviceEventListControl.FocusedNodeChanged -= deviceEventListControl_FocusedNodeChanged;
            }
            // The base disposal runs for both values of disposing, after this class has finished
            // its own cleanup.
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create view.
        /// </summary>
        /// <returns></returns>
        protected override IRootView OnCreateRootView()
        {
            // The framework calls this to obtain the view layer for this form.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The view receives this form, which gives it access to the controls the form hosts.
            return new PresentationLayer.View.HistoROMView(this);
        }

        /// <summary>
        /// Create the menu bar adapter.
        /// </summary>
        /// <param name="thisMenuBar">Menu bar to adapt</param>
        /// <returns></returns>
        protected override MenuBarAdapterBase OnCreateMenuBarAdapter(WinFormControls.MenuBarControl thisMenuBar)
        {
            // The framework calls this with the menu bar it created.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The adapter wraps the given menu bar for the framework's menu handling.
            return new MenuBarAdapter(thisMenuBar);
        }

        /// <summary>
        /// Create contextMenu Parent
        /// </summary>
        /// <returns></returns>
        protected override Control GetContextMenuParent()
        {
            // Context menus are anchored on the diagram, not on the form as a whole.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // Returning the diagram control makes it the parent for context menus.
            return diagramControl;
        }


        /// <summary>
        /// Create and assign user interface.
        /// </summary>
        /// <param name="create">if <c>true</c> create, else destroy</param>
        protected override void OnCreateUserInterface(bool create)
        {
            // The settings decorator is attached only when the UI is being created. On teardown
            // (create false) only the base handler runs.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // Builds the decorator first, then lets the base class finish creating or destroying
            // the interface.
            if (create)
            {
                // Binds the settings group to the root view and the options tab page, so RootView
                // must already exist when this runs.
                HistoROMSettingsGroupDecorator.CreateDecorator(RootView, tpOptions);
            }
            // Runs in both cases: after the decorator on creation, and alone on teardown.
            base.OnCreateUserInterface(create);
            
        }

        /// <summary>
        /// Process the activation state of this control and switch on / off some controls.
        /// </summary>
        /// <param name="active">If <c>true</c> the controls get switched on, else the controls get switched off.</param>
        protected override void OnActivationState(bool active)
        {
            // Extends the base activation handling for the case where the form has a menu bar.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The base class processes the state first. The menu-bar handling below then acts on
            // the result.
            base.OnActivationState(active);

            // Nothing extra happens without a menu bar, or when the form is deactivated.
            if (HasMenuBar() == true)
            {
                if (active)
                {
                    // The menu bar is hidden on every activation.
                    menuBar.Visible = false;
                    // Called with the form, pictureBox and menuBar only after the menu bar has
                    // been hidden above.
                    SwitchControlsOn(this, pictureBox, menuBar);
                }
            }
        }

        /// <summary>
        /// Called when the menu bar has been initialised
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="captions">Captions</param>
        /// <param name="hints">Hints</param>
        /// <param name="repositoryEntries">Repository entries</param>
        protected override void OnFinishedInitializedMenuBar(object sender, Hashtable captions, Hashtable hints,
            Hashtable repositoryEntries)
        {
            // The base class fills in the menu items from the captions, hints and repository
            // entries first, so item 101 exists before it is hidden.
            base.OnFinishedInitializedMenuBar(sender, captions, hints, repositoryEntries);

            // Hides item 101 on the menu bar after the base initialisation.
            HideMenuBarItem();
        }

        /// <summary>
        /// Called when the tool bar has been initialised
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="captions">Captions</param>
        /// <param name="hints">Hints</param>
        /// <param name="repositoryEntries">Repository entries</param>
        protected override void OnFinishedInitializedToolBar(object sender, Hashtable captions, Hashtable hints,
            Hashtable repositoryEntries)
        {
            // Same order as the menu bar: the base class fills the toolbar, then item 101 is
            // hidden.
            base.OnFinishedInitializedToolBar(sender, captions, hints, repositoryEntries);

            // Hides item 101 on the toolbar after the base initialisation.
            HideToolBarItem();
        }

        /// <summary>
        /// Hides a toolbar item
        /// </summary>
        private void HideToolBarItem()
        {
            // The entry pairs item id 101 with visibility false.
            toolBar.VisibleItem = new DictionaryEntry(101, false);
        }

        /// <summary>
        /// Hides a menubar item
        /// </summary>
        private void HideMenuBarItem()
        {
            // Same id and visibility pair as on the toolbar.
            menuBar.VisibleItem = new DictionaryEntry(101, false);
        }

        /// <summary>
        /// Creates menu bar for this container control.
        /// </summary>
        protected override bool OnCreateMenuBar()
        {
            // Creates the menu bar and places it at the form's top-left corner before the base
            // class registers it.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The factory may return null, so the configuration below is guarded.
            menuBar = GuiControlFactory.CreateMenuBar();

            if (menuBar != null)
            {
                menuBar.Location = new Point(0, 0);
                // Stretches to the current form width and keeps the height the factory chose.
                menuBar.Size = new Size(Width, menuBar.Height);
                menuBar.Name = "MenuBar";
                menuBar.TabIndex = 0;
            }
            // The base result is returned whether or not a menu bar was created.
            return base.OnCreateMenuBar();
        }

        /// <summary>
        /// Creates tool bar for this container control.
        /// </summary>
        protected override bool OnCreateToolBar()
        {
            // Creates the toolbar in the same way as OnCreateMenuBar and also places it at the
            // origin.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The factory result may be null, and the setup below is skipped in that case.
            toolBar = GuiControlFactory.CreateToolBar();
            if (toolBar != null)
            {
                // Optional: Configure your toolbar here:
                toolBar.Location = new Point(0, 0);
                // Full form width, with the factory's height kept.
                toolBar.Size = new Size(Width, toolBar.Height);
                toolBar.Name = "ToolBar";
                // The toolbar also takes tab index 0.
                toolBar.TabIndex = 0;
            }
            // Returns the base result even when the factory gave no toolbar.
            return base.OnCreateToolBar();
        }

        /// <summary>
        /// Event which gets fired when the control size has been changed.
        /// </summary>
        /// <param name="e">Arguments which gets passed over</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Stretches both filter lists to fill their group boxes whenever the form size
            // changes.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The base layout runs first, so the group boxes already have their new sizes when
            // they are read below.
            base.OnSizeChanged(e);

            // Size changes can occur before the window handle exists, for example during
            // construction. The layout work is skipped then.
            if (IsHandleCreated)
            {
                if (filterEventList != null)
                {
                    // The event filter list takes exactly the client area of its group box.
                    filterEventList.Size = new Size(gbVisibilityEvents.ClientRectangle.Width, gbVisibilityEvents.ClientRectangle.Height);
                    // Re-lays out the entries inside the new size.
                    filterEventList.RecalcLayout();
                }
                else
                {
                    // Logs a warning and continues, so the measured-value list is still laid out.
                    Log.Warn(this, "filterEventList not set in HistoROMForm");
                }

                if (filterMeasureList != null)
                {
                    // The measured-value filter list takes exactly the client area of its group
                    // box.
                    filterMeasureList.Size = new Size(gbVisibilityMeasuredValue.ClientRectangle.Width, gbVisibilityMeasuredValue.ClientRectangle.Height);
                    filterMeasureList.RecalcLayout();
                }
                else
                {
                    // A missing list is only logged, not treated as an error.
                    Log.Warn(this, "filterMeasureList not set in HistoROMForm");
                }
            }
        }

        /// <summary>
        /// Event which gets fired when the control has been fully loaded
        /// and is about to be rendered.
        /// </summary>
        /// <param name="e">Arguments which gets passed over</param>
        protected override void OnLoad(EventArgs e)
        {
            // Re-lays out the filter lists once after loading, at their existing size.
            // OnSizeChanged handles any later resizing.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
            // The base load completes before any filter list layout.
            base.OnLoad(e);


            // A missing list is logged as a warning and the other list is still processed.
            if (filterEventList != null)
            {
                // Lays out the event list at its current size.
                filterEventList.RecalcLayout();
            }
            else
            {
                Log.Warn(this, "filterEventList not set in HistoROMForm");
            }

            if (filterMeasureList != null)
            {
                // Lays out the measured-value list at its current size.
                filterMeasureList.RecalcLayout();
            }
            else
            {
                Log.Warn(this, "filterMeasureList not set in HistoROMForm");
            }
            
        }

        /// <summary>
        /// Turns toolbar item ids into application commands. For the file commands, the argument
        /// passed on is the file name chosen here, or null.
        /// </summary>
        protected override void OnClickToolBar(int itemId, object args)
        {
            // The item id is interpreted as a DeviceApplicationState value.
            switch ((DeviceApplicationState)itemId)
            {
                case DeviceApplicationState.Open:
                // Open, Save and SaveAs always forward null and drop any incoming args.
                case DeviceApplicationState.Save:
                case DeviceApplicationState.SaveAs:
                    base.OnClickToolBar(itemId, null);
                    break;
                // Export first asks for a target file and passes its name on as the argument.
                case DeviceApplicationState.Export:

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // Only the .xls pattern is offered in the dialog.
                    saveFileDialog.Filter = @"Excel Worksheets|*.xls";
                    saveFileDialog.InitialDirectory = Application.ExecutablePath;

                    // If the dialog is cancelled, nothing is forwarded and the export does not
                    // run.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != null)
                    {
                        // The chosen path becomes the args of the base call.
                        base.OnClickToolBar(itemId, saveFileDialog.FileName);
                    }
                    break;
                default:
                    // All other ids are forwarded with their original args.
                    base.OnClickToolBar(itemId, args);
                    break;
            }
        }

        /// <summary>
        /// Called, if  software option activation changed.
        /// </summary>
        /// <param name="activated">activation state</param>
        /// <param name="state">The new connection state.</param>
        /// <param name="message">Additional message, e.g Activation key</param>
        protected override void OnSoftwareOptionChanged(bool activated, LORVINOR.PCSW.ComponentLayer.Data.Enumerations.ConnectionState state, string message)
        {
             // True only when the option is not activated and the state is
             // ConnectionFailedAuthenticationFailed. For example, activated false with any other
             // state gives false.
             bool unsuccessfulAuthenticationReceived = !activated && (
                                                        state == ConnectionState.ConnectionFailedAuthenticationFailed);

            // The text layer is updated only when both the diagram and its renderer exist.
            if (diagramControl != null
                && diagramControl.diagramRenderer != null)
            {
                if (unsuccessfulAuthenticationReceived)
                {
                    // Shows the supplied message on the diagram's text layer.
                    diagramControl.diagramRenderer.SetTextLayerText(message);
                }

                else
                {
                    // Clears any text shown by an earlier failure.
                    diagramControl.diagramRenderer.SetTextLayerText(string.Empty);
                }
            }

            // The options page is also disabled after a failed authentication and enabled again on
            // any other change.
            if (unsuccessfulAuthenticationReceived)
            {
                tpOptions.PageEnabled = false;
            }

            else
            {
                tpOptions.PageEnabled = true;
            }
        }

        // Opens a save or an open dialog
        protected override void OnProposePersistFilename(string folder, string filename)
        {
            // Picks the dialog from the proposed name: a non-empty filename means a save, an empty
            // or null one means an open.
            FileDialog dialog;
            if (!DataHelper.IsNullOrEmptyString(filename))
            {
                dialog = new SaveFileDialog();
            }

            else
            {
                dialog = new OpenFileDialog();
            }

            // Both branches above assign a dialog.
            if (dialog != null)
            {
                // The save dialog shows only the name part, so Path.GetFileName of a path ending
                // in a.his yields a.his. The open dialog starts blank.
                dialog.FileName = dialog is SaveFileDialog ? Path.GetFileName(filename) : string.Empty;
                // The filter resolves to the pattern *.his.
                dialog.Filter = string.Format("HistoROM Files|*.{0}", "his");
                dialog.InitialDirectory = folder;

                // If the dialog is cancelled, nothing happens.
                if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName != null)
                {
                    // Both results go straight to the base OnClickToolBar, skipping this class's
                    // own override, so no second file dialog is shown.
                    if (dialog is OpenFileDialog)
                    {
                        // CheckFileExists is true by default, so the open path runs unless that
                        // setting is turned off.
                        if ((dialog as OpenFileDialog).CheckFileExists)
                        {
                            base.OnClickToolBar((int) DeviceApplicationState.Open, dialog.FileName);
                        }
                    }

                    else
                    {
                        // A chosen save location is handled as SaveAs with the picked path.
                        base.OnClickToolBar((int) DeviceApplicationState.SaveAs, dialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Overrides processing of Alt-Keys
        /// </summary>
        /// <param name="msg">Window Message</param>
        /// <param name="keyData">Key including Modifiers</param>
        /// <returns>True if key was processed</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every command key is logged together with its window message.
            Log.Notice(this, string.Format("Msg: {0}, {1}", msg.ToString(), keyData.ToString()));
            // The view calls below do not change this flag, so every key is also passed to the
            // base handler afterwards.
            bool keyProcessed = false;
            // Keys reach the diagram view only while the measured-value tab is selected and the
            // diagram has focus.
            if (tcHistoROM.SelectedTabPage == tpMeasuredValue)
            {
                if (diagramControl != null && diagramControl.Focused)
                {
                    // The view lookup may return null, in which case the key is not passed on.
                    var diagramView = this.GetDiagramView();
                    if (diagramView != null)
                    {
                        diagramView.ProcessKey(keyData);
                    }
                }
            }
            else if (tcHistoROM.SelectedTabPage == tpEventlist)
            {
                if (deviceEventListControl != null)
                {
                    var deviceEventListView = this.GetDeviceEventListView();
                    if (deviceEventListView != null)
                    {
                        deviceEventListView.ProcessKey(keyData);
                    }
                }
            }

            if (keyProcessed == false)
            {
                // The base handler decides the return value and handles menu shortcuts and other
                // command keys.
                keyProcessed = base.ProcessCmdKey(ref msg, keyData);
            }

            return keyProcessed;
        }

        /// <summary>
        /// Gives the diagram the first chance at the mouse wheel while the measured-value tab is
        /// selected.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            bool handled = false;
            // On any other tab, or without a diagram, handled stays false and the base class
            // processes the wheel.
            if (tcHistoROM.SelectedTabPage == tpMeasuredValue && diagramControl != null)
            {
                // The diagram reports whether it used the wheel, for example for scrolling or
                // zooming.
                handled = diagramControl.ProcessMouseWheel(e);
            }

            if (!handled)
            {
                // Only a wheel event the diagram did not handle reaches the base class, so the
                // form does not react twice.
                base.OnMouseWheel(e);
            }
        }

        #endregion
    }
}
