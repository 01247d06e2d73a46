/*
 * Defines a serializable reference value with the single path segment CustomParameters, passed to
 * its base constructor.
 */
using System;
using CoDIA.BasicDataTypes;

namespace PrireLin.Services.EC.DataReferences
{
  [Serializable()]
  public class BoCustomParametersReferenceValue : DataObjectReferenceValue 
  {
    #region Fields

    // definition of first path segment: "/CustomParameters"
    protected const string PathSegment1 = "CustomParameters";

    #endregion

    #region Construction

    /// <summary>
    /// Takes no arguments, so every instance carries the same path.
    /// </summary>
    public BoCustomParametersReferenceValue()
      : base(PathSegment1)
    {
    }

    #endregion
  }
}
