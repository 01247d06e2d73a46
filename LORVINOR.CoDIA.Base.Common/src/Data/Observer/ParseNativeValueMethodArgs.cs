using LORVINOR.CoDIA.Interface.Data.Observer;
using CoDIA.Infrastructure.DesignByContract;
using System;

namespace LORVINOR.CoDIA.Base.Common.Data.Observer
{
  /// <summary>
  /// Class ParseNativeValueMethodArgs.
  /// Event arguments when observer has to parse new NativeValue.
  /// </summary>
  public class ParseNativeValueMethodArgs : EventArgs
  {
    #region Fields (4) 

    private readonly IObserver _Observer;
    private readonly object _NativeValue;
    private object _Value;
    private bool _ValueChanged;

    #endregion Fields 

    #region Constructors (1) 

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="observer">Observer containing the native value to parse.</param>
    /// <param name="nativeValue">used native value.</param>
    public ParseNativeValueMethodArgs(IObserver observer, object nativeValue)
    {
      // The observer must exist because its current value is read below.
      DbC.RequireParameterNotNull(this, observer);
      this._Observer = observer;
      this._NativeValue = nativeValue;
      // The value starts as the observer's current value, so a handler that does not parse leaves
      // the displayed value unchanged.
      this._Value = this.Observer.Value;
      this._ValueChanged = false;
    }

    #endregion Constructors 

    #region Properties (4) 

    /// <summary>
    /// Gets the observer which contains the native value.
    /// </summary>
    /// <value>The observer.</value>
    public IObserver Observer
    {
      get
      {
        return this._Observer;
      }
    }

    /// <summary>
    /// Gets the native value to parse.
    /// </summary>
    /// <value>The native value.</value>
    public object NativeValue
    {
      get
      {
        return this._NativeValue;
      }
    }

    /// <summary>
    /// Gets or sets the value. Has to be parsed by handler.
    /// </summary>
    /// <value>The value.</value>
    public object Value
    {
      get
      {
        return this._Value;
      }
      set
      {
        // Any assignment counts as a change, even with the same value; ValueChanged means "set by
        // a handler", not "different".
        _Value = value;
        _ValueChanged = true;
      }
    }

    /// <summary>
    /// Gets a value indicating whether value changed.
    /// </summary>
    /// <value><c>true</c> if value changed; otherwise, <c>false</c>.</value>
    public bool ValueChanged
    {
      get
      {
        return this._ValueChanged;
      }
    }

    #endregion Properties 
  }
}
