/*
 * Wraps one localized text element. The locale attribute names its language and the element's text
 * content is the string itself.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using System.Xml;

namespace DorsaLix.BO.DescriptionServices
{
  public class LocTextDesc : ElementDescBase
  {
    // Constructor----------------------------------------------------------
    //----------------------------------------------------------------------
    public LocTextDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env)
    { }

    // Properties-----------------------------------------------------------
    //----------------------------------------------------------------------
    public String Locale
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("locale");
      }
    }
    public String Value
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        // Returns the concatenated text of all descendants. An empty element yields an empty
        // string.
        return _DomNode.InnerText;
      }
    }
  }
}
