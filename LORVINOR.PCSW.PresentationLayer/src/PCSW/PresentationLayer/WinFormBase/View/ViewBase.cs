using System;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    /// <summary>
    /// Links one control (the component element) with its view model. The view model is made by
    /// OnCreateViewModel from the reference and area id when first asked for, unless one was
    /// given. Commands of the control are executed through InvokePCSWCommand.
    /// </summary>
    public class ViewBase : Component, IView, ISupportToolTip
    {
        private readonly Type controlType;
        private readonly string referenceId;
        private readonly string areaId;
        private readonly bool supportToolTip;
        private IViewModel model;
        private IComponent component;

        public ViewBase()
            : this(null, string.Empty, string.Empty, false)
        {
        }

        /// <summary>
        /// A view for controls of controlType whose model is made for refId and areaId.
        /// </summary>
        public ViewBase(Type controlType, string refId, string areaId, bool supportToolTip)
        {
            this.controlType = controlType;
            this.referenceId = refId ?? string.Empty;
            this.areaId = areaId ?? string.Empty;
            this.supportToolTip = supportToolTip;
        }

        /// <summary>
        /// A view for controls of controlType with a given model.
        /// </summary>
        public ViewBase(Type controlType, IViewModel model, bool supportToolTip)
            : this(controlType, model == null ? string.Empty : model.ReferenceId, model is ViewModelBase ? (model as ViewModelBase).AreaId : string.Empty, supportToolTip)
        {
            this.model = model;
        }

        /// <summary>
        /// Type of control the view accepts; null accepts any component.
        /// </summary>
        public Type ControlType
        {
            get { return controlType; }
        }

        public string ReferenceId
        {
            get { return referenceId; }
        }

        public string AreaId
        {
            get { return areaId; }
        }

        #region IView

        public IComponent ComponentElement
        {
            get { return component; }
            set
            {
                if (value == null)
                {
                    DetachComponent();
                }
                else
                {
                    AttachComponent(value);
                }
            }
        }

        /// <summary>
        /// Takes the component when it is of the control type; false otherwise.
        /// </summary>
        public bool AttachComponent(IComponent component)
        {
            if (component == null || (controlType != null && !controlType.IsInstanceOfType(component)))
            {
                return false;
            }
            this.component = component;
            return true;
        }

        public void DetachComponent()
        {
            component = null;
        }

        /// <summary>
        /// Executes a command of the control when it may be executed; the command itself is the
        /// parameter handed to the model's Execute method.
        /// </summary>
        public void InvokePCSWCommand(ICommand args)
        {
            if (args != null && args.CanExecute(args))
            {
                args.Execute(args);
            }
        }

        public bool IsUIComponent()
        {
            return component is Control;
        }

        public IViewModel GetModel()
        {
            if (model == null)
            {
                model = OnCreateViewModel(referenceId, areaId);
            }
            return model;
        }

        #endregion

        /// <summary>
        /// Gives the view an existing model (one shared with other views of the same reference id).
        /// </summary>
        public void SetModel(IViewModel model)
        {
            this.model = model;
        }

        /// <summary>
        /// Makes the model of the view; override to make a specific one.
        /// </summary>
        protected virtual IViewModel OnCreateViewModel(string refId, string areaRefId)
        {
            return new ViewModelBase(refId, areaRefId);
        }

        public bool HasToolTip
        {
            get { return supportToolTip; }
        }
    }
}
