using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.GUI.Interface;
using LORVINOR.PCSW.Interface.Binding;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.Binding;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.ViewModel
{
    /// <summary>
    /// defines an area viewmodel for histoROM diagram area 
    /// </summary>
    public class DiagramViewModel : ViewModelBase, IDiagramViewModel
    {
        /// <summary>
        /// initializes a new instance of the DiagramViewModel class.
        /// </summary>
        public DiagramViewModel() : this(string.Empty, string.Empty) 
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// The array to define the "Property"-synchroniziation between MVVM  and MVC
        /// </summary>
        private static readonly string[] LINKPROPERTIES = {
            "CurveData", "CurveData",
            "SetCurveCursor", "SetCurveCursor",
            "UndoZoom", "UndoZoom",
            "ShowHideCurve", "ShowHideCurve",
            "SetZoomScale", "SetZoomScale",
            "SwitchCursur", "SwitchCursur",
            "DiagramZoomIn", "DiagramZoomIn",
            "DiagramZoomOut", "DiagramZoomOut",
            "DiagramScrollUp", "DiagramScrollUp",
            "DiagramScrollDown", "DiagramScrollDown",
            "SetUpdate", "SetUpdate",
            "SetDiagramScaleRange", "SetDiagramScaleRange" };

#region Fields for Properties

        /// <summary>
        /// The actual Curve Data to represent in the diagram
        /// </summary>
        private PointF[] curveData;

        /// <summary>
        /// Set the cursors in a diagram
        /// </summary>
        private bool setCurveCursor;

        /// <summary>
        /// One point is shared by zoom-in, zoom-out and both scroll properties. Whichever was set
        /// last decides what all four getters return.
        /// </summary>
        private PointF mousePoint = new PointF();

        private BoHistoROMDataContainer histoROMDataContainer;

        private BoHistoROMEventValueListElement scaleRange;

#endregion

        /// <summary>
        /// initializes a new instance of the DiagramViewModel class.
        /// </summary>
        /// <param name="refId">Reference id to the view model</param>
        /// <param name="areaRefId">Reference id to the very area model</param>
        public DiagramViewModel(string refId, string areaRefId)
            : base(refId, areaRefId)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // initialize the fields
            this.curveData = new PointF[0];
            // SetUpdate starts as null. Its setter fires an update only when a different reference
            // is assigned.
            this.histoROMDataContainer = null;
        }

        /// <summary>
        /// bind properties of the ViewModel to a view and add that to the table.
        /// </summary>
        /// <param name="container">The component container.</param>
        /// <param name="table">The table to add the binding to e.g. (controlProperty, bindingManager)</param>
        /// <param name="view">The view to bind a property to.</param>
        /// <returns>The table
        /// (controlProperty, bindingManager)
        /// </returns>
        public override IDictionary BindProperties(System.ComponentModel.IContainer container, IDictionary table, IView view)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            table = base.BindProperties(container, table, view);
            if (view.IsUIComponent())
            {
                IViewModel currentModel = view.GetModel();
                Control control = view.ComponentElement as Control;

                // 24 entries give 12 bindings, each with its own shared manager keyed by the
                // control property.
                for (int i = 0; i < LINKPROPERTIES.Length / 2; i++)
                {
                    // Create a new binding object
                    IBinding bind = new LORVINOR.PCSW.PresentationLayer.Binding.Binding(this.GetType(), control);
                    bind.ControlProperty = LINKPROPERTIES[i * 2];
                    bind.ObjectProperty = LINKPROPERTIES[(i * 2) + 1];
                    bind.ObjectType = currentModel.GetType();

                    ObjectBindingManager bindingManager = null;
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
                    bindingManager.BoundObject = this;

                    bindingManager.Bind(false);
                    bindingManager.CacheValues = true;
                    bindingManager.ResetMonitoredValues();
                }
            }

            return table;
        }

#region Properties for IDiagramViewModel

        /// <summary>
        /// Set and get the curve points for the diagram
        /// </summary>
        public PointF[] CurveData
        {
            get
            {
                return this.curveData;
            }

            set
            {
                // This is a reference comparison. Assigning a new array with the same points still
                // raises an update, but reassigning the same array instance does not.
                if (this.curveData != value)
                {
                    this.curveData = value;
                    this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
                }
            }
        }

        /// <summary>
        /// set the curse cursor in a viewmodel
        /// </summary>
        public bool SetCurveCursor
        {
            get
            {
                return this.setCurveCursor;
            }

            set
            {
                if (this.setCurveCursor != value)
                {
                    this.setCurveCursor = value;
                    this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[2]));
                }
            }
        }

        /// <summary>
        /// The next four properties are triggers. The getter always returns true and the setter
        /// ignores the value, so every assignment raises an update, including assigning false.
        /// </summary>
        public bool UndoZoom
        {
            get
            {
                return true;
            }

            set
            {
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[4]));
            }
        }

        public bool ShowHideCurve
        {
            get
            {
                return true;
            }

            set
            {
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[6]));
            }
        }

        public bool SetZoomScale
        {
            get
            {
                return true;
            }

            set
            {
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[8]));
            }
        }

        public bool SwitchCursur
        {
            get
            {
                return true;
            }

            set
            {
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[10]));
            }
        }

        /// <summary>
        /// Zoom In the diagram
        /// </summary>
        public PointF DiagramZoomIn
        {
            get
            {
                return this.mousePoint;
            }
            
            set
            {
                // No equality check, so zooming twice at the same point still raises two updates.
                this.mousePoint = value;
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[12]));
            }
        }

        /// <summary>
        /// Zoom Out the diagram.
        /// </summary>
        public PointF DiagramZoomOut
        {
            get
            {
                return this.mousePoint;
            }

            set
            {
                this.mousePoint = value;
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[14]));
            }
        }

        /// <summary>
        /// Scroll up the history data of diagram.
        /// </summary>
        public PointF DiagramScrollUp
        {
            get
            {
                return this.mousePoint;
            }

            set
            {
                this.mousePoint = value;
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[16]));
            }
        }

        /// <summary>
        /// Scroll down the history data of diagram.
        /// </summary>
        public PointF DiagramScrollDown
        {
            get
            {
                return this.mousePoint;
            }

            set
            {
                this.mousePoint = value;
                this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[18]));
            }
        }
        
        /// <summary>
        /// Updates the diagram.
        /// </summary>
        public BoHistoROMDataContainer SetUpdate
        {
            get
            {
                return this.histoROMDataContainer;
            }

            set
            {
                // Also a reference comparison. The same container instance assigned again raises
                // no update.
                if (this.histoROMDataContainer != value)
                {
                    this.histoROMDataContainer = value;
                    this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[20]));
                }
            }
        }

        public BoHistoROMEventValueListElement SetDiagramScaleRange
        {
            get
            {
                return this.scaleRange;
            }
            
            set
            {
                if (this.scaleRange != value)
                {
                    this.scaleRange = value;
                    this.FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[22]));
                }
            }
        }
#endregion

#region Methods for IViewModel

        /// <summary>
        /// check the property canexecute
        /// </summary>
        /// <returns>
        /// returns the current state of the property "canexecute".
        /// If true, the model can be transported to the view, 
        /// otherwise not.
        /// </returns>
        public bool CanExecute()
        {
            return true;
        }
#endregion

#region Public Methods
        /// <summary>
        /// Execute the commands from the view.
        /// </summary>
        /// <param name="parameter">The parameter object of the click.</param>
        public void ExecuteClick(ICommand parameter)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            this.DelegateCommand(this, parameter);
        }
#endregion
    }
}
