/*
 * Routes named property values from event arguments onto the matching child view model.
 * OnAssignDataToViewModel switches on the property name. Each case checks that the target
 * implements the expected interface, takes args.PCSWValue.BoxedValue, converts or casts it to that
 * property's type, and assigns it to the property of the same name on the target. Names with no
 * case go to the base class. The SetUpdate case also keeps its container in a field. CanExecute
 * returns true unconditionally, and ExecuteClick hands commands on to DelegateCommand.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.GUI.Interface;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Dtm;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.ViewModel
{
    public class HistoROMViewModel : DtmRootViewModel, IHistoROMViewModel
    {
        /// <summary>
        /// Holds the container most recently passed through the SetUpdate case. It stays null until
        /// such a value arrives.
        /// </summary>
        private BoHistoROMDataContainer guiHistoRomDataContainer = null;

        /// <summary>
        /// Called to get the module alias which
        /// identifies the client module.
        /// This function should be overwritten in all derived classes.
        /// </summary>
        /// <returns>The alias of the client module.</returns>
        protected override string OnGetModuleAlias()
        {
            // A constant, so every instance reports the same module alias.
            return "HistoROM_Dialog";
        }

        /// <summary>
        /// Assign a data item to a view model.
        /// The things which are done here should is required to be implemented in all derived classses
        /// </summary>
        /// <param name="currentModel">The current model.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="args">The data of the LogicEvent; e.g. the complete domain-object.</param>
        protected override void OnAssignDataToViewModel(IViewModel currentModel, string propertyName, IPCSWEventArgs args)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // A null target makes the whole call do nothing, and the base handler is not reached
            // either.
            if (currentModel != null)
            {
                try
                {
                    // Matching is exact and case-sensitive, so these strings must equal the
                    // property names the view models bind by, spelling included. Any other name
                    // falls through to the default branch.
                    switch (propertyName)
                    {
                        case "SetCurveCursor":
                            // When the target is not an IDiagramViewModel, the value is dropped at
                            // the break. It is not passed on to the base class.
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                // Convert.ToBoolean turns a null value into false and any nonzero
                                // number into true. A string other than "True" or "False" in any
                                // casing raises FormatException, which the InvalidCastException
                                // handler below does not catch.
                                diagramModel.SetCurveCursor = Convert.ToBoolean(args.PCSWValue.BoxedValue);
                            }

                            break;
                        case "CurveData":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                // This is a reference cast, so a null value arrives as a null
                                // array. A value of any other type raises InvalidCastException.
                                diagramModel.CurveData = (System.Drawing.PointF[])args.PCSWValue.BoxedValue;
                            }

                            break;
                        case "UndoZoom":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.UndoZoom = Convert.ToBoolean(args.PCSWValue.BoxedValue);
                            }

                            break;
                        case "ShowHideCurve":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.ShowHideCurve = Convert.ToBoolean(args.PCSWValue.BoxedValue);
                            }

                            break;
                        case "SetZoomScale":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.SetZoomScale = Convert.ToBoolean(args.PCSWValue.BoxedValue);
                            }

                            break;
                        case "SwitchCursur":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.SwitchCursur = Convert.ToBoolean(args.PCSWValue.BoxedValue);
                            }

                            break;
                        case "DiagramZoomIn":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                // Unboxing to PointF needs a boxed PointF exactly. A null value
                                // raises NullReferenceException, and any other type raises
                                // InvalidCastException.
                                diagramModel.DiagramZoomIn = (System.Drawing.PointF)args.PCSWValue.BoxedValue;
                            }

                            break;
                        case "DiagramZoomOut":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.DiagramZoomOut = (System.Drawing.PointF)args.PCSWValue.BoxedValue;
                            }

                            break;
                        case "DiagramScrollUp":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.DiagramScrollUp = (System.Drawing.PointF)args.PCSWValue.BoxedValue;
                            }

                            break;
                        case "DiagramScrollDown":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                diagramModel.DiagramScrollDown = (System.Drawing.PointF)args.PCSWValue.BoxedValue;
                            }

                            break;
                       case "SetUpdate":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;

                                // The cast runs before either assignment. If it fails, both the
                                // field and the diagram model keep their previous values.
                                this.guiHistoRomDataContainer = (BoHistoROMDataContainer)args.PCSWValue.BoxedValue;

                                diagramModel.SetUpdate = this.guiHistoRomDataContainer;
                            }

                            break;
                        case "SetDiagramScaleRange":
                            if (currentModel is IDiagramViewModel)
                            {
                                var diagramModel = currentModel as IDiagramViewModel;
                                // This is a reference cast, so null is assigned as is. Whether the
                                // target then notifies depends on its own setter.
                                diagramModel.SetDiagramScaleRange =
                                    (BoHistoROMEventValueListElement)args.PCSWValue.BoxedValue;
                            }

                            break;
                        case "SelectTreeListDeviceEvent":
                            // The list cases test a different interface from the diagram cases.
                            // The same target can therefore accept one group of names and ignore
                            // the other.
                            if (currentModel is IEventListViewModel)
                            {
                                var viewModel = currentModel as IEventListViewModel;
                                // An exact unbox, unlike the Convert calls above. A boxed long or
                                // short raises InvalidCastException even when its value would fit
                                // in an int.
                                viewModel.SelectTreeListDeviceEvent = (int)args.PCSWValue.BoxedValue;
                            }

                            break;
                        case "ResizeTreeList":
                            if (currentModel is IEventListViewModel)
                            {
                                var viewModel = currentModel as IEventListViewModel;
                                // The diagram booleans go through Convert, but this one is unboxed
                                // directly. A boxed integer or string therefore raises
                                // InvalidCastException here, and null raises
                                // NullReferenceException.
                                viewModel.ResizeTreeList = (bool)args.PCSWValue.BoxedValue;
                            }

                            break;
                        // The base class handles any property name not listed above.
                        default: base.OnAssignDataToViewModel(currentModel, propertyName, args);
                            break;
                    }
                }
                catch (InvalidCastException e)
                {
                    // Cast failures from any case go back to the caller. Exceptions of other types
                    // are not caught here either.
                    throw e;
                }
            }
        }

        #region IViewModel Members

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
            // There is no condition, so callers always see this model as ready to be transported
            // to the view.
            return true;
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Execute a click-Event
        /// </summary>
        /// <param name="parameter">The parameter object of the click.</param>
        public void ExecuteClick(ICommand parameter)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // Passes this instance as the sender together with the unchanged command to the
            // inherited DelegateCommand.
            this.DelegateCommand(this, parameter);
        }
        #endregion
    }
}
