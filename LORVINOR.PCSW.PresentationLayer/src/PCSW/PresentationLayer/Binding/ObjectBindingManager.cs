using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using LORVINOR.PCSW.Interface.Binding;

namespace LORVINOR.PCSW.PresentationLayer.Binding
{
    /// <summary>
    /// Carries the value of one view model property to the bound property of one or more
    /// controls. The manager listens to the bound object's PerformReadUpdate notifications; a
    /// notification whose property name is the control property of a binding copies the object
    /// property to the control, on the control's own thread.
    /// </summary>
    public class ObjectBindingManager : Component
    {
        private readonly Hashtable bindings = new Hashtable();
        private readonly Hashtable monitoredValues = new Hashtable();
        private Type objectType;
        private object boundObject;
        private bool cacheValues;
        private bool isBound;

        public ObjectBindingManager()
        {
        }

        public ObjectBindingManager(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// Type of the bound object.
        /// </summary>
        public Type ObjectType
        {
            get { return objectType; }
            set { objectType = value; }
        }

        /// <summary>
        /// The view model whose values are carried to the controls.
        /// </summary>
        public object BoundObject
        {
            get { return boundObject; }
            set
            {
                if (boundObject == value)
                {
                    return;
                }
                bool wasBound = isBound;
                Unbind();
                boundObject = value;
                if (wasBound)
                {
                    Bind(false);
                }
            }
        }

        /// <summary>
        /// When true a value for a control whose window does not exist yet is kept and written
        /// when the window is created (only the last value per control is kept).
        /// </summary>
        public bool CacheValues
        {
            get { return cacheValues; }
            set { cacheValues = value; }
        }

        /// <summary>
        /// The bindings, keyed by control.
        /// </summary>
        public ICollection Bindings
        {
            get { return bindings.Values; }
        }

        /// <summary>
        /// Sets (or replaces) the binding of a control.
        /// </summary>
        public void SetBinding(Control control, IBinding binding)
        {
            if (control == null)
            {
                return;
            }
            if (binding == null)
            {
                bindings.Remove(control);
            }
            else
            {
                bindings[control] = binding;
            }
        }

        public IBinding GetBinding(Control control)
        {
            return control == null ? null : bindings[control] as IBinding;
        }

        public void RemoveBinding(Control control)
        {
            if (control != null)
            {
                bindings.Remove(control);
                if (monitoredValues.Contains(control))
                {
                    control.HandleCreated -= OnControlHandleCreated;
                    monitoredValues.Remove(control);
                }
            }
        }

        /// <summary>
        /// Starts listening to the bound object. With writeValues true the current values are
        /// written to the controls at once.
        /// </summary>
        public void Bind(bool writeValues)
        {
            if (!isBound)
            {
                INotifyPerformReadUpdate source = boundObject as INotifyPerformReadUpdate;
                if (source != null)
                {
                    source.PerformReadUpdate += OnPerformReadUpdate;
                }
                isBound = true;
            }
            if (writeValues)
            {
                WriteAll();
            }
        }

        /// <summary>
        /// Stops listening to the bound object.
        /// </summary>
        public void Unbind()
        {
            if (isBound)
            {
                INotifyPerformReadUpdate source = boundObject as INotifyPerformReadUpdate;
                if (source != null)
                {
                    source.PerformReadUpdate -= OnPerformReadUpdate;
                }
                isBound = false;
            }
        }

        /// <summary>
        /// Drops the values kept for controls whose window does not exist yet.
        /// </summary>
        public void ResetMonitoredValues()
        {
            foreach (Control control in new ArrayList(monitoredValues.Keys))
            {
                control.HandleCreated -= OnControlHandleCreated;
            }
            monitoredValues.Clear();
        }

        /// <summary>
        /// Writes the object values of all bindings to their controls.
        /// </summary>
        public void WriteAll()
        {
            foreach (IBinding binding in new ArrayList(bindings.Values))
            {
                Write(binding);
            }
        }

        private void OnPerformReadUpdate(object sender, PropertyChangedEventArgs e)
        {
            foreach (IBinding binding in new ArrayList(bindings.Values))
            {
                if (e == null || string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == binding.ControlProperty)
                {
                    Write(binding);
                }
            }
        }

        /// <summary>
        /// Copies the object property to the control property of a binding.
        /// </summary>
        private void Write(IBinding binding)
        {
            Control control = binding.Control;
            if (boundObject == null || control == null || control.IsDisposed || binding.MonitoredOnly)
            {
                return;
            }
            PropertyInfo source = boundObject.GetType().GetProperty(binding.ObjectProperty, BindingFlags.Instance | BindingFlags.Public);
            PropertyInfo target = control.GetType().GetProperty(binding.ControlProperty, BindingFlags.Instance | BindingFlags.Public);
            if (source == null || target == null || !source.CanRead || !target.CanWrite)
            {
                return;
            }
            object value = source.GetValue(boundObject, null);
            if (cacheValues && !control.IsHandleCreated)
            {
                if (!monitoredValues.Contains(control))
                {
                    control.HandleCreated += OnControlHandleCreated;
                }
                monitoredValues[control] = new DictionaryEntry(target, value);
                return;
            }
            SetValue(control, target, value);
        }

        private static void SetValue(Control control, PropertyInfo target, object value)
        {
            MethodInvoker write = delegate
            {
                if (!control.IsDisposed)
                {
                    target.SetValue(control, ConvertValue(value, target.PropertyType), null);
                }
            };
            if (control.IsHandleCreated && control.InvokeRequired)
            {
                control.BeginInvoke(write);
            }
            else
            {
                write();
            }
        }

        /// <summary>
        /// Writes the value kept for a control once its window exists.
        /// </summary>
        private void OnControlHandleCreated(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
            {
                return;
            }
            control.HandleCreated -= OnControlHandleCreated;
            if (monitoredValues.Contains(control))
            {
                DictionaryEntry kept = (DictionaryEntry)monitoredValues[control];
                monitoredValues.Remove(control);
                SetValue(control, (PropertyInfo)kept.Key, kept.Value);
            }
        }

        private static object ConvertValue(object value, Type targetType)
        {
            if (value == null || targetType.IsInstanceOfType(value))
            {
                return value;
            }
            try
            {
                return Convert.ChangeType(value, targetType, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Unbind();
                ResetMonitoredValues();
                bindings.Clear();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// An object that tells bound controls when one of its values changed; the property name of
    /// the arguments is the control property to update.
    /// </summary>
    public interface INotifyPerformReadUpdate
    {
        event PropertyChangedEventHandler PerformReadUpdate;
    }
}
