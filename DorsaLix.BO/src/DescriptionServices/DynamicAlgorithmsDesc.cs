/*
 * Wraps a dynamic-algorithms XML element and exposes its child sections as description objects.
 * Each section is built on first read and cached in a field. Targets and Features are mandatory,
 * and reading either one throws CoDIAException when its element is missing. TankTrace and
 * TankTracePoints are optional and return null when absent. Every lookup uses the "ec" prefix,
 * which is resolved through the environment's namespace manager.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices
{
  public class DynamicAlgorithmsDesc : ElementDescBase
  {
    /// <summary>
    /// Cached Target wrappers, still null until Targets is first read.
    /// </summary>
    protected TargetDesc[] _Targets;
    protected TankTraceDesc _TankTrace;
    protected DynamicAlgorithmsFeaturesDesc _Features;
    protected TankTracePointsDesc _TankTracePoints;
    /// <summary>
    /// These flags separate "not looked up yet" from "looked up and absent". A null field alone
    /// could not tell those apart, so without them a missing optional element would be searched for
    /// on every read.
    /// </summary>
    protected Boolean _TankTraceChecked = false;
    protected Boolean _TankTracePointsChecked = false;


    public DynamicAlgorithmsDesc(XmlElement domNode, DescEnvironment env) : base(domNode, env)
    {
    }

    public TargetDesc[] Targets
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (_Targets == null)
        {
          XmlNode parentNode = _DomNode.SelectSingleNode("ec:Targets", _Env.NamespaceManager);
          if (parentNode == null)
            throw new CoDIAException("Missing mandatory child element Targets.");

          // The array is sized to the number of direct Target children and filled in document
          // order. An empty Targets element gives a zero-length array, not an exception.
          XmlNodeList childNodes = parentNode.SelectNodes("ec:Target", _Env.NamespaceManager);
          TargetDesc[] result = new TargetDesc[childNodes.Count];
          int i = 0;
          foreach (XmlElement node in childNodes)
            result[i++] = new TargetDesc(node, _Env);

          _Targets = result;
        }
        return _Targets;
      }
    }

    /// <summary>
    /// Searches Targets linearly and returns the first wrapper whose UniqueId equals targetId by
    /// ordinal string comparison, or null if none matches. The first call may throw if the Targets
    /// element is missing.
    /// </summary>
    public TargetDesc LookupTarget(String targetId)
    {
      foreach (TargetDesc target in Targets)
      {
        if (targetId == target.UniqueId)
          return target;
      }
      return null;
    }

    public TankTraceDesc TankTrace
    {
      get {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        // After the first read, the stored result is returned whether it is a wrapper or null.
        if (!_TankTraceChecked)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:TankTrace", _Env.NamespaceManager);
          if (childNode != null)
            _TankTrace = new TankTraceDesc((XmlElement) childNode, _Env);
          else
            _TankTrace = null;
          _TankTraceChecked = true;
        }
        return _TankTrace;
      }
    }

    public TankTracePointsDesc TankTracePoints
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        if (!_TankTracePointsChecked)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:TankTracePoints", _Env.NamespaceManager);
          if (childNode != null)
            _TankTracePoints = new TankTracePointsDesc((XmlElement)childNode, _Env);
          else
            _TankTracePoints = null;
          _TankTracePointsChecked = true;
        }
        return _TankTracePoints;
      }
    }

    public DynamicAlgorithmsFeaturesDesc Features
    {
      get
      {
        DbC.RequireMemberNotNull(this, _DomNode);
        DbC.RequireMemberNotNull(this, _Env);

        // A null field here always means "not built yet", because a missing Features element
        // throws instead of caching null, so no checked flag is needed.
        if (_Features == null)
        {
          XmlNode childNode = _DomNode.SelectSingleNode("ec:Features", _Env.NamespaceManager);
          if (childNode == null)
            throw new CoDIAException("Missing mandatory child element Features.");

          _Features = new DynamicAlgorithmsFeaturesDesc((XmlElement)childNode, _Env);
        }
        return _Features;
      }
    }
  }
}
