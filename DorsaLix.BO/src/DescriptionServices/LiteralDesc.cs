/*
 * Wraps a literal element, whose type and value attributes are exposed both as raw strings and as
 * a parsed typed value.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices
{
  public class LiteralDesc : ElementDescBase
  {
    public LiteralDesc(XmlElement domNode, DescEnvironment env) : base(domNode, env)
    {
    }


    public String Type
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("type");
      }
    }

    public String Value
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("value");
      }
    }
    
    public CoDIA.BasicDataTypes.CoDIAValue TypedValue
    {
      get
      {
        // Not cached: both attributes are re-read and parsed by the base-class
        // ParseValueTextAsType on every access.
        return ParseValueTextAsType(Type, Value);
      }
    }
  }
}
