/*
 * Defines a serializable reference value with the single fixed path segment ReadSettings.
 */
using System;
using CoDIA.BasicDataTypes;

namespace PrireLin.Services.EC.DataReferences
{

  [Serializable()]
  public class BoReadSettingsReferenceValue : DataObjectReferenceValue 
  {
    #region Fields

    // definition of first path segment: "/ReadSettings"
    protected const string PathSegment1 = "ReadSettings";

    #endregion

    #region Construction

    /// <summary>
    /// The base receives a literal equal to PathSegment1, so changing the constant alone leaves the
    /// path unchanged.
    /// </summary>
    public BoReadSettingsReferenceValue()
      : base("ReadSettings")
    {
    }

    #endregion
  }

}
