using System;
using System.ComponentModel;
using System.Resources;
//CoDIA specifics
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
//GUI Framework specifics
using ZenbeFen.Frameworks.GenericUI.Presentation.CoDIA;
using ZenbeFen.Frameworks.GenericUI.Presentation.Messages;
using ZenbeFen.Frameworks.GenericUI.Presentation;
using ZenbeFen.Frameworks.GenericUI.DtmBridge.CoDIA;
using ZenbeFen.Frameworks.GenericUI.DtmBridge;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using System.Windows.Forms;
using CoDIA.Infrastructure.AsynchronousExecution;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine;
using ZenbeFen.Frameworks.GenericUI.EddDataTypes;
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface
{
	/// <summary>
	/// DTM user interface implemented as UserControl
	/// </summary>
	[Control()]
	public class DtmUserInterface : CodiaDtmUserInterfaceBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public DtmUserInterface()
		{
		    // Required for Windows Form Designer support
			InitializeComponent();

            //the user interface must be initialized before it can be shown to the user
			UserInterfaceInitialized +=new EventHandler(OnDtmUserInterfaceInitialized);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

         // Must be called to ensure that the CoDia Gui stuff will be shut down as well.
         base.Dispose(disposing);
		}

        // *********************************************************************
        #region extended DTM related functionality

        /// <summary>
        /// Create the DtmBridge, CoDIA DTM user interfaces must use the CodiaDtmBridge class.
        /// </summary>
        protected override IDtmBridge CreateDtmBridge()
        {
            // The CoDIA variant of the bridge is required for this user interface to talk to the
            // CoDIA services.
            return new CodiaDtmBridge(this);
        }

     
        /// <summary>
        /// Create the DeviceDtmUserInterfaceBuilder object, a concrete IDtmUserInterfaceBuilder.
        /// </summary>
        public override IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder()
        {
            return new DtmUserInterfaceBuilder();
        }

		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
		}   
        #endregion


        /// <summary>
        /// Toolbar items are added only after the base signals initialization, since messages sent
        /// earlier would have no target.
        /// </summary>
        private void OnDtmUserInterfaceInitialized(object sender, EventArgs e)
        {

            //add buttons to toolbar
            GuiDtmToolBarAddItemsFromConfigurationMessage _GuiDtmToolBarAddItems= new GuiDtmToolBarAddItemsFromConfigurationMessage();
            SendMessage(_GuiDtmToolBarAddItems);
        }

        /// <summary>
        /// Enables the user interface only if the GUI is not locked.
        /// </summary>
        protected override void OnGuiLockLevelChanged()
        {
            // Lock changes can arrive during or after teardown; touching Enabled then would act on
            // a disposed control.
            if (IsDisposed)
            { return; }
            if (Disposing)
            { return; }

            // Any lock level other than no-lock disables the whole control, so partial locks are
            // treated like full ones.
            Enabled = (GuiLockLevel == GuiLockTypes.GUILOCKTYPE_NO_LOCK);

            base.OnGuiLockLevelChanged();
        }
	}
}
