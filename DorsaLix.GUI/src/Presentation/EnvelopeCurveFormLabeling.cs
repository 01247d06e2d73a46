/*
 * Hosts a curve display control in a form and connects it back to the form as its user interface,
 * then builds the menu bar and tool bar and routes their clicks and checks to the form's handlers.
 * The constructor must run first: it builds the designer controls, reads the display's data model
 * and creates the tool adapter. OnInitializeBars later subscribes the bar events that Dispose
 * removes again. While a service is active, gaining focus asks the proxy for Operate mode and
 * losing focus asks for Diagnosis. AdaptMenu decides whether each command is enabled from the
 * display and proxy state, and GetLocalizedStringFromResource translates command names through a
 * chain of fallbacks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.Localization;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DorsaLix.GUI;
using DorsaLix.GUI.Presentation.Controls;
using DorsaLix.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.CALTEZO.Diagram;
using PrireLin.BaseLib.GUI.Presentation;
using PrireLin.BaseLib.GUI.CompositeControls;
using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
using PrireLin.BaseLib.GUI.Forms;
using PrireLin.BaseLib.GUI.Helper;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC.Enumerations;
using DorsaLix.GUI.PresentationModel.Interfaces;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.GUI.Presentation
{
    [ControlAttribute]
    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
    {
        /// <summary>
        /// Adapter built from this form and the display model in the constructor; Dispose releases
        /// it and sets it to null.
        /// </summary>
        private ToolAdapter			_ToolAdapter	= null;
		/// <summary>
		/// Data model of the hosted display. AdaptMenu reads both cursor numbers from it, so it
		/// must be non-null once menus are adapted.
		/// </summary>
		private CurveDisplayModel	_DisplayData	= null;
		private UserOperations		_UserOperation	= UserOperations.None;
        #region constructor/ destructor
        public EnvelopeCurveFormLabeling()
        {
            InitializeComponent();
            _LayoutInitialized  = true;
			// The `as` cast yields null if the display's Data is not a CurveDisplayModel. The
			// adapter on the next line receives the same value.
			_DisplayData		= this.envelopeCurveDisplay.Data as CurveDisplayModel;
			_ToolAdapter		= new ToolAdapter(this, _DisplayData);
			// Replaces the None value from the field initializer, so every constructed form starts
			// in PlotAnalysis.
			_UserOperation		= UserOperations.PlotAnalysis;
            
            // The designer leaves UserInterface null, so the display is linked to this form only
            // after the data model and adapter exist.
            this.envelopeCurveDisplay.UserInterface = this;
        }

        /// <summary>
        /// UDM Destructor.
        /// </summary>
        ~EnvelopeCurveFormLabeling()
        {
            // Passing false skips the managed cleanup block, so a finalized form only reaches
            // base.Dispose(false).
            Dispose(false);
        }

        /// <summary>
        /// DeInitialize.
        /// </summary>
        /// <param name="disposing">indicates if a dispose call is requested by an explicit call of the Dispose method or by an internal reference counting handling of the finalizer</param>
        protected override void Dispose(bool disposing)
        {
            // Handlers and child controls are released only on an explicit Dispose call, never
            // from the finalizer.
            if (disposing)
			{
                // unregister event handler
                if (null != this.MenuBar)
                {
                    // A new delegate instance removes the earlier subscription because delegates
                    // compare equal by target and method.
                    this.MenuBar.CustomClickEvent -= new ClickEventHandler(this.OnMainMenuItemClick);
                    this.MenuBar.CustomCheckEvent -= new CheckEventHandler(this.OnMainMenuItemCheck);
                }
                if (null != this.ToolBar)
                {
                    // Only the click handler is removed here, because OnInitializeBars subscribes
                    // the tool bar to click events only.
                    this.ToolBar.CustomClickEvent -= new ClickEventHandler(this.OnMainMenuItemClick);
                }
                
                // release GUI adapter
                if (null != _ToolAdapter)
                {
                    // Setting the field to null makes a repeated Dispose skip this block.
                    _ToolAdapter.Dispose();
                    _ToolAdapter = null;
                }

				// release display control
				if (null != envelopeCurveDisplay)
				{
					// Every display handler is detached before the control is disposed. Setting
					// the field to null afterwards makes a second Dispose skip this block.
					envelopeCurveDisplay.CustomLayoutEvent -= new PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.CurveDisplay.LayoutEventHandler(Display_ChangeLayout);
					envelopeCurveDisplay.UnregisterCurveEditing();
					envelopeCurveDisplay.UnregisterCurrentCursorChanged();
					envelopeCurveDisplay.UnregisterGridChanged();
					envelopeCurveDisplay.UnregisterZoomChanged();
					envelopeCurveDisplay.UnregisterCurveMoving();
					envelopeCurveDisplay.UnregisterZoomRectChanged();
                    envelopeCurveDisplay.UnregisterChangeAppearanceCursor();
					envelopeCurveDisplay.Dispose();
					envelopeCurveDisplay = null;
				}
            }
            // Runs on both paths, whether the call comes from Dispose or from the finalizer.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Add all menu items to be managed in this UDM.
        /// </summary>
        protected override void OnAddCommands()
        {
            // Toolbar
            AddCommand(this, ToolBar, "idToggleDynAlgo");
            // Tool bar commands are registered against ToolBar, and everything from idPlayPopup on
            // against MenuBar, each with this form as owner.
            AddCommand(this, ToolBar, "idUDMModule");
			AddCommand(this, ToolBar, "idLINModule");
            AddCommand(this, ToolBar, "idECModule");
            AddCommand(this, ToolBar, "idEVModule");
            AddCommand(this, ToolBar, "idOCPModule");
            AddCommand(this, ToolBar, "idCMPModule");
			AddCommand(this, ToolBar, "idHRModule");
			AddCommand(this, ToolBar, "idCONCModule");
			AddCommand(this, ToolBar, "idViscosityModule");
            AddCommand(this, ToolBar, "idABOUTBOXModule");

            // Main menu
            AddCommand(this, MenuBar, "idPlayPopup");
            AddCommand(this, MenuBar, "idDisplayPoupup");
            AddCommand(this, MenuBar, "idEditMapStopPopup");
            AddCommand(this, MenuBar, "idCursorAssignPopup");
            AddCommand(this, MenuBar, "idCursorOnePopup");
            AddCommand(this, MenuBar, "idCursorTwoPopup");
            AddCommand(this, MenuBar, "idLayoutPopup");
            AddCommand(this, MenuBar, "idCurveNew");
            AddCommand(this, MenuBar, "idCurveOpen");
            AddCommand(this, MenuBar, "idCurveSave");
            AddCommand(this, MenuBar, "idCurveSaveAs");

			AddCommand(this, MenuBar, "idReadCurve");
			AddCommand(this, MenuBar, "idReadCyclic");
			AddCommand(this, MenuBar, "idReadWriteCancel");
			AddCommand(this, MenuBar, "idReadReferenceCurve");
			AddCommand(this, MenuBar, "idReadDiagCurve");
            AddCommand(this, MenuBar, "idEditParameters");
            AddCommand(this, MenuBar, "idOverlappedCurve");
            AddCommand(this, MenuBar, "idSettingsCyclicRead");
            AddCommand(this, MenuBar, "idDeletePlotdisplay");
            AddCommand(this, MenuBar, "idExtracting");
            AddCommand(this, MenuBar, "idExporting");
            AddCommand(this, MenuBar, "idReadSettings");
            AddCommand(this, MenuBar, "idNotices");
            AddCommand(this, MenuBar, "idSetupZoomGrid");
            AddCommand(this, MenuBar, "idResetZoomArea");
            AddCommand(this, MenuBar, "idResetReadArea");
            AddCommand(this, MenuBar, "idUndoZoom");
            AddCommand(this, MenuBar, "idDisplayEnvelope");

            AddCommand(this, MenuBar, "idFastBackward");
            AddCommand(this, MenuBar, "idBackward");
            AddCommand(this, MenuBar, "idStop");
            AddCommand(this, MenuBar, "idPause");
            AddCommand(this, MenuBar, "idForward");
            AddCommand(this, MenuBar, "idFastForward");

            AddCommand(this, MenuBar, "idEditMap");
            AddCommand(this, MenuBar, "idWriteMapToDevice");
            AddCommand(this, MenuBar, "idDiscardEditMap");
            AddCommand(this, MenuBar, "idLoadIdealEchocurve");
            AddCommand(this, MenuBar, "idMoveIdealEchoToMax");

            AddCommand(this, MenuBar, "idFirstEnvelope");
            AddCommand(this, MenuBar, "idPreviousEnvelope");
            AddCommand(this, MenuBar, "idNextEnvelope");
            AddCommand(this, MenuBar, "idLastEnvelope");

            AddCommand(this, MenuBar, "idLayoutAll");
            AddCommand(this, MenuBar, "idLayoutDiag");
			AddCommand(this, MenuBar, "idLayoutDiag_Param");
			AddCommand(this, MenuBar, "idLayoutDiag_Info");
			AddCommand(this, MenuBar, "idLayoutDiag_Plausi");
			AddCommand(this, MenuBar, "idLayoutDiag_Info_Plausi");
			AddCommand(this, MenuBar, "idLayoutDiag_Param_Plausi");
            AddCommand(this, MenuBar, "idLayoutParam");
			AddCommand(this, MenuBar, "idLayoutParam_Info");
			AddCommand(this, MenuBar, "idLayoutParam_Plausi");
			AddCommand(this, MenuBar, "idLayoutParam_Info_Plausi");

            AddCommand(this, MenuBar, "idHelpContent");
        }

        /// <summary>
        /// Retrieve the description for this form and all its controls.
        /// </summary>
        /// <returns>descriptions in xml format</returns>
        public override String GetSpecialDescription()
        {
            // The stored bar description is escaped text, so it is unescaped before being returned
            // as XML.
            string xmlLayout = UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveImageResources.BarDescription.XMLDescr);
            xmlLayout = GUIHelper.UnescapeXml(xmlLayout);
            return xmlLayout;
        }

		/// <summary>
		/// Set initial focus 
		/// </summary>
		public override bool SetFocus()
		{
			// Initial focus is left entirely to the display, and its result is returned unchanged.
			return envelopeCurveDisplay.SetNextFocus(null);
		}

        /// <summary>
        /// Set presentation into operation mode.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            // The base handler runs first. The mode request is made only once a service has been
            // activated.
            base.OnGotFocus(e);
            if (_ServiceActivated)
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                // Both sides are cast to int, which gives the same result as comparing the two
                // BoOperationMode values directly. No message is sent if the proxy is absent or
                // already in Operate.
                if ((null != proxy) && ((int)BoOperationMode.Operate != (int)proxy.OperationMode))
                {
                    // The proxy reports the outcome of the mode change to OnSetOperationMode.
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetOperationMode, CoDIAException.Success, new ResultEventHandler(OnSetOperationMode), BoOperationMode.Operate);
                }
            }
        }
        
        /// <summary>
        /// Set presentation into diagnosis mode.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (_ServiceActivated)
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                // Mirrors OnGotFocus: losing focus requests Diagnosis, unless the proxy is already
                // in that mode.
                if ((null != proxy) && (BoOperationMode.Diagnosis != proxy.OperationMode))
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetOperationMode, CoDIAException.Success, new ResultEventHandler(OnSetOperationMode), BoOperationMode.Diagnosis);
                }
            }
        }

        protected override void OnInitializeBars()
        {
            // Without a proxy no bars are created at all, but base.OnInitializeBars still runs.
            if (null    != UserInteractionProxy)
            {
                // A single image collection of 16 by 16 pixel images is built from the tool bar
                // resource and shared by both bars.
                ImageCollection images = GUIHelper.GetImageCollection(UserInteractionProxy.ResourceManager.GetImage(EnvelopeCurveImageResources.Images.ImageLists.Toolbar), new Size(16, 16), Color.Magenta);

                MenuBar = GetGuiControlFactory().CreateMenuBar(images);
                if (null != MenuBar)
                {
                    // The factory result is used both through its bar interface and as a Control
                    // for placement. The menu bar sits at the top-left corner.
                    Control menuBar = MenuBar as Control;
                    MenuBar.BarManager.Form                 = this;
                    MenuBar.DockStyle                       = DockStyle.Fill;
                    MenuBar.CustomClickEvent               += new ClickEventHandler(this.OnMainMenuItemClick);
                    MenuBar.CustomCheckEvent               += new CheckEventHandler(this.OnMainMenuItemCheck);
                    menuBar.Location                        = new Point(0,0);
                    // The width is taken from the form, while the bar's own height is kept.
                    menuBar.Size                            = new Size(this.Width, menuBar.Height);
                    base.AddToLayoutMgr(menuBar,0,0,100,0);
                }

                ToolBar = GetGuiControlFactory().CreateToolBar(images);
                if (null != ToolBar)
                {
                    Control toolBar = ToolBar as Control;
                    ToolBar.BarManager.Form                 = this;
                    ToolBar.CustomClickEvent               += new ClickEventHandler(this.OnMainMenuItemClick);
                    // The tool bar is placed directly under the menu bar. For example, a menu bar
                    // 24 pixels high puts the tool bar at y = 24.
                    toolBar.Location                        = new Point(0, (MenuBar as Control).Height);
                    toolBar.Size                            = new Size(this.Width, toolBar.Height);
                    base.AddToLayoutMgr(toolBar, 0, 0, 100, 0);

                    // Connect both bars
                    if ( null != MenuBar )
                    {
                        // The two bars are associated only when both were created.
                        MenuBar.AssociateToolBar = ToolBar;
                    }
                }
            }
            // Runs whether or not any bars were created.
            base.OnInitializeBars();
        }
		
		/// <summary>
	    /// Translates the given command name.
	    /// </summary>
	    /// <param name="item">The bar item</param>
	    /// <param name="resourceName">The command name</param>
	    /// <returns>The appropriate string</returns>
	    public override string GetLocalizedStringFromResource(BarItem item, string resourceName)
	    {
		    // The fallbacks are tried in order: the base translation first, then a reflected
		    // lookup, then the command id, and finally the raw name.
		    string result = base.GetLocalizedStringFromResource(item, resourceName);
		    if (String.Empty == result)
		    {
			    string[] stringParts = resourceName.Split('|');
			    // Only names with exactly two '|' separators are looked up by reflection. For
			    // example, "idX|A|B" splits into three parts, and "idX" becomes the fallback if
			    // nothing is found.
			    if (3 == stringParts.Length)
			    {
				    // Each nested type of EnvelopeCurveResources is searched, and the first type
				    // that yields a localized string while a proxy exists ends the loop.
				    Type[] nestedTypes = typeof(EnvelopeCurveResources).GetNestedTypes();
				    Type nestedType = null;
				    object fieldObject;
				    LocalizedString localizedString;
				    for (int index = 0; index < nestedTypes.Length; index++)
				    {
					    nestedType = nestedTypes[index];
					    fieldObject = GUIHelper.FindReflectedField(nestedType, stringParts);
					    if (null != fieldObject)
					    {
						    // The third part of the name selects the localized member within the
						    // field that was found.
						    localizedString = GUIHelper.FetchLocalizedField(fieldObject, stringParts[2]) as LocalizedString;
						    if ((null != localizedString) && (null != UserInteractionProxy))
						    {
							    result = UserInteractionProxy.ResourceManager.GetString(localizedString);
							    break;
						    }
					    }
				    }

				    // If no string was found, use at least the command-ID.
				    if (String.Empty == result)
				    {
					    // For names with three parts, the command id, which is the first part, is
					    // used when the lookup finds nothing.
					    result = stringParts[0];
				    }
			    }
		    }

		    // If still no string was found, use at least the resource-name.
		    if (String.Empty == result)
		    {
			    // Names that do not have three parts, and still have no translation, are returned
			    // unchanged.
			    result = resourceName;
		    }
		    return result;
	    }

        /// <summary>
        /// Adapt the requested menu item corresponding to the actual state of this form.
        /// </summary>
        /// <param name="sender">item to change (if any)</param>
        /// <param name="enable">enable/ disable flag </param>
        /// <param name="independentByDTM">indicates if the modification has to be done independent of the state of this presentation's device type manager</param>
        protected override void AdaptMenu(object sender, bool enable, bool independentByDTM)
        {
            // Without an EC proxy, or if the sender is not a UICommand, nothing is adapted and
            // base.AdaptMenu is not called.
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (null != proxy)
            {
			    UICommand item = sender as UICommand;
                if (null != item)
			    {
                    if (!independentByDTM)
                    {
                        // Unless the call is independent of the device type manager, the command
                        // stays enabled only if all of these hold: the display is initialized, the
                        // recorder is Stopped, and the operation state is GoodTrip or BadTrip. Any
                        // one failing disables it.
                        enable      = enable && envelopeCurveDisplay.IsInitialized;
                        enable      = enable && (RecorderState.Stopped == proxy.RecorderState);
                        enable      = enable && ((BoOperationState.GoodTrip == proxy.OperationState)
                                              || (BoOperationState.BadTrip == proxy.OperationState));
                    }
        
			        switch(item.Name)
			        {
				        case "idWriteMapToDevice":
					        // This check applies even when independentByDTM is true. Writing the
					        // map is blocked for as long as the device model holds the lock.
					        enable  = enable && !IsLockedByDeviceModel;
				            break;
			        }

                    // The base receives the enable value after all the checks above have been
                    // applied.
                    base.AdaptMenu(sender, enable, independentByDTM);
				
                    // in addition set menu items only active if cursor is set (no dynamic cursor)
				    AdaptDynamicCursorMenuSection(MenuAction.Enable, _DisplayData.Cursor1.CursorNumber, enable);
                    AdaptDynamicCursorMenuSection(MenuAction.Enable, _DisplayData.Cursor2.CursorNumber, enable);
                }
            }
        }

        /// <summary>
        /// Switch a main menu's check item.
        /// </summary>
        /// <param name="sender">origin of this call</param>
        /// <param name="args">event arguments</param>
        protected override void OnMainMenuItemCheck(object sender, ItemClickEventArgs args)
        {
            BarItem item = args.Item;
            if (null != item)
            {
                // The bar item id is mapped to its unique string id. Only the six cursor items are
                // handled, and any other id is ignored.
                string id   = MenuBar.GetUniqueId(item.Id);
                switch(id)
                {
                    case "idCursorOneOff":                         CheckCursorOneOff(item);        break;
                    case "idCursorOneActive":                      CheckCursorOneActive(item);     break;
                    case "idCursorOneFree":                        CheckCursorOneFree(item);       break;
                    case "idCursorTwoOff":                         CheckCursorTwoOff(item);        break;
                    case "idCursorTwoActive":                      CheckCursorTwoActive(item);     break;
                    case "idCursorTwoFree":                        CheckCursorTwoFree(item);       break;
                }
            }
        }
    }
}
