using System;
using System.Globalization;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Strategy;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.Controls.Generic.Controller;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Controller
{
    /// <summary>
    /// Links a data element's value, range (minimum, maximum) and display format to an attached
    /// ValidationControlGeneric. Typed text is valid when it is a number within the range; the
    /// control keeps the focus handling of an invalid text to itself, so only a valid value the
    /// user changed is reported when it leaves the control, as TextBoxLostFocus.
    /// </summary>
    public class TextBoxController : ControllerViewModelBase
    {
        private Type valueType;

        public TextBoxController()
        {
            typeName = ControlFactory.TextBoxDefinition;
        }

        /// <summary>
        /// The number typed, as the type of the element's value once that is known.
        /// </summary>
        public override object SelectedKey
        {
            get { return valueType == null ? ((ValidationControlGeneric)attachedControl).FloatValue : Convert.ChangeType(((ValidationControlGeneric)attachedControl).FloatValue, valueType, CultureInfo.CurrentCulture); }
        }

        public override bool CreateControl(IControl parent, uint resId)
        {
            bool isOk = base.CreateControl(parent, resId) && attachedControl is ValidationControlGeneric;
            if (isOk)
            {
                ((ValidationControlGeneric)attachedControl).ValidationUpdate += new ValidationEventHandler(OnValidationUpdate);
                ((ValidationControlGeneric)attachedControl).LostFocus += new EventHandler(OnLostFocus);
            }
            return isOk;
        }

        /// <summary>
        /// Shows the element's value (the key of its attributes) in its display format, within its
        /// range; each part is taken once the element has it (an element is shown before it is read).
        /// </summary>
        public override bool UpdateData(IGenericDataElement dataElement)
        {
            ValidationControlGeneric textBox = attachedControl as ValidationControlGeneric;
            if (dataElement == null || textBox == null)
            {
                return false;
            }
            valueType = dataElement.ValueTypeInfo ?? valueType;
            if (dataElement.ValidMinMaxRange != null)
            {
                textBox.Min = Convert.ToDouble(dataElement.ValidMinMaxRange[0]);
                textBox.Max = Convert.ToDouble(dataElement.ValidMinMaxRange[1]);
            }
            if (!string.IsNullOrEmpty(dataElement.DisplayFormat))
            {
                textBox.FormatValue = "%" + dataElement.DisplayFormat;
            }
            foreach (object value in dataElement.HashedAttributes.Keys)
            {
                textBox.FloatValue = Convert.ToDouble(value);
                textBox.StrValue = (textBox.FormatValue.Length > 0 ? DataHelper.Sprintf(textBox.FormatValue, textBox.FloatValue) : textBox.FloatValue.ToString(CultureInfo.CurrentCulture)).Trim();
                textBox.IsValid = true;
            }
            textBox.ResetDirty();
            return true;
        }

        private void OnValidationUpdate(IValidator validator)
        {
            double value;
            validator.IsValid = double.TryParse(validator.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) && value >= validator.Min && value <= validator.Max;
            validator.FloatValue = value;
        }

        private void OnLostFocus(object sender, EventArgs e)
        {
            if (enableEvents && ((ValidationControlGeneric)attachedControl).IsDirty)
            {
                NotifyEventHandlers(new ControllerEventBase(this, UserEvent.TextBoxLostFocus));
            }
        }
    }
}
