/*
 * Declares three serializable reference values, each passing one fixed segment to the
 * DataObjectReferenceValue base and taking no constructor arguments.
 */
using System;

using CoDIA.BasicDataTypes;

namespace PrireLin.Services.Eventlist.DataReferences
{

  [Serializable()]
  public class BoCancelEventListReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "CancelEventlist"
    protected const string PathSegment1 = "CancelEventlist";

    #endregion

    #region Construction

    /// <summary>
    /// Every instance carries the same CancelEventlist segment, so instances differ only by type.
    /// </summary>
    public BoCancelEventListReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoEventListDataReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "UpdateEventListData"
    protected const string PathSegment1 = "UpdateEventListData";

    #endregion

    #region Construction

    /// <summary>
    /// The segment UpdateEventListData differs in text and case from UpdateEventlist used by the
    /// next class, so the two types are not interchangeable.
    /// </summary>
    public BoEventListDataReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoUpdateEventListReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "UpdateEventlist"
    protected const string PathSegment1 = "UpdateEventlist";

    #endregion

    #region Construction

    public BoUpdateEventListReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

}
