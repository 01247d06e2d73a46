/*
 * Describes an implementation whose source lives in a separate file of the envelope curve package,
 * and inherits the language check from ImplementationDesc. The className, methodName and
 * namespacePath attributes are read fresh on each access. The mandatory File child is wrapped once
 * and cached. LoadSourceCode combines that file's name with the environment's satellite loader to
 * return the source text.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices
{
  public class FileImplementationDesc : ImplementationDesc
  {
    // -----------------------------------------------------------------------
    //   data members
    // -----------------------------------------------------------------------

    protected FileRefDesc _File;
    protected String _FolderName;

    // -----------------------------------------------------------------------
    //   constructors
    // -----------------------------------------------------------------------
    public FileImplementationDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env)
    { 
      
    }


    // -----------------------------------------------------------------------
    //   properties
    // -----------------------------------------------------------------------

    public String ClassName
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        // Like the other attribute getters here, this returns an empty string when the attribute
        // is absent.
        return _DomNode.GetAttribute("className");
      }
    }

    public String MethodName
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("methodName");
      }
    }

    public String NamespacePath
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("namespacePath");
      }
    }

    public FileRefDesc File
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
        DbC.Require(this, _Env != null, "_Env member variable is null.");

        // The wrapper is built once. A missing File element throws CoDIAException on every read,
        // because nothing is cached in that case.
        if (_File == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:File", _Env.NamespaceManager);
          DbC.Assert(this, childNode != null, "Missing mandatory child element File.");
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element File.");

          _File = new FileRefDesc((XmlElement)childNode, _Env);
        }
        return _File;
      }
    }

    // -----------------------------------------------------------------------
    //   member functions
    // -----------------------------------------------------------------------

    /// <summary>
    /// Load this file's source code from the envelope curve package
    /// </summary>
    public String LoadSourceCode()
    {
      DbC.RequireMemberNotNull(this, _Env);
      // Reading File first means a missing File element throws CoDIAException before the loader is
      // called. The loaded text is not cached, so each call loads the file again.
      return _Env.SatelliteLoader.LoadTextFile(File.Name);
    }
  }
}
