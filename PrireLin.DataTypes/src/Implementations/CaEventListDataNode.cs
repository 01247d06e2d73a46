/*
 * Holds one event entry as seven fields, three strings and four numbers, each exposed through a
 * plain get/set property. The copy constructor duplicates all seven fields, so a copy shares
 * nothing mutable with its source. Equals compares the seven fields by value and only accepts an
 * object of exactly the same runtime type.
 */
using System;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.Implementations
{
  /// <summary>
  /// One event entry; every field is a string or a value type.
  /// </summary>
  [Serializable()]
  public class CaEventListDataNode
  {
    #region constructor, destructor

    /// <summary>
    /// Field-by-field copy; node must not be null.
    /// </summary>
    public CaEventListDataNode(CaEventListDataNode node)
    {
      // Copying the string references is enough because strings are immutable; the four numeric
      // fields are copied by value.
      timeStamp = node.timeStamp;
      eventId = node.eventId;
      eventSpecificData = node.eventSpecificData;
      category = node.category;
      eventClass = node.eventClass;
      eventText = node.eventText;
      eventDescription = node.eventDescription;
    }

    /// <summary>
    /// The fields keep their initializers, empty strings and zeros, so Equals and ToString work on
    /// a node built this way.
    /// </summary>
    public CaEventListDataNode()
    {
    }

    #endregion

    #region public functions

    /// <summary>
    /// Writes each field as a "name: value" pair separated by commas; for a default node this
    /// starts with "timeStamp: , eventId: 0, eventSpecificData: 0".
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      sb.Append("timeStamp: ");
      sb.Append(this.timeStamp);
      sb.Append(", eventId: ");
      sb.Append(this.eventId);
      sb.Append(", eventSpecificData: ");
      sb.Append(this.eventSpecificData);
      sb.Append(", category: ");
      sb.Append(this.category);
      sb.Append(", eventClass: ");
      sb.Append(this.eventClass);
      sb.Append(", eventText: ");
      sb.Append(this.eventText);
      sb.Append(", eventDescription: ");
      sb.Append(this.eventDescription);
      return sb.ToString();
    }

    #endregion

    #region public properties

    public string TimeStamp
    {
      get
      {
        return timeStamp;
      }
      set
      {
        timeStamp = value;
      }
    }

    public UInt16 EventId
    {
      get
      {
        return eventId;
      }
      set
      {
        eventId = value;
      }
    }

    public byte EventSpecificData
    {
      get
      {
        return eventSpecificData;
      }
      set
      {
        eventSpecificData = value;
      }
    }

    public byte Category
    {
      get
      {
        return category;
      }
      set
      {
        category = value;
      }
    }

    public byte EventClass
    {
      get
      {
        return eventClass;
      }
      set
      {
        eventClass = value;
      }
    }

    public string EventText
    {
      get
      {
        return eventText;
      }
      set
      {
        eventText = value;
      }
    }

    public string EventDescription
    {
      get
      {
        return eventDescription;
      }
      set
      {
        eventDescription = value;
      }
    }
    #endregion

    #region overrides

    /// <summary>
    /// All seven fields must match. A null obj or an obj of a different type returns false.
    /// A null timeStamp, eventText or eventDescription in this node
    /// throws.
    /// </summary>
    public override bool Equals(object obj)
    {
      CaEventListDataNode value = obj as CaEventListDataNode;
      // value is null exactly when obj is null or is not a node, so this check has to run before
      // value is used. Comparing GetType also rejects subclasses, which the as cast alone would
      // accept.
      if (obj == null || GetType() != obj.GetType())
        return false;
      else 
      if (timeStamp.Equals(value.timeStamp) && eventId.Equals(value.eventId) && eventSpecificData.Equals(value.eventSpecificData) &&
        category.Equals(value.category) && eventClass.Equals(value.eventClass) && eventText.Equals(value.eventText) && eventDescription.Equals(value.eventDescription))
        return true;
      else
        return false;
    }
 
    public override int GetHashCode()
    {
      return base.GetHashCode ();
    }

    #endregion

    #region private variables

    /// <summary>
    /// Strings start empty rather than null; a setter can still store null, which makes Equals
    /// throw on that field.
    /// </summary>
    private string timeStamp = string.Empty;
    private UInt16 eventId = 0;
    private byte eventSpecificData = 0;
    private byte category = 0;
    private byte eventClass = 0;
    private string eventText = string.Empty;
    private string eventDescription = string.Empty;

    #endregion

  }
}
