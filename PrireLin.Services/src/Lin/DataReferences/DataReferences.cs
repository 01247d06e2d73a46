/*
 * Declares six serializable reference values, each with a parameterless constructor that passes
 * one fixed segment to the DataObjectReferenceValue base, so instances of a type never differ in
 * path.
 */
using System;

using CoDIA.BasicDataTypes;

namespace PrireLin.Services.Lin.DataReferences
{

  /// <summary>
  /// [Serializable] is repeated on each type because the attribute is not inherited from the base
  /// class.
  /// </summary>
  [Serializable()]
  public class BoAbortReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/AbortReadWrite"
    protected const string PathSegment1 = "AbortReadWrite";

    #endregion

    #region Construction

    /// <summary>
    /// Takes no arguments, so the AbortReadWrite segment is the only data the instance carries at
    /// this level.
    /// </summary>
    public BoAbortReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoAvailabilityFlagReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "AvailablityFlag"
    protected const string PathSegment1 = "AvailablityFlag";

    #endregion

    #region Construction

    public BoAvailabilityFlagReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoBusTypeReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/BusType"
    protected const string PathSegment1 = "BusType";

    #endregion

    #region Construction

    /// <summary>
    /// Like its siblings it passes the constant rather than a literal, so the Fields region is the
    /// single place to change the segment.
    /// </summary>
    public BoBusTypeReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoInitializationReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "Initialization"
    protected const string PathSegment1 = "Initialization";

    #endregion

    #region Construction

    public BoInitializationReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoReadTableReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "ReadTable"
    protected const string PathSegment1 = "ReadTable";

    #endregion

    #region Construction

    public BoReadTableReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoWriteTableReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "WriteTable"
    protected const string PathSegment1 = "WriteTable";

    #endregion

    #region Construction

    /// <summary>
    /// ReadTable and WriteTable differ only in their segment string, which is all that tells the
    /// two apart besides their type.
    /// </summary>
    public BoWriteTableReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

}
