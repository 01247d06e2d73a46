using System;
using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
    /// The class provides arguments for the ParseNativeValue method. 
	/// </summary>
    public class ParseNativeValueMethodArgs : EventArgs
	{
		/// <summary>
		/// Construction which establishes a new arguments instance for the ParseNativeValue method.
		/// </summary>
		/// <param name="observer">An observer which should parse the nativeValue. This must not be null.</param>
		/// <param name="nativeValue">The native value to parse. This can be null or any other value.</param>
        public ParseNativeValueMethodArgs(IObserver observer, object nativeValue)
		{
            // Required because the observer's current value is read below.
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, observer);

			_Observer = observer;
            _NativeValue = nativeValue;
			_Value = Observer.Value; // Initialize automatically with the last value in case someone only set the NativeValue property
			// ValueChanged stays false until the Value setter runs, even though Value already
			// holds the observer's value.
			_ValueChanged = false;
		}

		/// <summary>
		/// Gets the observer which was passed to the constructor.
		/// </summary>
		public IObserver Observer
		{
			get { return _Observer; }
		}

		/// <summary>
        /// Gets the native value which was passed to the constructor.
		/// </summary>
        public object NativeValue
		{
            get { return _NativeValue; }
		}

		/// <summary>
		/// Gets or sets the parsed value which should be the new value of the observer.<para/>
		/// The getter will automatically be initialized with the last value of the observer.
		/// It is only necessary to set this property if the actual parsed value is different from the
		/// value property of the observer. Setting it also sets the <see cref="ValueChanged"/> property to true.
		/// </summary>
		public object Value
		{
			get { return _Value; }
			// Any assignment marks the value as changed, including one equal to the current value.
			set { _Value = value; _ValueChanged = true; }
		}

		/// <summary>
		/// Gets a boolean value which is <c>false</c> as default.<para/>
		/// It becomes <c>true</c> when the <see cref="Value"/> property is set.
		/// </summary>
		/// <see cref="Value"/>
		public bool ValueChanged
		{
			get { return _ValueChanged; }
		}

        #region Members

        private readonly IObserver _Observer; // No checks for the ReadOnly inside of _Observer because we must use it in the ctor for the init of _Value

        private readonly object _NativeValue;

	    private Object _Value;
        private Boolean _ValueChanged;
	    #endregion
    }
}
