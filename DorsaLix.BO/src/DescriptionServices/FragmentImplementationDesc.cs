/*
 * Describes an implementation whose method body is embedded inline in the XML. The method name is
 * read from an attribute and the code from the element's text.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices
{
  public class FragmentImplementationDesc : ImplementationDesc
  {
    // Constructor----------------------------------------------------------
    //----------------------------------------------------------------------
    public FragmentImplementationDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env) { }


    // Properties-----------------------------------------------------------
    //----------------------------------------------------------------------

    public String MethodName
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("methodName");
      }
    }

    /// <summary>
    /// The source code fragment that makes up the method body
    /// </summary>
    public String Value
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        // InnerText concatenates the text of all descendant nodes, so the body is the element's
        // whole text content rather than only its first text node.
        return _DomNode.InnerText;
      }
    }
  }
}
