/*
 * Describes a loadable component and lists the file formats it can read. Unlike most sections in
 * these wrappers, FileFormats is optional. A missing FileFormats element yields an empty array
 * instead of an exception, and the result is cached after the first read.
 */
using System.Xml;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices
{
  public class LoadableDesc : ElementDescBase
  {
    // -----------------------------------------------------------------------
    //   data members
    // -----------------------------------------------------------------------

    protected FileFormatDesc[] _FileFormats;

    // -----------------------------------------------------------------------
    //  constructors
    // -----------------------------------------------------------------------
    public LoadableDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env) { }

    // -----------------------------------------------------------------------
    //  properties
    // -----------------------------------------------------------------------

    /// <summary>
    /// List the formats of user-visible files that this component can
    /// read directly.
    /// </summary>
    public FileFormatDesc[] FileFormats
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
        DbC.Require(this, _Env != null, "_Env member variable is null.");
        if (_FileFormats == null)
        {
          FileFormatDesc[] fileFormats;
          XmlNode parentNode = _DomNode.SelectSingleNode("ec:FileFormats", _Env.NamespaceManager);
          // The empty array is cached like any other result. Later reads skip the lookup, and
          // callers can iterate without a null check.
          if (parentNode == null)
            fileFormats = new FileFormatDesc[0];
          else
          {
            XmlNodeList childNodes = parentNode.SelectNodes("ec:FileFormat", _Env.NamespaceManager);
            int i = 0;
            fileFormats = new FileFormatDesc[childNodes.Count];
            // Nodes come from an element-name path, so each one is cast to XmlElement before it is
            // wrapped.
            foreach (XmlNode node in childNodes)
            {
              fileFormats[i] = new FileFormatDesc((XmlElement)node, _Env);
              i++;
            }
          }
          _FileFormats = fileFormats;
        }
        return _FileFormats;
      }
    }
  }
}
