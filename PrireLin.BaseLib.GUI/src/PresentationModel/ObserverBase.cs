/*
 * Holds a value that derived classes update through SetValue, and notifies ValueChanged
 * subscribers only while Enabled is true. An optional parse method, which can be assigned only
 * once, may transform or reject each incoming native value before it is stored. Setting Enabled to
 * true raises a notification right away, so subscribers receive the current value. Removing
 * callbacks is left to derived classes through OnRemoveCallback, and Dispose only sets a flag that
 * overrides can extend.
 */
using System;
using PrireLin.BaseLib.GUI.Interfaces;
using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
    public abstract class ObserverBase : IObserver, IDisposable
    {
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

        /// <summary>
        /// Overrides that skip the base call leave _IsDisposed false, so a later call to the public
        /// Dispose would run them again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            _IsDisposed = true;
        }

        public void Dispose()
        {
            if (!_IsDisposed)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        public void RemoveCallback(ObserverEventHandler callback)
        {
            OnRemoveCallback(callback);
        }

        public bool Enabled
        {
            get { return _Enabled; }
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

        private delegate void EnableDelegate();
        private delegate void SetValueDelegate(object nativeValue);

        public object Value { get { return _Value; } }

        public event ObserverEventHandler ValueChanged;

        public virtual void PerformValueChanged(IObserver observer)
        {
            OnValueChanged(observer);
        }

        public int UpdatesCount { get { return _UpdatesCount; } }

        public void AssingParseNativeValueMethod(ParseNativeValueMethod parseNativeValueMethod)
        {
            DbC.RequireParameterNotNull(this, parseNativeValueMethod);
            // A second assignment fails this contract check rather than replacing the first
            // method.
            DbC.Require(this, _ParseNativeValueMethod == null, "The '_ParseNativeValueMethod' is already assigned.");

            _ParseNativeValueMethod = parseNativeValueMethod;
        }

        public bool IsParseNativeValueMethodAssigned
        {
            get { return (_ParseNativeValueMethod != null); }
        }

        protected virtual void OnValueChanged(IObserver observer)
        {
            // Copying the event to a local keeps it from turning null between the check and the
            // call if a handler unsubscribes on another thread.
            ObserverEventHandler handler = ValueChanged;
            if (handler != null)
            {
                handler(this, observer);
            }
        }

        /// <summary>
        /// With a parse method, the value is stored and announced only if that method sets
        /// ValueChanged on its args. Without one, every value is stored and announced, even an
        /// equal one. While disabled, the value still updates but nobody is told.
        /// </summary>
        protected void SetValue(object nativeValue)
        {
            if (_ParseNativeValueMethod != null)
            {
                ParseNativeValueMethodArgs e = new ParseNativeValueMethodArgs(this, nativeValue);
                _ParseNativeValueMethod(e);
                if (e.ValueChanged)
                {
                    _Value = e.Value;

                    if (_Enabled)
                        PerformValueChanged(this);
                }
            }
            else
            {
                _Value = nativeValue;

                if (_Enabled)
                    PerformValueChanged(this);
            }
        }

        /// <summary>
        /// Setting Enabled to true raises a notification every time, even if it was already true.
        /// Setting it to false raises nothing.
        /// </summary>
        protected void SetEnable()
        {
            if (_Enabled)
                PerformValueChanged(this);
        }

    }
}
