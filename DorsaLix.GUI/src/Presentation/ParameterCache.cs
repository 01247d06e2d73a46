/*
 * Keeps per-parameter display data in memory, keyed by a unique id string: a label, a display
 * format and a table of enum value descriptions. An entry must be created with AddParameter before
 * its format or descriptions can be set. For unknown ids the setters do nothing and the getters
 * return an empty string.
 */
namespace DorsaLix.GUI.Presentation
{
  #region Using-Directives

  using System;
  using System.Collections;

  #endregion

  public class ParameterCache
  {
    /// <summary>
    /// Holds one parameter's data, and its enum table maps a uint key to a description string.
    /// </summary>
    private class CacheCollector
    {
      #region CacheCollector Construction/Destruction

      public CacheCollector(string label)
      {
        _Label = label;
        _DisplayFormat = String.Empty;
        _EnumList = new Hashtable();
      }

      ~CacheCollector()
      {
        _EnumList.Clear();
      }

      #endregion

      #region CacheCollector Data

      public string _Label;
      public string _DisplayFormat;
      public Hashtable _EnumList;

      #endregion
    }
    private Hashtable _Cache;

    #region ParameterCache Construction/Destruction

    public ParameterCache()
    {
      _Cache = new Hashtable();
    }

    ~ParameterCache()
    {
      Reset();
    }

    #endregion

    #region ParameterCache...

    public void Reset()
    {
      _Cache.Clear();
    }

    public bool HasParameter(string uniqueId)
    {
      return _Cache.Contains(uniqueId);
    }

    /// <summary>
    /// True only once at least one enum description has been stored for the id.
    /// </summary>
    public bool HasEnumeration(string uniqueId)
    {
      bool result = false;

      if (HasParameter(uniqueId))
      {
        CacheCollector collector = _Cache[uniqueId] as CacheCollector;
        if (collector != null)
        {
          result = collector._EnumList.Count > 0;
        }
      }

      return result;
    }

    /// <summary>
    /// A repeated id keeps the existing entry, so the first label stays and later labels are
    /// dropped.
    /// </summary>
    public void AddParameter(string uniqueId, string label)
    {
      if (!HasParameter(uniqueId))
      {
        _Cache.Add(uniqueId, new CacheCollector(label));
      }
    }

    public void RemoveParameter(string uniqueId)
    {
      if (HasParameter(uniqueId))
      {
        _Cache.Remove(uniqueId);
      }
    }

    public string GetDisplayFormat(string uniqueId)
    {
      string result = String.Empty;

      if (HasParameter(uniqueId))
      {
        CacheCollector collector = _Cache[uniqueId] as CacheCollector;
        if (collector != null)
        {
          result = collector._DisplayFormat;
        }
      }

      return result;
    }

    public void SetDisplayFormat(string uniqueId, string displayFormat)
    {
      if (HasParameter(uniqueId))
      {
        CacheCollector collector = _Cache[uniqueId] as CacheCollector;
        if (collector != null)
        {
          collector._DisplayFormat = displayFormat;
        }
      }
    }

    public string GetLabel(string uniqueId)
    {
      string result = String.Empty;

      if (HasParameter(uniqueId))
      {
        CacheCollector collector = _Cache[uniqueId] as CacheCollector;
        if (collector != null)
        {
          result = collector._Label;
        }
      }

      return result;
    }

    public string GetEnumDescription(string uniqueId, string enumValue)
    {
      string result = String.Empty;

      if (HasParameter(uniqueId))
      {
        // Enum values arrive as text and are converted through Convert.ToUInt16, then widened to
        // uint. Getter and setter both use uint keys, so lookups match the stored boxed keys. For
        // example, "3" gives key 3, "70000" throws OverflowException and a non-numeric string
        // throws FormatException.
        uint key = Convert.ToUInt16(enumValue);
        CacheCollector collector = _Cache[uniqueId] as CacheCollector;
        if (collector != null && collector._EnumList.Contains(key))
        {
          result = collector._EnumList[key] as string;
        }
      }

      return result;
    }

    public void SetEnumDescription(string uniqueId, string enumValue, string description)
    {
      if (HasParameter(uniqueId))
      {
        uint key = Convert.ToUInt16(enumValue);
        CacheCollector collector = _Cache[uniqueId] as CacheCollector;
        if (collector != null)
        {
          // Adds the description for a new key and overwrites it for an existing one, so the last
          // call wins.
          if (!collector._EnumList.Contains(key))
          {
            collector._EnumList.Add(key, description);
          }
          else
          {
            collector._EnumList[key] = description;
          }
        }
      }
    }

    #endregion
  }
}
