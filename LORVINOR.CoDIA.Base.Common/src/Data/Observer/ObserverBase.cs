using System;
using LORVINOR.CoDIA.Interface.Data.Observer;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.Base.Common.Data.Observer
{
    /// <summary>
    /// Holds one observed value of a variable. Listeners are notified only while Enabled is true.
    /// When a parse method is assigned, it decides whether an incoming native value changes the
    /// stored value.
    /// </summary>
    public abstract class ObserverBase : IObserver, IDisposable
    {
        /// <summary>Name of the observed variable.</summary>
        protected string nameVariable;

        private bool _Enabled;
        private bool _Failed;
        private object _Value;
        private int _UpdatesCount;
        private string _Name;
        private bool _IsDisposed;

        private ParseNativeValueMethod _ParseNativeValueMethod;

        protected abstract void OnRemoveCallback(ObserverEventHandler callback);

        protected ObserverBase() : this(null) { }

        protected ObserverBase(object initialValue)
        {
            _Failed = false;
            _Enabled = false;
            _Value = initialValue;
            _UpdatesCount = 0;
            _ParseNativeValueMethod = null;
            _IsDisposed = false;
        }

        ~ObserverBase()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            _IsDisposed = true;
        }

        public void Dispose()
        {
            // Repeated Dispose calls do nothing after the first.
            if (!_IsDisposed)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        public string VariableName
        {
            get { return nameVariable; }
        }

        public void RemoveCallback(ObserverEventHandler callback)
        {
            OnRemoveCallback(callback);
        }

        public bool Enabled
        {
            get { return _Enabled; }
            // Setting true raises ValueChanged at once with the current value.
            set { _Enabled = value; SetEnable(); }
        }

        public bool Failed
        {
            get { return _Failed; }
            set { _Failed = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public object Value
        {
            get { return _Value; }
        }

        public event ObserverEventHandler ValueChanged;

        public virtual void PerformValueChanged(IObserver observer)
        {
            OnValueChanged(observer);
        }

        public int UpdatesCount
        {
            get { return _UpdatesCount; }
        }

        public void AssingParseNativeValueMethod(ParseNativeValueMethod parseNativeValueMethod)
        {
            DbC.RequireParameterNotNull(this, parseNativeValueMethod);
            // A parse method can be assigned only once and cannot be removed.
            DbC.Require(this, _ParseNativeValueMethod == null, "The '_ParseNativeValueMethod' is already assigned.");

            _ParseNativeValueMethod = parseNativeValueMethod;
        }

        public bool IsParseNativeValueMethodAssigned
        {
            get { return (_ParseNativeValueMethod != null); }
        }

        protected virtual void OnValueChanged(IObserver observer)
        {
            ObserverEventHandler handler = ValueChanged;
            if (handler != null)
            {
                handler(this, observer);
            }
        }

        /// <summary>
        /// Stores a new native value (through the parse method when one is assigned) and notifies
        /// the listeners while enabled. While disabled the value is still stored; enabling reports it.
        /// </summary>
        protected void SetValue(object nativeValue)
        {
            if (_ParseNativeValueMethod != null)
            {
                ParseNativeValueMethodArgs e = new ParseNativeValueMethodArgs(this, nativeValue);
                _ParseNativeValueMethod(e);
                // The value is stored and reported only when the parse method flags a change.
                if (e.ValueChanged)
                {
                    _Value = e.Value;
                    _UpdatesCount++;

                    if (_Enabled)
                        PerformValueChanged(this);
                }
            }
            else
            {
                _Value = nativeValue;
                _UpdatesCount++;

                if (_Enabled)
                    PerformValueChanged(this);
            }
        }

        protected void SetEnable()
        {
            if (_Enabled)
                PerformValueChanged(this);
        }
    }
}
