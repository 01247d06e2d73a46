/*
 * Base class for implementation descriptions. It maps the language attribute to a CodeLanguageDesc
 * value.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices
{
  public class ImplementationDesc : ElementDescBase
  {
    public ImplementationDesc(XmlElement domNode, DescEnvironment env) : base(domNode, env) 
    { }
 
    public CodeLanguageDesc Language
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");

        String value = _DomNode.GetAttribute("language");
        CodeLanguageDesc result;
        // The match is exact and case-sensitive, and only "csharp" is accepted. "CSharp" or a
        // missing attribute (empty string) throws CoDIAException, and this check repeats on every
        // read.
        if (value == "csharp")
        {
          result = CodeLanguageDesc.Csharp;
        }
        else
        {
          DbC.Assert(this, false, "Invalid language attribute value " + value);
          throw new CoDIAException("Invalid language attribute value "+value);
        }
        return result;
      }
    }
  }
}
