using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.Binding;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.Binding;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel
{
    /// <summary>
    /// Base of all view models. A view model holds the values shown by one control (its
    /// Access... properties) and is known by a reference id and an area id. BindProperties links
    /// control properties to Access properties; FirePerformReadUpdate with a control property
    /// name makes the bound controls read the matching Access property. Commands of the control
    /// go through the Execute methods to the event sink (the root view model) and so to the
    /// proxy.
    /// </summary>
    public class ViewModelBase : IViewModel, ISupportFunctionManager, INotifyPerformReadUpdate, IDisposable
    {
        /// <summary>
        /// Control property / view model property pairs every view model binds.
        /// </summary>
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "Tag",     "AccessTag",
                                                "Text",    "AccessText",
                                                "Enabled", "AccessEnabled",
                                                "Visible", "AccessVisible"
                                            };

        private readonly string referenceId;
        private readonly string areaId;
        private object tag;
        private string text = string.Empty;
        protected bool enabled = true;
        protected bool visible = true;
        private bool isLocked;
        private IEventSink eventSink;
        private bool isDisposed;

        /// <summary>
        /// Raised when an Access property changed; the property name is the control property to
        /// update.
        /// </summary>
        public event PropertyChangedEventHandler PerformReadUpdate;

        public ViewModelBase()
            : this(string.Empty, string.Empty)
        {
        }

        public ViewModelBase(string refId)
            : this(refId, string.Empty)
        {
        }

        public ViewModelBase(string refId, string areaId)
        {
            this.referenceId = (refId == null) ? string.Empty : refId;
            this.areaId = (areaId == null) ? string.Empty : areaId;
        }

        ~ViewModelBase()
        {
            Dispose(false);
        }

        #region Identification

        /// <summary>
        /// Id under which notifications reach this view model.
        /// </summary>
        public string ReferenceId
        {
            get { return referenceId; }
        }

        /// <summary>
        /// Id of the area (group of view models) this view model belongs to; empty for none.
        /// </summary>
        public string AreaId
        {
            get { return areaId; }
        }

        #endregion

        #region Binding

        /// <summary>
        /// Links the standard control properties (Tag, Text, Enabled, Visible) of the view's
        /// control to this model. The table maps control property names to their
        /// ObjectBindingManager; a new table is made when null is passed.
        /// </summary>
        public virtual IDictionary BindProperties(IContainer container, IDictionary table, IView view)
        {
            if (table == null)
            {
                table = new Hashtable();
            }
            if (view != null && view.IsUIComponent())
            {
                Control control = view.ComponentElement as Control;
                BindPairs(container, table, control, LINKPROPERTIES);
            }
            return table;
        }

        /// <summary>
        /// Binds control property / model property pairs of this model to a control.
        /// </summary>
        protected void BindPairs(IContainer container, IDictionary table, Control control, string[] pairs)
        {
            if (control == null || pairs == null)
            {
                return;
            }
            for (int i = 0; i < pairs.Length / 2; i++)
            {
                // Only properties the control really has are bound.
                if (control.GetType().GetProperty(pairs[2 * i]) == null)
                {
                    continue;
                }
                IBinding binding = new LORVINOR.PCSW.PresentationLayer.Binding.Binding(GetType(), control);
                binding.ControlProperty = pairs[2 * i];
                binding.ObjectProperty = pairs[2 * i + 1];
                binding.ObjectType = GetType();
                ObjectBindingManager manager = table[pairs[2 * i]] as ObjectBindingManager;
                if (manager == null)
                {
                    manager = new ObjectBindingManager(container);
                    table[pairs[2 * i]] = manager;
                }
                manager.SetBinding(control, binding);
                manager.ObjectType = GetType();
                manager.BoundObject = this;
                manager.Bind(false);
                manager.CacheValues = true;
                manager.ResetMonitoredValues();
            }
        }

        /// <summary>
        /// Tells the bound controls that the value behind a control property changed.
        /// </summary>
        protected void FirePerformReadUpdate(object sender, PropertyChangedEventArgs e)
        {
            if (PerformReadUpdate != null)
            {
                PerformReadUpdate(sender, e);
            }
        }

        /// <summary>
        /// Makes the controls bound to a control property read the model value again.
        /// </summary>
        public void UpdateControls(string controlProperty)
        {
            FirePerformReadUpdate(this, new PropertyChangedEventArgs(controlProperty));
        }

        #endregion

        #region Commands

        /// <summary>
        /// The sink commands of this model are sent to (the root view model); set when the model
        /// is attached.
        /// </summary>
        public IEventSink EventSink
        {
            get { return eventSink; }
            set { eventSink = value; }
        }

        /// <summary>
        /// Sends a command of the control on to the sink; nothing happens while no sink is set.
        /// </summary>
        protected void SendCommand(ICommand parameter)
        {
            if (eventSink != null && parameter != null)
            {
                eventSink.SendCommand(this, parameter);
            }
        }

        /// <summary>
        /// Sends a command of a view on to the sink, with the view model as sender.
        /// </summary>
        protected void DelegateCommand(object sender, ICommand parameter)
        {
            if (eventSink != null && parameter != null)
            {
                eventSink.SendCommand(sender, parameter);
            }
        }

        /// <summary>
        /// True while the model is enabled and not locked.
        /// </summary>
        public virtual bool CanExecute()
        {
            return enabled && !isLocked;
        }

        /// <summary>
        /// Sends a command of the control to the sink.
        /// </summary>
        public virtual void Execute(ICommand parameter)
        {
            SendCommand(parameter);
        }

        #endregion

        #region IViewModel

        public object AccessTag
        {
            get { return tag; }
            set
            {
                tag = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
            }
        }

        public string AccessText
        {
            get { return text; }
            set
            {
                text = (value == null) ? string.Empty : value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[2]));
            }
        }

        public bool AccessEnabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[4]));
            }
        }

        public bool AccessVisible
        {
            get { return visible; }
            set
            {
                visible = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[6]));
            }
        }

        /// <summary>
        /// True while a function manager signal locks the model.
        /// </summary>
        public bool IsLocked
        {
            get { return isLocked; }
        }

        #endregion

        #region ISupportFunctionManager

        public void ReactByLocking(IFMTokenizer fmTokenizer, bool isLocked)
        {
            OnReactByLocking(fmTokenizer, isLocked);
        }

        public void ReactByEnabling(IFMTokenizer fmTokenizer, bool isEnabled)
        {
            OnReactByEnabling(fmTokenizer, isEnabled);
        }

        public void ReactByVisibility(IFMTokenizer fmTokenizer, bool isVisible)
        {
            OnReactByVisibility(fmTokenizer, isVisible);
        }

        public void ReactByAdditionalFunction(IFMTokenizer fmTokenizer, object data)
        {
            OnReactByAdditionalFunction(fmTokenizer, data);
        }

        /// <summary>
        /// Locking stores the lock state; a locked model shows as disabled.
        /// </summary>
        protected virtual void OnReactByLocking(IFMTokenizer fmTokenizer, bool isLocked)
        {
            this.isLocked = isLocked;
            FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[4]));
        }

        protected virtual void OnReactByEnabling(IFMTokenizer fmTokenizer, bool isEnabled)
        {
            AccessEnabled = isEnabled;
        }

        protected virtual void OnReactByVisibility(IFMTokenizer fmTokenizer, bool isVisible)
        {
            AccessVisible = isVisible;
        }

        protected virtual void OnReactByAdditionalFunction(IFMTokenizer fmTokenizer, object data)
        {
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the link to the sink and the bound controls' listeners.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (!isDisposed && isDisposing)
            {
                eventSink = null;
                PerformReadUpdate = null;
            }
            isDisposed = true;
        }

        #endregion
    }
}
