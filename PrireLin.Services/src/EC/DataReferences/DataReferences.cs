/*
 * Declares serializable reference values that each hand a fixed leading segment, and for some an
 * identifier, to the DataObjectReferenceValue base constructor. Types without parameters carry the
 * same path on every instance. The record, special-record and curve-set types add an identifier,
 * and the remarks type appends a trailing segment after it. The id properties read and write
 * position 1 of the inherited Value, so they must stay in step with the order of arguments given
 * to base.
 */
using System;

using CoDIA.BasicDataTypes;

namespace PrireLin.Services.EC.DataReferences
{

  [Serializable()]
  public class BoGlobalInfoReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/GlobalInfo"
    protected const string PathSegment1 = "GlobalInfo";

    #endregion

    #region Construction

    public BoGlobalInfoReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoSequentialRecordCountReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "SequentialRecordCount"
    protected const string PathSegment1 = "SequentialRecordCount";

    #endregion

    #region Construction

    public BoSequentialRecordCountReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoSequentialRecordReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/SequentialRecord/<RecordNumber>"
    protected const string PathSegment1 = "SequentialRecord";

    #endregion

    #region Construction

    /// <summary>
    /// The record number is turned into its decimal string, so record 7 reaches the base as "7".
    /// </summary>
    public BoSequentialRecordReferenceValue(UInt32 recordNumber)
      : base("SequentialRecord", recordNumber.ToString())
    {
    }

    #endregion

    #region Properties

    public UInt32 RecordNumber
    {
      get
      {
        // Convert.ToUInt32 parses the stored string, throwing FormatException for non-digits and
        // OverflowException for anything outside 0 to 4294967295, while a null string yields 0.
        return Convert.ToUInt32(Value[1]);
      }

      set
      {
                          // Storing via ToString keeps the slot a decimal string that the getter
                          // can parse back, e.g. 12 is written as "12".
                          Value[ 1 ] = value.ToString();
      }
    }

    #endregion
  }

  [Serializable()]
  public class BoSequentialRecordRemarksReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/SequentialRecord/<RecordNumber>/Remarks"
    protected const string PathSegment1 = "SequentialRecord";
    /// <summary>
    /// Remarks is passed to base as the third argument, after the record number, but the
    /// constructor uses a matching literal rather than this constant.
    /// </summary>
    protected const string PathSegment3 = "Remarks";

    #endregion

    #region Construction

    /// <summary>
    /// Builds three parts, e.g. record 3 gives "SequentialRecord", "3", "Remarks".
    /// </summary>
    public BoSequentialRecordRemarksReferenceValue(UInt32 recordNumber)
      : base("SequentialRecord", recordNumber.ToString(), "Remarks")
    {
    }

    #endregion

    #region Properties

    public UInt32 RecordNumber
    {
      get
      {
        return Convert.ToUInt32(Value[1]);
      }

      set
      {
                          Value[ 1 ] = value.ToString();
      }
    }

    #endregion
  }

  [Serializable()]
  public class BoSequentialRecordTotalReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/SequentialRecordTotal"
    protected const string PathSegment1 = "SequentialRecordTotal";

    #endregion

    #region Construction

    public BoSequentialRecordTotalReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoSpecialRecordReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/SpecialRecord/<SpecialId>"
    protected const string PathSegment1 = "SpecialRecord";

    #endregion

    #region Construction

    /// <summary>
    /// specialId is passed through unchanged, with no check for null or empty input.
    /// </summary>
    public BoSpecialRecordReferenceValue(string specialId)
      : base(PathSegment1, specialId)
    {
    }

    #endregion

    #region Properties

    public String SpecialId
    {
      get
      {
        return Value[1];
      }

      set
      {
        Value[1] = value;
      }
    }

    #endregion
  }

  [Serializable()]
  public class BoCurveSetListReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "/CurveSetList"
    protected const string PathSegment1 = "CurveSetList";

    #endregion

    #region Construction

    public BoCurveSetListReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

  [Serializable()]
  public class BoCurveSetReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "CurveSet/<CurveSetId>"
    protected const string PathSegment1 = "CurveSet";

    #endregion

    #region Construction

    public BoCurveSetReferenceValue(string curveSetId)
      : base(PathSegment1, curveSetId)
    {
    }

    #endregion

    #region Properties

      /// <summary>
      /// CurveId gets and sets position 1 of Value, the same index that SpecialId and RecordNumber
      /// use.
      /// </summary>
      public string CurveId
      {
          get
          {
              return Value[ 1 ];
          }
          set
          {
              Value[ 1 ] = value;
          }
      }

    #endregion
  }

  [Serializable()]
  public class BoGlobalDescReferenceValue : DataObjectReferenceValue
  {
    #region Fields

    // definition of first path segment: "Global"
    protected const string PathSegment1 = "Global";

    #endregion

    #region Construction

    /// <summary>
    /// Takes no arguments, so each instance carries only the Global segment.
    /// </summary>
    public BoGlobalDescReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

}
