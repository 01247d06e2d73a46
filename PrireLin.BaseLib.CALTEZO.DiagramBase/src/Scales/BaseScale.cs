/*
 * Holds one diagram scale's identity, value range, grid and unit text. Each of the three settings
 * raises its own change event, but only when a setter stores a value that differs from the current
 * one. The single-value properties such as RangeLower or GridLineDist rebuild the whole struct and
 * assign it through Range or Grid, so the equality check and the event live in one place per
 * setting. CalculateFirstGridLine finds the first grid line at or above the lower bound from the
 * grid origin and spacing. A clone keeps the unique ID, so a manager keyed by ID can store a clone
 * under the same key.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales {

  public class BaseScale {

    //
    // Constructor
    //

    public BaseScale(string uniqueId) {

      // The ID is the key under which a scale manager stores the scale, so a null or empty ID is
      // rejected here.
      if (uniqueId == null) {
        throw new System.ArgumentNullException("uniqueId");
      }
      if (uniqueId.Length == 0) {
        throw new System.ArgumentException("The given unique ID is empty.", "uniqueId");
      }
      this._UniqueId = uniqueId;

      // A new scale starts with range [0, 0], grid origin 0, spacing 0 and an empty unit. The
      // spacing must be set before CalculateFirstGridLine is used with a grid origin that differs
      // from the lower bound, because that method divides by it.
      this._Range = ScaleRange.Zero;
      this._Grid = ScaleGrid.Zero;
      this._Unit = "";
    }


    //
    // Copy Constructor
    //


    public BaseScale(BaseScale source) {
      // Fields are copied directly, so no change events are raised. Subscribers of the source are
      // not carried over, and the copy starts with no event subscribers.
      this._UniqueId = source._UniqueId;
      this._Range = source._Range;
      this._Grid = source._Grid;
      this._Unit = source._Unit;
    }

    


    //
    // Destructor
    //


    ~BaseScale() {
      this.Dispose(false);
    }

    //
    // Dispose
    //

    public void Dispose() {
      this.Dispose(true);
    }

    /// <summary>
    /// Nothing is released here. Derived classes can override it; disposing is false when it is
    /// called from the finalizer.
    /// </summary>
    protected virtual void Dispose(bool disposing) {

    }

    //
    // Clone
    //

    public virtual BaseScale Clone() {
      return(new BaseScale(this));
    }

    
    //
    //    Unique Id
    //

    public string UniqueId
    {
      get {
        return (this._UniqueId);
      }
    } // UniqueId
    protected string _UniqueId;


    //
    //  Range
    //

    public event ScaleRangeChangedHandler RangeChanged;

    public float RangeLower
    {
      get {
        return (this.Range.Lower);
      }
      set {
        // The new lower bound is paired with the current upper bound, and the pair goes through
        // Range so that RangeChanged fires only on a real change.
        this.Range = new ScaleRange(value, this._Range.Upper);
      }
    } // RangeLower

    public float RangeUpper
    {
      get {
        return (this.Range.Upper);
      }
      set {
        this.Range = new ScaleRange(this._Range.Lower, value);
      }
    } // RangeUpper

    public float RangeExtent
    {
      get {
        return (this.Range.Extent);
      }
    } // RangeExtent
 
    public ScaleRange Range
    {
      get {
        return (this._Range);
      }
      set {
        // Assigning a range whose bounds both equal the current ones raises no event.
        if (value == this._Range) {
          return;
        }
        this._Range = value;
        this.OnRangeChanged();
      }
    } // Range
    protected ScaleRange _Range;
    /// <summary>
    /// Raises RangeChanged with this scale as the only argument. With no subscribers, it does
    /// nothing.
    /// </summary>
    protected virtual void OnRangeChanged() {
      if (this.RangeChanged != null) {
        this.RangeChanged(this);
      }
    } // OnRangeChanged


    //
    //  Grid
    //

    public event ScaleGridChangedHandler GridChanged;

    public float GridLinePos
    {
      get {
        return (this.Grid.LinePos);
      }
      set {
        // Same pattern as the range setters: the current spacing is kept, and the new struct goes
        // through Grid.
        this.Grid = new ScaleGrid(value, this._Grid.LineDist);
      }
    } // GridLinePos

    public float GridLineDist
    {
      get {
        return (this.Grid.LineDist);
      }
      set {
        this.Grid = new ScaleGrid(this._Grid.LinePos, value);
      }
    } // GridLineDist

    public ScaleGrid Grid
    {
      get {
        return (this._Grid);
      }
      set {
        if (value == this._Grid) {
          return;
        }
        this._Grid = value;
        this.OnGridChanged();
      }
    } // Grid
    protected ScaleGrid _Grid;

    /// <summary>
    /// Returns in position the first grid line at or above Lower, and returns true if it lies below
    /// Upper. Example: origin 0.5, spacing 2, range [3, 10] gives 4.5 and true. Example: origin 7,
    /// spacing 2, same range gives 3 and true.
    /// </summary>
    public virtual bool CalculateFirstGridLine(out float position) {
      if (this._Grid.LinePos < this._Range.Lower) {
        long numIntervals = (long)((this._Range.Lower - this._Grid.LinePos) / this._Grid.LineDist);
        // The cast truncates the count downward, so one step is added when the line still falls
        // short of Lower. For the example: (3 - 0.5) / 2 = 1.25 becomes 1, and 2.5 < 3, so the
        // count becomes 2.
        if (this._Grid.LinePos + numIntervals * this._Grid.LineDist < this._Range.Lower) {
          numIntervals++;
        }
        position = this._Grid.LinePos + numIntervals * this._Grid.LineDist;
        return (position < this._Range.Upper);
      }
      else if (this._Grid.LinePos > this._Range.Lower) {
        // Truncation keeps the step count small enough that the line stays at or above Lower.
        // Example: (7 - 3) / 2 = 2 steps back from 7 gives 3.
        long numIntervals  = (long)((this._Grid.LinePos - this._Range.Lower) / this._Grid.LineDist);
        position = this._Grid.LinePos - numIntervals * this._Grid.LineDist;
        return (position < this._Range.Upper);
      }
      else {
        // When the origin equals Lower, that line is returned with true without comparing it to
        // Upper.
        position = this._Grid.LinePos;
        return (true);
      }
    } // CalculateFirstGridLine

    protected virtual void OnGridChanged() {
      if (this.GridChanged != null) {
        this.GridChanged(this);
      }
    } // OnGridChanged


    //
    //  Unit
    //

    public event ScaleUnitChangedHandler UnitChanged;

    public string Unit
    {
      get {
        return (this._Unit);
      }
      set {
        // Compares the strings by value, so assigning the same text again raises no UnitChanged.
        if (value == this._Unit) {
          return;
        }
        this._Unit = value;
        this.OnUnitChanged();
      }
    } // Unit
    protected string _Unit;

    protected virtual void OnUnitChanged() {
      if (this.UnitChanged != null) {
        this.UnitChanged(this);
      }
    } // OnUnitChanged


  } // class BaseScale

} // namespace
