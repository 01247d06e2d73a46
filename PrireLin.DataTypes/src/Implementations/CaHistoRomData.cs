/*
 * Holds a device history record: sample arrays for four channels, each with an input selector,
 * plus trend settings, operation-hour values and an optional event list. The copy constructor
 * behind Clone clones every array and the event list, so copies are independent. The XML
 * attributes decide which fields are serialized: DeviceSWOption, OptionFilter, the operation-hour
 * pair and the trend storage time are left out.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using CoDIA.Infrastructure.Logging;

namespace PrireLin.DataTypes.Implementations
{
  [Serializable()]
  public class CaHistoRomData : System.ICloneable
  {
    #region public variables

    [XmlArray("Channel1Datas")]
    [XmlArrayItem("Channel1Data", typeof(float))]
    public float[] Channel1Data;
    [XmlElement]
    public UInt16  Channel1InputSelector;
    [XmlArrayItem("Channel2Data", typeof(float))]
    [XmlArray("Channel2Datas")] public float[] Channel2Data;  
    [XmlElement]
    public UInt16  Channel2InputSelector;
    [XmlArray("Channel3Datas")]
    [XmlArrayItem("Channel3Data", typeof(float))]
    public float[] Channel3Data;
    [XmlElement]
    public UInt16  Channel3InputSelector;
    [XmlArray("Channel4Datas")]
    [XmlArrayItem("Channel4Data", typeof(float))]
    public float[] Channel4Data;
    [XmlElement]
    public UInt16  Channel4InputSelector;
    [XmlIgnore]
    public UInt32 DeviceSWOption;
    [XmlIgnore]
    public CaHistoRomFilterOption OptionFilter;
    [XmlElement]
    public float  TrendIntervall;
    [XmlElement]
    public UInt16 InputSelectorOff;
    [XmlElement]
    public CaEventListData EventListData;
    [XmlIgnore]
    public UInt32 OperationHourInSeconds;
    [XmlIgnore]
    public DateTime OperationHourEqualDateTime;
    [XmlIgnore]
    public UInt32 TrendStorageTimeInSeconds;

    /// <summary>
    /// Two null arrays are equal, one null array is not, and the lengths must match. float.Equals
    /// treats NaN as equal to NaN, unlike the == used for the scalar fields below.
    /// </summary>
    private bool EqualFloatArrays(float[] arr1, float[] arr2)
    {
      bool ret = true;
      if (arr1 == null)
      {
        if (arr2 != null)
          return false;
        return true;
      }
      if (arr2 == null || arr1.Length != arr2.Length)
        return false;

      for (int i = 0; i < arr1.Length; i++)
      {
        ret &= arr1[i].Equals(arr2[i]);
      }
      return ret;
    }

    /// <summary>
    /// The same instance returns true at once through the reference check. Otherwise every field is
    /// compared, and the event lists must be both null or equal by their own Equals.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;
      else if (base.Equals(obj))
        return true;
      
      CaHistoRomData val = (CaHistoRomData)obj;
      bool ret = true;
      ret &= EqualFloatArrays(Channel1Data, val.Channel1Data);
      ret &= val.Channel1InputSelector == Channel1InputSelector;
      ret &= EqualFloatArrays(Channel2Data, val.Channel2Data);
      ret &= val.Channel2InputSelector == Channel2InputSelector;
      ret &= EqualFloatArrays(Channel3Data, val.Channel3Data);
      ret &= val.Channel3InputSelector == Channel3InputSelector;
      ret &= EqualFloatArrays(Channel4Data, val.Channel4Data);
      ret &= val.Channel4InputSelector == Channel4InputSelector;
      ret &= val.DeviceSWOption == DeviceSWOption;
      ret &= val.OptionFilter == OptionFilter;
      ret &= val.TrendIntervall == TrendIntervall;
      ret &= val.InputSelectorOff == InputSelectorOff;
      ret &= val.OperationHourInSeconds == OperationHourInSeconds;
      ret &= val.TrendStorageTimeInSeconds == TrendStorageTimeInSeconds;
      ret &= val.OperationHourEqualDateTime == OperationHourEqualDateTime;
      if (ret == true && (EventListData != null || val.EventListData != null))
        ret &= EventListData != null && EventListData.Equals(val.EventListData);
      return ret;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode ();
    }

    #endregion

    #region constructor, destructor
    public CaHistoRomData ()
		{
		}
    /// <summary>
    /// A null source leaves every field at its default. Null channel arrays and a null event list
    /// stay null in the copy.
    /// </summary>
    public CaHistoRomData( CaHistoRomData data )
    {
      if( data == null )
        return;
      if( data.Channel1Data != null )
      {
        Channel1Data = (float[])data.Channel1Data.Clone();
      }
      Channel1InputSelector = data.Channel1InputSelector;
      if( data.Channel2Data != null )
      {
        Channel2Data = (float[])data.Channel2Data.Clone();
      }
      Channel2InputSelector = data.Channel2InputSelector;
      if( data.Channel3Data != null )
      {
        Channel3Data = (float[])data.Channel3Data.Clone();
      }
      Channel3InputSelector = data.Channel3InputSelector;
      if( data.Channel4Data != null )
      {
        Channel4Data = (float[])data.Channel4Data.Clone();
      }
      Channel4InputSelector = data.Channel4InputSelector;

      DeviceSWOption = data.DeviceSWOption;
      OptionFilter = data.OptionFilter;
      TrendIntervall = data.TrendIntervall;
      InputSelectorOff = data.InputSelectorOff;
      OperationHourInSeconds = data.OperationHourInSeconds;
      TrendStorageTimeInSeconds = data.TrendStorageTimeInSeconds;
      OperationHourEqualDateTime = data.OperationHourEqualDateTime;
      if( data.EventListData != null )
      {
        EventListData = (CaEventListData)data.EventListData.Clone();        
      }
}
    #endregion

    #region ICloneable Members

    public object Clone()
    {
      return new CaHistoRomData(this);
    }
    #endregion

    /// <summary>
    /// Splits a device timestamp on 'd', 'h', 'm' and 's' and uses the first four parts as days,
    /// hours, minutes and seconds. For example, "1d2h3m4s" gives 1 day 02:03:04. If parsing fails
    /// or there are too few parts, the error is logged and a zero span is returned.
    /// </summary>
    protected static TimeSpan GetTimeSpanFromDeviceTimeStamp(string iTimeStampDevice)
    {
      TimeSpan res;
      try
      {
        string[] spl = iTimeStampDevice.Split(new char[] { 'd', 'h', 'm', 's' });
        res = new TimeSpan(Convert.ToInt32(spl[0]), Convert.ToInt32(spl[1]), Convert.ToInt32(spl[2]), Convert.ToInt32(spl[3]));
      }
      catch (Exception ex)
      {
        Log.Error(typeof(CaHistoRomData), MethodInfo.GetCurrentMethod().Name, ex);
        res = new TimeSpan(0, 0, 0);
      }
      return res;
    }
  }
}
