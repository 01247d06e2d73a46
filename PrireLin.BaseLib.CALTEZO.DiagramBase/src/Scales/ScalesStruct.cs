/*
 * Defines two mutable float pairs. ScaleRange holds lower and upper bounds with a derived extent;
 * ScaleGrid holds a grid line origin and the spacing between lines. Both compare by exact float
 * equality of both fields in ==, != and Equals. The scale setters and the scale manager rely on
 * this to skip unchanged values and detect real changes.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales {

  public struct ScaleRange {

    public ScaleRange(float lower, float upper) {
      this._Lower = lower;
      this._Upper = upper;
    }

    /// <summary>
    /// Builds a new value on every access: [0, 0].
    /// </summary>
    public static ScaleRange Zero
    {
      get {
        return (new ScaleRange(0.0f, 0.0f));
      }
    } // Zero

    public float Lower
    {
      get {
        return (this._Lower);
      }
      // Because BaseScale.Range returns a copy, changing a bound on that copy does not alter the
      // scale. Use RangeLower, RangeUpper or assign a whole range instead.
      set {
        this._Lower = value;
      }
    } // Lower
    private float _Lower;
    
    public float Upper
    {
      get {
        return (this._Upper);
      }
      set {
        this._Upper = value;
      }
    } // Upper
    private float _Upper;

    /// <summary>
    /// Upper minus Lower: [2, 5] gives 3. It is negative when Upper is below Lower.
    /// </summary>
    public float Extent
    {
      get {
        return (this._Upper - this._Lower);
      }
    } // Extent

    public override bool Equals(object obj) {
      // Null or any other type, including a ScaleGrid, is unequal.
      if (!(obj is ScaleRange)) {
        return (false);
      }
      return (this == (ScaleRange)obj);
    } // Equals

    public override int GetHashCode() {
      // Combines both field hashes with XOR, so equal ranges get equal hashes. Swapped bounds such
      // as [1, 2] and [2, 1] also share a hash.
      return (this._Lower.GetHashCode() ^ this._Upper.GetHashCode());
    } // GetHashCode 

    public static bool operator==(ScaleRange range1, ScaleRange range2) {
      // Exact float comparison: a range holding NaN never equals itself, so assigning it always
      // counts as a change.
      return ((range1._Lower == range2._Lower) && (range1._Upper == range2._Upper));
    } // operator==

    public static bool operator!=(ScaleRange range1, ScaleRange range2) {
      return (!(range1 == range2));
    } // operator!=

  } // struct ScaleRange


  public struct ScaleGrid {

    public ScaleGrid(float linePos, float lineDist) {
      this._LinePos = linePos;
      this._LineDist = lineDist;
    }

    /// <summary>
    /// Origin 0 and spacing 0, a new value on each access.
    /// </summary>
    public static ScaleGrid Zero
    {
      get {
        return (new ScaleGrid(0.0f, 0.0f));
      }
    } // Zero

    public float LinePos
    {
      get {
        return (this._LinePos);
      }
      set {
        // Same copy rule as ScaleRange: change a scale's grid through GridLinePos, GridLineDist or
        // Grid.
        this._LinePos = value;
      }
    } // LinePos
    private float _LinePos;
    
    public float LineDist
    {
      get {
        return (this._LineDist);
      }
      set {
        this._LineDist = value;
      }
    } // LineDist
    private float _LineDist;

    public override bool Equals(object obj) {
      if (!(obj is ScaleGrid)) {
        return (false);
      }
      return (this == (ScaleGrid)obj);
    } // Equals

    public override int GetHashCode() {
      return (this._LinePos.GetHashCode() ^ this._LineDist.GetHashCode());
    } // GetHashCode 

    public static bool operator==(ScaleGrid grid1, ScaleGrid grid2) {
      // Exact float comparison of origin and spacing, as for ScaleRange.
      return ((grid1._LinePos == grid2._LinePos) && (grid1._LineDist == grid2._LineDist));
    } // operator==

    public static bool operator!=(ScaleGrid grid1, ScaleGrid grid2) {
      return (!(grid1 == grid2));
    } // operator!=

  } // struct ScaleGrid

} // namespace
