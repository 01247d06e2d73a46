namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Common
{
  #region Struct : PadTextPosition
  /// <summary>
  /// Where a pad text is drawn: the box it is aligned in (Location) and its place inside that box
  /// as fractions of the free space, AlongTheEdge along the pad and Orthogonal across it, measured
  /// from the section's outer edge (0 = start, 0.5 = centred, 1 = end).
  /// </summary>
  public struct PadTextPosition
  {
    public PadTextPosition(PadTextLocation location, float alongTheEdge, float orthogonal)
    {
      this._Location = location;
      this._AlongTheEdge = alongTheEdge;
      this._Orthogonal = orthogonal;
    }

    /// <summary>
    /// Centred in the pad along its whole length.
    /// </summary>
    public static PadTextPosition Default
    {
      get {
        return (new PadTextPosition(PadTextLocation.Pad, 0.5f, 0.5f));
      }
    } // Default

    public PadTextLocation Location
    {
      get {
        return (this._Location);
      }
      set {
        this._Location = value;
      }
    } // Location
    private PadTextLocation _Location;

    public float AlongTheEdge
    {
      get {
        return (this._AlongTheEdge);
      }
      set {
        this._AlongTheEdge = value;
      }
    } // AlongTheEdge
    private float _AlongTheEdge;

    public float Orthogonal
    {
      get {
        return (this._Orthogonal);
      }
      set {
        this._Orthogonal = value;
      }
    } // Orthogonal
    private float _Orthogonal;

    public override bool Equals(object obj)
    {
      if (!(obj is PadTextPosition)) {
        return (false);
      }
      return (this == (PadTextPosition)obj);
    } // Equals

    public override int GetHashCode()
    {
      return (this._Location.GetHashCode() ^ this._AlongTheEdge.GetHashCode() ^ this._Orthogonal.GetHashCode());
    } // GetHashCode

    public static bool operator==(PadTextPosition position1, PadTextPosition position2)
    {
      return ((position1._Location == position2._Location) && (position1._AlongTheEdge == position2._AlongTheEdge)
        && (position1._Orthogonal == position2._Orthogonal));
    } // operator==

    public static bool operator!=(PadTextPosition position1, PadTextPosition position2)
    {
      return (!(position1 == position2));
    } // operator!=
  }
  #endregion
}//namespace
