/*
 * Holds two diagram-wide display flags, monochrome drawing and automatic scale grid. Each raises
 * its own change event, but only when set to a different value. It also keeps references to the
 * model, scale manager and cursor manager for derived classes through protected getters. The copy
 * constructor takes those references from the caller and only the two flags from the source, so a
 * clone is bound to whatever model and managers are passed in. Dispose drops the three references
 * without disposing the objects they point to.
 */
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Settings {

  public class BaseSettingsRoot {


    //
    // Constructor
    //


    public BaseSettingsRoot(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager) {
      // The references are stored as given, with no null checks.
      this._Model = model;
      this._ScaleManager = scaleManager;
      this._CursorManager = cursorManager;
    }



    //
    // Copy Constructor
    //


    public BaseSettingsRoot(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager, BaseSettingsRoot source) {
      // Only the source is checked for null; the other references may be null.
      if (source == null) {
        throw (new System.ArgumentNullException("source"));
      }

      this._Model = model;
      this._ScaleManager = scaleManager;
      this._CursorManager = cursorManager;

      this._Monochrome = source._Monochrome;
      this._AutoScaleGrid = source._AutoScaleGrid;
    }



    //
    // Destructor
    //


    ~BaseSettingsRoot() {
      this.Dispose(false);
    }

    //
    // Dispose
    //


    public void Dispose() {
      this.Dispose(true);
    }

    /// <summary>
    /// Clears the references without disposing the referenced objects. After this, the protected
    /// getters return null. The finalizer path does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {

      if (disposing) {

        //
        // release references to aggregated classes
        //

        this._Model = null;
        this._ScaleManager = null;
        this._CursorManager = null;
      }
    }

    //
    // Clone
    //


    public virtual BaseSettingsRoot Clone(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager) {
      return (new BaseSettingsRoot(model, scaleManager, cursorManager, this));
    }



    //
    // references to aggregated classes
    //

    protected BaseModelRoot Model
    {
      get {
        return (this._Model);
      }
    } // Model
    protected BaseModelRoot _Model;

    protected BaseScaleManager ScaleManager
    {
      get {
        return (this._ScaleManager);
      }
    } // ScaleManager
    protected BaseScaleManager _ScaleManager;

    protected BaseCursorManager CursorManager
    {
      get {
        return (this._CursorManager);
      }
    } // CursorManager
    protected BaseCursorManager _CursorManager;



    //
    // monochrome drawing
    //

    public event SettingsMonochromeChangedHandler MonochromeChanged;

    public bool Monochrome
    {
      get {
        return (this._Monochrome);
      }
      set {
        // Setting the current value again raises no MonochromeChanged.
        if (value == this._Monochrome) {
          return;
        }
        this._Monochrome = value;
        this.OnMonochromeChanged();
      }
    } // Monochrome
    protected bool _Monochrome = false;

    protected virtual void OnMonochromeChanged() {
      if (this.MonochromeChanged != null) {
        this.MonochromeChanged(this);
      }
    } // OnMonochromeChanged



    //
    // auto scale grid
    //

    public event SettingsAutoScaleGridChangedHandler AutoScaleGridChanged;

    /// <summary>
    /// This class only stores the flag and raises AutoScaleGridChanged. What the flag does is left
    /// to subscribers and derived classes.
    /// </summary>
    public bool AutoScaleGrid
    {
      get {
        return (this._AutoScaleGrid);
      }
      set {
        // Setting the current value again raises no AutoScaleGridChanged.
        if (value == this._AutoScaleGrid) {
          return;
        }
        this._AutoScaleGrid = value;
        this.OnAutoScaleGridChanged();
      }
    } // AutoScaleGrid
    protected bool _AutoScaleGrid = false;

    protected virtual void OnAutoScaleGridChanged() {
      if (this.AutoScaleGridChanged != null) {
        this.AutoScaleGridChanged(this);
      }
    } // OnAutoScaleGridChanged



  } // class BaseSettingsRoot

} // namespace
