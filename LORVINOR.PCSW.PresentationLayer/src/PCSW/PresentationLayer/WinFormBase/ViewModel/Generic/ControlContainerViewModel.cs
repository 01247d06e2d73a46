/*
 * Keeps the controllers of a container of generic controls in step with GUI data and turns their
 * events into write commands. Setting AccessUpdateGenericGuiData stores the table and hands each
 * element to every controller whose DeviceModelParameterAlias equals the element's ParameterAlias.
 * OnHandleControllerEvent builds a WritableDataElement from the sending controller's alias and
 * selected key, sends it as Generic.WriteValue under this model's ReferenceId, then raises
 * ReceiveControllerEvent. The control creation table is only stored and returned.
 */
using System.Collections;

using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Data.Implementation;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel.Generic;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic
{
    /// <summary>
    /// View model of a container of generic controls. Each data element of the GUI data goes to
    /// the controllers of its parameter alias; a user event of a controller is sent on as the
    /// command Generic.WriteValue, carrying a WritableDataElement of the controller's alias and
    /// selected key.
    /// </summary>
    public class ControlContainerViewModel : ViewModelBase, IControlContainerViewModel, IControllerEventHandler
    {
        private readonly IList controllers;
        private Hashtable guiData;
        private Hashtable controlCreation;

        public event ReceiveControllerEventHandler ReceiveControllerEvent;

        public ControlContainerViewModel(string refId, string areaId, IList controllers)
            : base(refId, areaId)
        {
            this.controllers = controllers;
        }

        public Hashtable AccessUpdateGenericGuiData
        {
            get { return guiData; }
            set
            {
                guiData = value;
                // The table's keys are not used; each element updates every controller that has
                // its alias, which may be several or none.
                foreach (IGenericDataElement element in guiData.Values)
                {
                    foreach (IController controller in controllers)
                    {
                        if (controller.DeviceModelParameterAlias == element.ParameterAlias)
                        {
                            controller.UpdateData(element);
                        }
                    }
                }
            }
        }

        public Hashtable AccessUpdateGenericControlCreation
        {
            get { return controlCreation; }
            set { controlCreation = value; }
        }

        public void OnHandleControllerEvent(IControllerEvent ev)
        {
            WritableDataElement element = new WritableDataElement();
            element.ParameterAlias = ev.GetSender().DeviceModelParameterAlias;
            // The sender must be a ControllerViewModelBase, or the cast throws; the base
            // SelectedKey is null for a control without a value.
            element.SelectedKey = ((ControllerViewModelBase)ev.GetSender()).SelectedKey;
            // The command goes out before ReceiveControllerEvent subscribers hear of the event.
            SendCommand(new PCSWEventArgsCommand(Commands.Generic.WriteValue, new PCSWValueGeneric(ReferenceId, element), null, null));
            if (ReceiveControllerEvent != null)
            {
                ReceiveControllerEvent(ev);
            }
        }
    }
}
