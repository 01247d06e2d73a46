namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Common
{
  /// <summary>
  /// defines shapes of symbols used in uip editor files
  /// </summary>
  public enum SymbolShape
  {
    /// <summary>
    /// no shape: nothing is drawn
    /// </summary>
    None
      ,
    /// <summary>
    /// generic symbol shape: black dot
    /// </summary>
    Generic
      ,
    /// <summary>
    /// cursor: two white narrowing lines and one horizontal line
    /// </summary>
    Cursor
      ,
    /// <summary>
    /// vertical plus
    /// </summary>
    Plus
      ,
    /// <summary>
    /// vertical X one white cross lines
    /// </summary>
    Cross
      ,
    /// <summary>
    /// plus and X in one
    /// </summary>
    Star
      ,
    /// <summary>
    /// up pointing triangle
    /// </summary>
    TriangleUp
      ,
    /// <summary>
    /// down pointing
    /// </summary>
    TriangleDown
      ,
    /// <summary>
    /// 45 degree rotated square
    /// </summary>
    Square
      ,
    /// <summary>
    /// vertically lengthened rectangle
    /// </summary>
    VertRect
      ,
    /// <summary>
    /// horizontally lengthened rectangle
    /// </summary>
    HorzRect
      ,
    /// <summary>
    /// 45 degree rotated vertically lengthened rectangle
    /// </summary>
    Rhomb
      ,
    /// <summary>
    /// circle
    /// </summary>
    Circle
      ,
    /// <summary>
    /// small circle
    /// </summary>
    Dot
      ,
    /// <summary>
    /// vertical white lines over red plus
    /// </summary>
    PunchedPlus
      ,
    /// <summary>
    /// cross with vertical white lines
    /// </summary>
    PunchedCross
      ,
    /// <summary>
    /// symbols of the envelope curve descriptions and printouts (Solid* filled, Hollow*
    /// outlined)
    /// </summary>
    SolidCircle, HollowCircle, SolidSquare, SolidTriangleUp, SolidTriangleDown, HollowSquare,
    HollowTriangleDown, HollowTriangleUp, HorizontalCrossLine, SimpleCross, SimpleWindowCross
  };

}//namespace
