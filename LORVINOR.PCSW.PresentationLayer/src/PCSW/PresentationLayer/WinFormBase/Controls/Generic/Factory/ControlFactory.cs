using System;
using System.Collections;

using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Controller;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory
{
    /// <summary>
    /// Makes controls and their controllers by type name. Button, CheckBox, ComboBox, TextBox and
    /// Label are registered from the start; further types are added with RegisterCreateFunctions.
    /// </summary>
    public class ControlFactory : IControlFactory
    {
        /// <summary>
        /// Type name of a push button.
        /// </summary>
        public const string ButtonDefinition = "Button";

        /// <summary>
        /// Type name of a check box.
        /// </summary>
        public const string CheckBoxDefinition = "CheckBox";

        /// <summary>
        /// Type name of a combo box of a data element's entries.
        /// </summary>
        public const string ComboBoxDefinition = "ComboBox";

        /// <summary>
        /// Type name of a text box of a data element's number.
        /// </summary>
        public const string TextBoxDefinition = "TextBox";

        /// <summary>
        /// Type name of a label.
        /// </summary>
        public const string LabelDefinition = "Label";

        private static readonly ControlFactory instance = new ControlFactory();

        private readonly Hashtable controlCreators = new Hashtable();
        private readonly Hashtable controllerCreators = new Hashtable();

        public ControlFactory()
        {
            RegisterCreateFunctions(ButtonDefinition, delegate { return new ButtonControl(); }, delegate { return new ButtonController(); });
            RegisterCreateFunctions(CheckBoxDefinition, delegate { return new CheckControl(); }, delegate { return new CheckBoxController(); });
            RegisterCreateFunctions(ComboBoxDefinition, delegate { return new ComboBoxControl(); }, delegate { return new ComboBoxController(); });
            RegisterCreateFunctions(TextBoxDefinition, delegate { return new ValidationControlGeneric(); }, delegate { return new TextBoxController(); });
            RegisterCreateFunctions(LabelDefinition, delegate { return new LabelControl(); }, delegate { return new LabelController(); });
        }

        /// <summary>
        /// The factory shared by all controllers.
        /// </summary>
        public static ControlFactory Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Registers (or replaces) the functions that make a control and a controller of a type;
        /// false for an empty type name.
        /// </summary>
        public bool RegisterCreateFunctions(string strType, ControlCreatorFunction createControlFn, ControllerCreatorFunction createControllerFn)
        {
            if (string.IsNullOrEmpty(strType))
            {
                return false;
            }
            lock (this)
            {
                controlCreators[strType] = createControlFn;
                controllerCreators[strType] = createControllerFn;
            }
            return true;
        }

        /// <summary>
        /// A new control of the type, or null for an unknown type.
        /// </summary>
        public IControl CreateControl(string strType)
        {
            ControlCreatorFunction create = (strType == null) ? null : controlCreators[strType] as ControlCreatorFunction;
            return (create == null) ? null : create();
        }

        /// <summary>
        /// A new controller of the type, or null for an unknown type.
        /// </summary>
        public IController CreateController(string strType)
        {
            ControllerCreatorFunction create = (strType == null) ? null : controllerCreators[strType] as ControllerCreatorFunction;
            return (create == null) ? null : create();
        }
    }
}
