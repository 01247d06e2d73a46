/*
 * Wraps a file-reference element and exposes its name attribute.
 * FileImplementationDesc.LoadSourceCode passes that name to the satellite loader.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices
{
  public class FileRefDesc : ElementDescBase
  {
    // -----------------------------------------------------------------------
    //   constructors   
    // -----------------------------------------------------------------------
    public FileRefDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env)
    { 
    }
 
    // -----------------------------------------------------------------------
    //   properties   
    // -----------------------------------------------------------------------

    public String Name
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        // An absent name attribute gives an empty string, which is what would then reach the
        // loader.
        return _DomNode.GetAttribute("name");
      }
    }
  }
}
