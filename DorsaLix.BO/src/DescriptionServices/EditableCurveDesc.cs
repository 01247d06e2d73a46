/*
 * Wraps an editable-curve element. It exposes the editor attribute and a cached array of Argument
 * wrappers taken from the mandatory Arguments child.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
  public class EditableCurveDesc : ElementDescBase
  {
    protected ArgumentDesc[] _Arguments;

    public EditableCurveDesc(XmlElement domNode, DescEnvironment env) : base(domNode, env)
    {
    }


    public String Editor
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        // Read fresh from the element each time. An absent editor attribute gives an empty string.
        return _DomNode.GetAttribute("editor");
      }
    }

    public ArgumentDesc[] Arguments
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (_Arguments == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:Arguments", _Env.NamespaceManager);
          DbC.Assert(this, childNode != null, "Missing mandatory child element Arguments.");
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element Arguments.");

          // Only direct Argument children of Arguments are wrapped, in document order. An empty
          // Arguments element yields a zero-length array.
          XmlNodeList childNodes = childNode.SelectNodes("ec:Argument", _Env.NamespaceManager);
          ArgumentDesc[] result = new ArgumentDesc[childNodes.Count];
          int i = 0;
          foreach (XmlElement node in childNodes)
            result[i++] = new ArgumentDesc(node, _Env);

          _Arguments = result;
        }
        return _Arguments;
      }
    }
  }
}
