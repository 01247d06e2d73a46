/*
 * Wraps a file-format element and exposes its uniqueId attribute.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
namespace DorsaLix.BO.DescriptionServices
{
  public class FileFormatDesc : ElementDescBase
  {
    public FileFormatDesc(System.Xml.XmlElement domNode, DescEnvironment env)
      : base(domNode, env) {}

    public String UniqueId
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        // Returns an empty string when uniqueId is absent.
        return _DomNode.GetAttribute("uniqueId");
      }
    }
  }
}
