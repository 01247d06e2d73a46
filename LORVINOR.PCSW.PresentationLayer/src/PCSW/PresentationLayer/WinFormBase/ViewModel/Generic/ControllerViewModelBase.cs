using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data.Enumerations;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic
{
    /// <summary>
    /// Base of the controllers of generic (run-time created) controls. A controller makes or
    /// takes its control, copies its settings (position, size, colours, state) onto it in
    /// UpdateControl, turns the control's user actions into OnCmdMsg calls and reports the
    /// resulting controller events to its event handlers.
    /// </summary>
    public class ControllerViewModelBase : ViewModelBase, IController
    {
        /// <summary>
        /// Type name of the control, as known to the ControlFactory.
        /// </summary>
        protected string typeName = string.Empty;

        /// <summary>
        /// The control driven by this controller; null while there is none.
        /// </summary>
        protected IControl attachedControl;

        /// <summary>
        /// Whether user actions of the control are turned into events.
        /// </summary>
        protected bool enableEvents = true;

        /// <summary>
        /// Resource id of the control; command messages for other ids are ignored.
        /// </summary>
        protected uint resourceId;

        private readonly ArrayList eventHandlers = new ArrayList();
        private readonly Hashtable linkedControllers = new Hashtable();
        private bool savedEnableEvents = true;
        private string referenceId = string.Empty;
        private string parameterAttributeName = string.Empty;
        private string deviceModelParameterAlias = string.Empty;
        private string linkingController = string.Empty;
        private bool isVisible = true;
        private bool isEnabled = true;
        private bool isReadOnly;
        private Point location;
        private Size size = new Size(75, 23);
        private Color textColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Font font;
        private IControllerStateManager stateManager;
        private Image stateImage;
        private string stateToolTip = string.Empty;

        public ControllerViewModelBase()
            : base(string.Empty, string.Empty)
        {
        }

        #region Settings

        public string TypeName
        {
            get { return typeName; }
        }

        public new string ReferenceId
        {
            get { return referenceId; }
            set { referenceId = value ?? string.Empty; }
        }

        public string ParameterAttributeName
        {
            get { return parameterAttributeName; }
            set { parameterAttributeName = value ?? string.Empty; }
        }

        public string DeviceModelParameterAlias
        {
            get { return deviceModelParameterAlias; }
            set { deviceModelParameterAlias = value ?? string.Empty; }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; UpdateControl(); }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; UpdateControl(); }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; UpdateControl(); }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; UpdateControl(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; UpdateControl(); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; UpdateControl(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; UpdateControl(); }
        }

        public string LinkingController
        {
            get { return linkingController; }
            set { linkingController = value ?? string.Empty; }
        }

        public IControllerStateManager StateManager
        {
            get { return stateManager; }
        }

        /// <summary>
        /// The state icon and tool tip last read from the state manager by PopulateState.
        /// </summary>
        public Image StateImage
        {
            get { return stateImage; }
        }

        public string StateToolTip
        {
            get { return stateToolTip; }
        }

        /// <summary>
        /// The value the user chose in the control, of the type the data element gave; null for
        /// a control without a value.
        /// </summary>
        public virtual object SelectedKey
        {
            get { return null; }
        }

        public Rectangle GetRect()
        {
            return new Rectangle(location, size);
        }

        public uint GetResourceId()
        {
            return resourceId;
        }

        #endregion

        #region Control

        /// <summary>
        /// The attached control as a Windows Forms control (null when there is none).
        /// </summary>
        protected Control GetAttachedControlObject()
        {
            return attachedControl as Control;
        }

        /// <summary>
        /// Copies position, size, state and colours onto the control.
        /// </summary>
        public virtual void UpdateControl()
        {
            Control control = GetAttachedControlObject();
            if (control == null || control.IsDisposed)
            {
                return;
            }
            control.Bounds = GetRect();
            control.Visible = isVisible;
            control.Enabled = isEnabled && !isReadOnly;
            if (!textColor.IsEmpty)
            {
                control.ForeColor = textColor;
            }
            if (!backColor.IsEmpty)
            {
                control.BackColor = backColor;
            }
            if (font != null)
            {
                control.Font = font;
            }
        }

        /// <summary>
        /// Takes the value of a data element; the label becomes the control's text. Derived
        /// controllers take more. False for null.
        /// </summary>
        public virtual bool UpdateData(IGenericDataElement dataElement)
        {
            if (dataElement == null)
            {
                return false;
            }
            Control control = GetAttachedControlObject();
            if (control != null && dataElement.Label != null)
            {
                control.Text = dataElement.Label;
            }
            return true;
        }

        /// <summary>
        /// Makes the control of this controller's type, places it in the parent and attaches it.
        /// False when the type is unknown or the parent is no container control.
        /// </summary>
        public virtual bool CreateControl(IControl parent, uint resId)
        {
            Control parentControl = parent as Control;
            IControl control = ControlFactory.Instance.CreateControl(typeName);
            if (parentControl == null || control == null)
            {
                return false;
            }
            resourceId = resId;
            AttachControl(control);
            Control created = control as Control;
            if (created != null)
            {
                created.Name = string.IsNullOrEmpty(referenceId) ? typeName + resId : referenceId;
                parentControl.Controls.Add(created);
            }
            UpdateControl();
            return true;
        }

        /// <summary>
        /// Attaches a control: its clicks reach OnCmdMsg as user notifications (code 0).
        /// </summary>
        public void AttachControl(IControl control)
        {
            DetachControl();
            attachedControl = control;
            Control winControl = control as Control;
            if (winControl != null)
            {
                winControl.Click += OnControlClick;
            }
        }

        public IControl GetAttachedControl()
        {
            return attachedControl;
        }

        public void DetachControl()
        {
            Control winControl = attachedControl as Control;
            if (winControl != null)
            {
                winControl.Click -= OnControlClick;
            }
            attachedControl = null;
        }

        private void OnControlClick(object sender, EventArgs e)
        {
            OnCmdMsg(resourceId, 0, true);
        }

        public void AttachFont(Font font)
        {
            this.font = font;
            UpdateControl();
        }

        #endregion

        #region Events

        public void EnableEvents(bool enable)
        {
            enableEvents = enable;
        }

        /// <summary>
        /// Switches events off until RestoreEvents.
        /// </summary>
        public void SuspendEvents()
        {
            savedEnableEvents = enableEvents;
            enableEvents = false;
        }

        public void RestoreEvents()
        {
            enableEvents = savedEnableEvents;
        }

        public void AddEventHandler(IControllerEventHandler handler)
        {
            if (handler != null && !eventHandlers.Contains(handler))
            {
                eventHandlers.Add(handler);
            }
        }

        public void RemoveEventHandler(IControllerEventHandler handler)
        {
            eventHandlers.Remove(handler);
        }

        public void RemoveAllHandlers()
        {
            eventHandlers.Clear();
        }

        /// <summary>
        /// Hands an event to every event handler, in the order they were added.
        /// </summary>
        protected void NotifyEventHandlers(IControllerEvent controllerEvent)
        {
            foreach (IControllerEventHandler handler in new ArrayList(eventHandlers))
            {
                handler.OnHandleControllerEvent(controllerEvent);
            }
        }

        /// <summary>
        /// Handles a command message of the control; the base handles none.
        /// </summary>
        public virtual bool OnCmdMsg(uint nID, int nCode, bool isUserInteraction)
        {
            return false;
        }

        #endregion

        #region Linked controllers

        public void AddLinkedController(IController controller)
        {
            if (controller != null)
            {
                linkedControllers[controller.ReferenceId ?? string.Empty] = controller;
            }
        }

        public void RemoveLinkedController(IController controller)
        {
            if (controller != null)
            {
                linkedControllers.Remove(controller.ReferenceId ?? string.Empty);
            }
        }

        public void RemoveAllLinkedController()
        {
            linkedControllers.Clear();
        }

        public IController GetLinkedController(string refId)
        {
            return refId == null ? null : linkedControllers[refId] as IController;
        }

        #endregion

        #region State

        /// <summary>
        /// Makes the state manager from the resource table (state icons and tool tips).
        /// </summary>
        public void InitializeStateManager(IDictionary resourceTable)
        {
            stateManager = OnCreateStateManager(resourceTable);
        }

        /// <summary>
        /// Makes the state manager; the base controller has none.
        /// </summary>
        protected virtual IControllerStateManager OnCreateStateManager(IDictionary resourceTable)
        {
            return null;
        }

        /// <summary>
        /// Reads the state icon and tool tip from the state manager, if there is one.
        /// </summary>
        public void PopulateState()
        {
            if (stateManager == null)
            {
                return;
            }
            Image image = null;
            string toolTip = string.Empty;
            stateManager.GetStatusIcon(ref image, ref toolTip);
            stateImage = image;
            stateToolTip = toolTip ?? string.Empty;
        }

        #endregion

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                DetachControl();
                RemoveAllHandlers();
                RemoveAllLinkedController();
            }
            base.Dispose(isDisposing);
        }
    }
}
