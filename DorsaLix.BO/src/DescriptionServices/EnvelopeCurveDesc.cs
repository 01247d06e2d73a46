/*
 * Wraps the root envelope-curve description element and exposes its schema version and its
 * sections. CurveSet, Device, Dtm and Localizations are mandatory, built on first read and cached,
 * and throw CoDIAException when missing. Device-type information depends on the schema version
 * reported by the environment. The DeviceTypes list is only for versions below 1.1, while the
 * single DeviceType and the CompatibleDeviceTypes list are only for versions above 1.0. The
 * version checks run on every read, before any cached value is returned.
 */
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
  public class EnvelopeCurveDesc : ElementDescBase
  {
    protected CurveSetDesc _CurveSet;
    protected DeviceInfoDesc _Device;
    /// <summary>
    /// _DeviceTypes is filled only for older schemas. _DeviceType and _CompatibleDeviceTypes are
    /// filled only for newer ones.
    /// </summary>
    protected DeviceTypeInfoDesc[] _DeviceTypes;
    protected DeviceTypeInfoDesc _DeviceType;
    protected DeviceTypeInfoDesc[] _CompatibleDeviceTypes;
    protected DtmInfoDesc _Dtm;
    protected LocalizationsDesc _Localizations;

    public EnvelopeCurveDesc(XmlElement domNode, DescEnvironment env) : base(domNode, env)
    {
    }


    public VersionNumberDesc SchemaVersion
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);

        // Not cached: each read builds a new VersionNumberDesc from the schemaVersion attribute.
        return new VersionNumberDesc(_DomNode.GetAttribute("schemaVersion"));
      }
    }

    public CurveSetDesc CurveSet
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        // The check uses the environment's CompareVersion rather than this element's own
        // schemaVersion attribute.
        if (_CurveSet == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:CurveSet", _Env.NamespaceManager);
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element CurveSet.");

          _CurveSet = new CurveSetDesc((XmlElement)childNode, _Env);
        }
        return _CurveSet;
      }
    }

    public DeviceInfoDesc Device
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (_Device == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:Device", _Env.NamespaceManager);
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element Device.");

          _Device = new DeviceInfoDesc((XmlElement)childNode, _Env);
        }
        return _Device;
      }
    }

    public DeviceTypeInfoDesc[] DeviceTypes
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        // Example: an environment at version 1.0 compares below 1.1 and gets the list, while one
        // at 1.1 compares equal and throws. The check comes before the cache test, so it throws
        // even if the list is already cached.
        if (_Env.CompareVersion(1, 1) >= 0)
          throw new CoDIAException("Child element DeviceTypes not available in schema versions 1.1 and higher.");

        if (_DeviceTypes == null)
        {
          XmlNode parentNode = _DomNode.SelectSingleNode("ec:DeviceTypes", _Env.NamespaceManager);
          if (parentNode == null)
            throw new CoDIAException("Missing mandatory child element DeviceTypes.");

          XmlNodeList childNodes = parentNode.SelectNodes("ec:DeviceType", _Env.NamespaceManager);
          DeviceTypeInfoDesc[] result = new DeviceTypeInfoDesc[childNodes.Count];
          int i = 0;
          foreach (XmlElement node in childNodes)
          {
            result[i] = new DeviceTypeInfoDesc(node, _Env);
            i++;
          }
          _DeviceTypes = result;
        }
        return _DeviceTypes;
      }
    }

    public DeviceTypeInfoDesc DeviceType
    {
      get
      {
        // Mirrors the DeviceTypes check. Version 1.0 compares equal and throws here, while 1.1
        // compares above and passes. For those two versions exactly one of DeviceTypes and
        // DeviceType is readable.
        if (_Env.CompareVersion(1, 0) <= 0)
          throw new CoDIAException("Child element DeviceType is not available in schema versions 1.0 and lower.");

        if (_DeviceType == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:DeviceType", _Env.NamespaceManager);
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element DeviceType.");
          _DeviceType = new DeviceTypeInfoDesc((XmlElement) childNode, _Env);
        }
        return _DeviceType;
      }
    }

    public DeviceTypeInfoDesc[] CompatibleDeviceTypes
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (_Env.CompareVersion(1, 0) <= 0)
          throw new CoDIAException("Child element CompatibleDeviceTypes is not available in schema versions 1.0 and lower.");

        if (_CompatibleDeviceTypes == null)
        {
          XmlNode parentNode = _DomNode.SelectSingleNode("ec:CompatibleDeviceTypes", _Env.NamespaceManager);
          if (parentNode == null)
            throw new CoDIAException("Missing mandatory child element CompatibleDeviceTypes.");

          // These children share the element name DeviceType with the single DeviceType section.
          // The path is relative to CompatibleDeviceTypes, and the single lookup only matches
          // direct children of this element, so the two never pick up each other's nodes.
          XmlNodeList childNodes = parentNode.SelectNodes("ec:DeviceType", _Env.NamespaceManager);
          DeviceTypeInfoDesc[] result = new DeviceTypeInfoDesc[childNodes.Count];
          int i = 0;
          foreach (XmlElement node in childNodes)
          {
            result[i] = new DeviceTypeInfoDesc(node, _Env);
            i++;
          }
          _CompatibleDeviceTypes = result;
        }
        return _CompatibleDeviceTypes;
      }
    }

    public DtmInfoDesc Dtm
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (_Dtm == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:Dtm", _Env.NamespaceManager);
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element Dtm.");

          _Dtm = new DtmInfoDesc((XmlElement)childNode, _Env);
        }
        return _Dtm;
      }
    }

    public LocalizationsDesc Localizations
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (_Localizations == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:Localizations", _Env.NamespaceManager);
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element Localizations.");

          _Localizations = new LocalizationsDesc((XmlElement)childNode, _Env);
        }
        return _Localizations;
      }
    }
  }
}
