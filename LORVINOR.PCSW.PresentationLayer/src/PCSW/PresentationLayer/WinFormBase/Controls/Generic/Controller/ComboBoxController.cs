using System;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Strategy;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.Controls.Generic.Controller;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Controller
{
    /// <summary>
    /// Links a data element's entries (key and text) to an attached ComboBoxControl and shows its
    /// selected key; a selection of the user is reported as ComboBoxSelectedIndexChanged.
    /// </summary>
    public class ComboBoxController : ControllerViewModelBase
    {
        public ComboBoxController()
        {
            typeName = ControlFactory.ComboBoxDefinition;
        }

        /// <summary>
        /// The key of the chosen entry, of the type of the element's value.
        /// </summary>
        public override object SelectedKey
        {
            get { return ((ComboBoxControl)attachedControl).EditValue; }
        }

        public override bool CreateControl(IControl parent, uint resId)
        {
            bool isOk = base.CreateControl(parent, resId) && attachedControl is ComboBoxControl;
            if (isOk)
            {
                ((ComboBoxControl)attachedControl).SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
            }
            return isOk;
        }

        /// <summary>
        /// The entries become the box's items, their keys taken to the type of the element's
        /// value once that is known, and the selected key is chosen; no event is raised meanwhile.
        /// </summary>
        public override bool UpdateData(IGenericDataElement dataElement)
        {
            ComboBoxControl comboBox = attachedControl as ComboBoxControl;
            if (dataElement == null || comboBox == null)
            {
                return false;
            }
            SuspendEvents();
            comboBox.Properties.Items.Clear();
            foreach (DictionaryEntry entry in dataElement.ListedAttributes)
            {
                comboBox.Properties.Items.Add(new ImageComboBoxItem(Convert.ToString(entry.Value), dataElement.ValueTypeInfo == null ? entry.Key : Convert.ChangeType(entry.Key, dataElement.ValueTypeInfo), -1));
            }
            comboBox.EditValue = dataElement.SelectedKey;
            RestoreEvents();
            return true;
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (enableEvents)
            {
                NotifyEventHandlers(new ControllerEventBase(this, UserEvent.ComboBoxSelectedIndexChanged));
            }
        }
    }
}
