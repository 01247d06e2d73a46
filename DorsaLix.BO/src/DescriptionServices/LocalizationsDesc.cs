using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices
{
  /// <summary>
  /// Wraps the Localizations element and looks up texts by key, then by locale.
  /// </summary>
  public class LocalizationsDesc : ElementDescBase
  {
    protected LocTextDesc _Text;

    // Constructor----------------------------------------------------------
    //----------------------------------------------------------------------
    public LocalizationsDesc(XmlElement domNode, DescEnvironment env)
      : base(domNode, env) { }


    /// <summary>
    /// This method skips the null-member contract checks, and the key goes into the XPath
    /// unescaped. A key containing an apostrophe produces an invalid query.
    /// </summary>
    public bool HaveLocText(string key)
    {
      XmlNode locTextRoot = _DomNode.SelectSingleNode(String.Format("ec:Localization[@key='{0}']", key), _Env.NamespaceManager);
      return locTextRoot != null;
    }

    public String GetLocText(String key, String language)
    {
      DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
      DbC.Require(this, _Env != null, "_Env member variable is null.");
      
      XmlNode locTextRoot = _DomNode.SelectSingleNode(String.Format("ec:Localization[@key='{0}']", key), _Env.NamespaceManager);
      // A missing key is not an error. The marker returns a visible placeholder; for example key
      // "Title" gives "??? Title".
      if (locTextRoot == null)
        return String.Format("??? {0}", key);

      // The locale must match exactly. A request for "de-CH" finds nothing here unless a Text
      // element carries that precise locale.
      XmlNode locText = locTextRoot.SelectSingleNode(String.Format("ec:Text[@locale='{0}']", language), _Env.NamespaceManager);
      // If the locText doesn't exist, and we've asked for the local language perhaps indicated by
      // dash and other characters in the language argument, then substitute English.
      if (locText == null && language != "en")
        locText = locTextRoot.SelectSingleNode(String.Format("ec:Text[@locale='{0}']", "en"), _Env.NamespaceManager);
      // Reached only when neither the requested locale nor "en" exists. For example "Title" with
      // "fr" gives "??? Title:fr".
      if (locText == null)
        return String.Format("??? {0}:{1}", key, language);

      return locText.InnerText;
    }

    /// <summary>
    /// Get the name for this LocalizedText group, which normally identifies
    /// the owner which contains this text.  The name is unique within the
    /// EnvelopeCurve.
    /// </summary>
    public String Key
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
        return _DomNode.GetAttribute("key");
      }
    }

    public LocTextDesc Text
    {
      get
      {
        DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
        DbC.Require(this, _Env != null, "_Env member variable is null.");

        // Only the first Text of the first Localization is wrapped. To get a specific key and
        // locale, use GetLocText instead.
        if (_Text == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:Localization/ec:Text", _Env.NamespaceManager);
          DbC.Assert(this, childNode != null, "Missing mandatory child element Text.");
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element Text.");
          _Text = new LocTextDesc((XmlElement)childNode, _Env);
        }
        return _Text;
      }
    }
  }
}
