/*
 * Defines a serializable reference value with the single path segment CyclicReadSettings, passed
 * to its base constructor.
 */
using System;
using CoDIA.BasicDataTypes;

namespace PrireLin.Services.EC.DataReferences
{
  /// <summary>
  /// The attribute is repeated here because SerializableAttribute is not inherited from the base
  /// class.
  /// </summary>
  [Serializable()]
  public class BoCyclicReadSettingsReferenceValue : DataObjectReferenceValue 
  {
    #region Fields

    // definition of first path segment: "/CyclicReadSettings"
    protected const string PathSegment1 = "CyclicReadSettings";

    #endregion

    #region Construction

    public BoCyclicReadSettingsReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }

}
