/*
 * Holds an event list read from a device: an array of entry nodes, two timestamp strings, an
 * operation date and an error message. The error-message constructor stands for a failed read. The
 * copy constructor, used by Clone, copies the fields and clones the entries array. Equals compares
 * the four scalar fields and then the entries element by element. The timestamps and date are
 * serialized to XML as elements, while the entries and error message are not.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Logging;

namespace PrireLin.DataTypes.Implementations
{
	[Serializable()]
	public class CaEventListData: CoDIAValue, ICaEventListData
	{
    #region constructor, destructor

    public CaEventListData(CaEventListDataNode[] entries, string tsSinceDeviceReset, string tsOperation, DateTime tsOperationDateTime)
		{
      this.entries = entries;
      timeStampSinceDeviceReset = tsSinceDeviceReset;
      operationDateTimestamp = tsOperationDateTime;
      operationTimestamp = tsOperation;
		}  

		public CaEventListData(string errorMsg)
		{
      this.errorMsg = errorMsg;
		}  
    public CaEventListData()
    {}

    /// <summary>
    /// Array.Clone is shallow, so the copy has its own array but points at the same node objects. A
    /// null source gives an empty list with the minimum date.
    /// </summary>
    public CaEventListData(CaEventListData value)
    {
      if (value != null)
      {
        timeStampSinceDeviceReset = value.timeStampSinceDeviceReset;
        operationTimestamp = value.operationTimestamp;
        operationDateTimestamp = value.operationDateTimestamp;
        entries = (CaEventListDataNode[]) value.entries.Clone();
        errorMsg = value.errorMsg;
      }
      else
      {
        entries = new CaEventListDataNode[0];
        operationDateTimestamp = DateTime.MinValue;
      }
    }

    #endregion

    #region public methods

    /// <summary>
    /// Only the entries are reset; the timestamps and error message are kept.
    /// </summary>
    public void Clear()
    {
      entries = new CaEventListDataNode[0];
    }

    #endregion

    #region public access

    #region properties
    [XmlElement]
    public String OperationTimestamp
    {
      get
      {
        return operationTimestamp;
      }
      set
      {
        operationTimestamp = value;
      }
    }
    [XmlElement]
    public String TimestampSinceDeviceReset
    {
      get
      {
        return timeStampSinceDeviceReset;
      }
      set
      {
        timeStampSinceDeviceReset = value;
      }
    }

    [XmlElement]
    public DateTime OperationDateTimestamp
    {
      get
      {
        return operationDateTimestamp;
      }
      set
      {
        operationDateTimestamp = value;
      }
    }

    [XmlIgnore]
    public CaEventListDataNode[] Entries
    {
      get
      {
        return entries;
      }
    }

    [XmlIgnore]
    public string ErrorMsg
    {
      get
      {
        return errorMsg;
      }
      set
      {
        errorMsg = value;
      }
    }
    #endregion
    #region overrides
    public override string ToString()
    {
      try
      {
        // If entries is null, the exception is logged and its message is returned instead of the
        // count.
        return (string.Format("EventListData count of rows: " + entries.Length));
      }
      catch (Exception excp)
      {
        Log.Error(this, MethodInfo.GetCurrentMethod().Name, excp);
        return (excp.Message);
      }
    }

    #endregion
    #region protected functions

    public override object BoxedValue
    {
      get
      {
        return "CaEventListData";
      }
    }
    /// <summary>
    /// Adds the five fields, in this order, to the list that is passed in.
    /// </summary>
    protected override void OnGetHashData(ArrayList customHashFields)
    {
      customHashFields.Add(this.errorMsg);
      customHashFields.Add(this.timeStampSinceDeviceReset);
      customHashFields.Add(this.operationTimestamp);
      customHashFields.Add(this.operationDateTimestamp);
      customHashFields.Add(this.entries);
    }

    public override object Clone()
    {
      return new CaEventListData(this);
    }

    public override bool Equals(object obj)
    {
      CaEventListData value = obj as CaEventListData;
      // Requires the exact same runtime type, so a subclass instance never equals a base instance.
      if (obj == null || GetType() != obj.GetType())
        return false;
      if (!(
        errorMsg.Equals(value.errorMsg) &&
        timeStampSinceDeviceReset.Equals(value.TimestampSinceDeviceReset) &&
        operationTimestamp.Equals(value.operationTimestamp) && 
        operationDateTimestamp.Equals(value.operationDateTimestamp)))
        return false;
      // A null entries array matches only another null array. Otherwise each node is compared with
      // Object.Equals, which treats two null nodes as equal.
      if (entries == null)
        return (value.entries == null);
      // Both lists must hold the same number of entries.
      if (value.entries == null || entries.Length != value.entries.Length)
        return false;
      for (int i = 0; i < entries.Length; i++)
      {
        if (!Object.Equals(entries[i], value.entries[i]))
          return false;
      }
      return true;
    }
    #endregion

    #endregion

    #region private variables

    /// <summary>
    /// The string fields start empty rather than null.
    /// </summary>
    [XmlIgnore]
    string errorMsg = String.Empty;

    [XmlIgnore]
    string timeStampSinceDeviceReset = String.Empty;

    [XmlIgnore]
    string operationTimestamp = String.Empty;

    [XmlIgnore]
    DateTime operationDateTimestamp = DateTime.MinValue;

    [XmlIgnore]
    CaEventListDataNode[] entries = new CaEventListDataNode[0];

    #endregion
  }
}
