using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.GUI.Interface;
using LORVINOR.PCSW.Interface.Binding;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.Binding;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;
using System.Windows.Forms;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.ViewModel
{
    /// <summary>
    /// View model for the device event list. Its two link properties only forward change
    /// notifications to the bound control.
    /// </summary>
    public class DeviceEventListViewModel : TreeListViewModel, IEventListViewModel
    {
#region Fields
        /// <summary>
        /// The array to define the link properties between view and view model
        /// </summary>
        private static readonly string[] LINKPROPERTIES = {
                                            "SelectTreeListDeviceEvent", "SelectTreeListDeviceEvent",
                                            "ResizeTreeList", "ResizeTreeList"
                                          };

        /// <summary>
        /// The currently selected device event
        /// </summary>
        private int selectTreeListDeviceEvent;

        /// <summary>
        /// The flag to (re)size the tree list
        /// </summary>
        private bool resizeTreeList;
#endregion

#region constructors

        /// <summary>
        /// Initializes a new instance of the DeviceEventListViewModel class.
        /// </summary>
        /// <param name="refId">Reference id to the view model</param>
        /// <param name="areaRefId">Reference id to the very area model</param>
        public DeviceEventListViewModel(string refId, string areaRefId)
            : base(refId, areaRefId)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // values to init
            this.selectTreeListDeviceEvent = 0;
            this.resizeTreeList = false;
        }
#endregion
#region Properties for IEventListViewModel

        /// <summary>
        /// Gets or sets the currently selected device event
        /// </summary>
        public int SelectTreeListDeviceEvent
        {
            get { return this.selectTreeListDeviceEvent; }

            set
            {
                // No equality check here. Selecting the same event again still raises an update.
                this.selectTreeListDeviceEvent = value;
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(
                    LINKPROPERTIES[0]));
            }
        }

        /// <summary>
        /// Flag to (re)size the tree list
        /// </summary>
        public bool ResizeTreeList
        {
            get{
                return this.resizeTreeList;
            }
            // The assigned value is discarded and resizeTreeList never changes. Each set acts only
            // as a resize trigger.
            set
            {
                this.FirePerformReadUpdate(
                    this, 
                    new PropertyChangedEventArgs(LINKPROPERTIES[2]));
            }    
        }

#endregion

        /// <summary>
        /// Check the property CanExecute
        /// </summary>
        /// <returns>
        /// Returns the current state of the property "CanExecute".
        /// If true, the model can be transported to the view, 
        /// otherwise not.
        /// </returns>
        public bool CanExecute()
        {
            return true;
        }

#region Binding

        /// <summary>
        /// Bind properties of the ViewModel to a view and add that to the table
        /// </summary>
        /// <param name="container">The component container.</param>
        /// <param name="table">The table to add the binding to e.g. (controlProperty, bindingManager)</param>
        /// <param name="view">The view to bind a property to.</param>
        /// <returns>The table
        /// (controlProperty, bindingManager)
        /// </returns>
        public override IDictionary BindProperties(
            System.ComponentModel.IContainer container, 
            IDictionary table, 
            IView view)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            table = base.BindProperties(container, table, view);
            if (view.IsUIComponent())
            {
                IViewModel currentModel = view.GetModel();
                Control control = view.ComponentElement as Control;

                // Length / 2 gives one binding per pair. With 4 entries that is 2 bindings.
                for (int i = 0; i < LINKPROPERTIES.Length / 2; i++)
                {
                    // Create a new binding object
                    IBinding bind = new LORVINOR.PCSW.PresentationLayer.Binding.Binding(this.GetType(), control);
                    bind.ControlProperty = LINKPROPERTIES[i * 2];
                    bind.ObjectProperty = LINKPROPERTIES[(i * 2) + 1];
                    bind.ObjectType = currentModel.GetType();

                    ObjectBindingManager bindingManager = null;
                    // One binding manager is kept per control property name and shared through the
                    // table. Managers already present are reused rather than replaced.
                    if (!table.Contains(LINKPROPERTIES[i * 2]))
                    {
                        // Instanciate a new binding manager
                        bindingManager = new ObjectBindingManager(container);
                        table.Add(LINKPROPERTIES[i * 2], bindingManager);
                    }
                    else
                    {
                        // Get the binding manager from the table
                        bindingManager = table[LINKPROPERTIES[i * 2]] as ObjectBindingManager;
                    }

                    // Defining bindings
                    bindingManager.SetBinding(bind.Control, bind);
                    bindingManager.ObjectType = currentModel.GetType();
                    // Binds and caches only after the object type and bound object are set, then
                    // resets the monitored values so the current state becomes the baseline.
                    bindingManager.BoundObject = this;

                    bindingManager.Bind(false);
                    bindingManager.CacheValues = true;
                    bindingManager.ResetMonitoredValues();
                }
            }

            return table;
        }
#endregion
    }
}
