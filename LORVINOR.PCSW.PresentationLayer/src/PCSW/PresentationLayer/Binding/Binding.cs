using System;
using System.Windows.Forms;
using LORVINOR.PCSW.Interface.Binding;

namespace LORVINOR.PCSW.PresentationLayer.Binding
{
    /// <summary>
    /// Links one property of a control (ControlProperty) with one property of a view model
    /// (ObjectProperty on an object of ObjectType).
    /// </summary>
    public class Binding : IBinding
    {
        private readonly Type ownerType;
        private Control control;
        private Type objectType;
        private string objectProperty = string.Empty;
        private string controlProperty = string.Empty;
        private bool monitoredOnly;

        /// <summary>
        /// Creates a binding made by ownerType (the view model type that declares it) for a control.
        /// </summary>
        public Binding(Type ownerType, Control control)
        {
            this.ownerType = ownerType;
            this.control = control;
        }

        /// <summary>
        /// The type that declared the binding.
        /// </summary>
        public Type OwnerType
        {
            get { return ownerType; }
        }

        public Control Control
        {
            get { return control; }
            set { control = value; }
        }

        public Type ObjectType
        {
            get { return objectType; }
            set { objectType = value; }
        }

        public string ObjectProperty
        {
            get { return objectProperty; }
            set { objectProperty = value ?? string.Empty; }
        }

        public string ControlProperty
        {
            get { return controlProperty; }
            set { controlProperty = value ?? string.Empty; }
        }

        /// <summary>
        /// True when the value is only watched for changes and never written to the control.
        /// </summary>
        public bool MonitoredOnly
        {
            get { return monitoredOnly; }
            set { monitoredOnly = value; }
        }
    }
}
