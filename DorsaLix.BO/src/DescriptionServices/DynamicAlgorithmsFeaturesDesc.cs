/*
 * Wraps the features section of a dynamic-algorithm description, exposing its trigger parameters
 * and its calculation. CalculationTriggers is mandatory and is turned into an array of
 * ParameterRefDesc, one for each Parameter child. Calculation returns a CustomCalculationDesc or a
 * StandardCalculationDesc, depending on which child element is present. Both results are resolved
 * on first read and then cached.
 */
using System;
using System.Xml;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using DorsaLix.BO.DescriptionServices;
namespace DorsaLix.BO.DescriptionServices
{
  /// <summary>
  /// Wrapper class for accessing a DynamicAlgorithm features section
  /// in the Envelope Curve description XML.
  /// </summary>
  public class DynamicAlgorithmsFeaturesDesc : ElementDescBase
  {
    #region protected members
    // -----------------------------------------------------------------------
    //   data members
    // -----------------------------------------------------------------------

    protected ParameterRefDesc[] _CalculationTriggers;
    /// <summary>
    /// Marks that the calculation search has already run, so a null _Calculation is not searched
    /// for again.
    /// </summary>
    protected Boolean _CalculationChecked;
    protected CalculationDesc _Calculation;

    #endregion

    /// <summary>
    /// Constructor.
    /// </summary>
    public DynamicAlgorithmsFeaturesDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env) { }


    /// <summary>
    /// Member for retrieving the CalculationTriggers group.
    /// </summary>
    public ParameterRefDesc[] CalculationTriggers
    {
      get
      {
        if (_CalculationTriggers == null)
        {
          // Get CalculationTriggers group
          XmlNode childNode = _DomNode.SelectSingleNode("ec:CalculationTriggers", _Env.NamespaceManager);
          // The explicit throw follows the assertion, so a missing element is reported as
          // CoDIAException however DbC.Assert behaves.
          DbC.Assert(this, childNode != null, "Missing mandatory child element CalculationTriggers.");
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element CalculationTriggers.");

          // Get its list of child elements called Parameter
          XmlNodeList childNodes = childNode.SelectNodes("ec:Parameter", _Env.NamespaceManager);

          ParameterRefDesc[] result = new ParameterRefDesc[childNodes.Count];
          int i = 0;
          foreach (XmlElement paramNode in childNodes)
          {
            // Only the uniqueId attribute string is kept, not the element. A Parameter without
            // that attribute yields an empty id, because GetAttribute returns an empty string.
            result[i] = new ParameterRefDesc(paramNode.GetAttribute("uniqueId"));
            i++;
          }
          _CalculationTriggers = result;
        }

        return _CalculationTriggers;
      }
    }

    public CalculationDesc Calculation
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (!_CalculationChecked)
        {
          // The flag is set before searching, so every later read returns the stored result
          // without repeating the lookup.
          _CalculationChecked = true;
          // CustomCalculation takes precedence. If both CustomCalculation and StandardCalculation
          // are present, the standard one is ignored and a CustomCalculationDesc is returned.
          XmlNode childNode = _DomNode.SelectSingleNode("ec:CustomCalculation", _Env.NamespaceManager);
          if (childNode != null)
            _Calculation = new CustomCalculationDesc((XmlElement)childNode, _Env);
          else
          {
            childNode = _DomNode.SelectSingleNode("ec:StandardCalculation", _Env.NamespaceManager);
            if (childNode != null)
              _Calculation = new StandardCalculationDesc((XmlElement)childNode, _Env);
            else
              DbC.Assert(this, false, "Missing or invalid calculation child element");
          }
        }
        return _Calculation;
      }
    }
  }
}
