/*
 * Reads the measurement part of a curve-set description from its XML element on demand.
 * MeasurementDesc builds a wrapper for each of its DisplayRange, ReadRange and Resolution children
 * on first access, through GetMandatoryChild, and keeps it in a field, so a missing child throws
 * CoDIAException only when that property is first read. ReadRangeDesc caches its trigger list and
 * its calculation the same way. Numeric attributes are parsed again on every read, with invariant
 * culture, so "0.5" gives the same value on any machine locale. Every lookup uses the "ec" prefix,
 * which _Env.NamespaceManager must resolve.
 */
using System;
using System.Globalization;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// The measurement of the curve set: units of the axes, the initial display range, the read
   /// range and the resolution of curve reads.
   /// </summary>
   public class MeasurementDesc : ElementDescBase {
      /// <summary>
      /// Null means only "not built yet". Each property below fills its field on first read and
      /// returns the same wrapper afterwards.
      /// </summary>
      protected DisplayRangeDesc _DisplayRange;
      protected ReadRangeDesc _ReadRange;
      protected ResolutionDesc _Resolution;

      public MeasurementDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// GetAttribute returns an empty string, not null, when xUnit is absent; YUnit behaves the
      /// same way.
      /// </summary>
      public string XUnit {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return _DomNode.GetAttribute("xUnit");
         }
      }

      public string YUnit {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return _DomNode.GetAttribute("yUnit");
         }
      }

      /// <summary>
      /// When the child is missing, GetMandatoryChild throws before the field is assigned. The
      /// field stays null, so every later read throws again.
      /// </summary>
      public DisplayRangeDesc DisplayRange {
         get {
            if (_DisplayRange == null) {
               _DisplayRange = new DisplayRangeDesc(GetMandatoryChild("DisplayRange"), _Env);
            }
            return _DisplayRange;
         }
      }

      public ReadRangeDesc ReadRange {
         get {
            if (_ReadRange == null) {
               _ReadRange = new ReadRangeDesc(GetMandatoryChild("ReadRange"), _Env);
            }
            return _ReadRange;
         }
      }

      public ResolutionDesc Resolution {
         get {
            if (_Resolution == null) {
               _Resolution = new ResolutionDesc(GetMandatoryChild("Resolution"), _Env);
            }
            return _Resolution;
         }
      }

      /// <summary>
      /// Only the first matching child is used. For example, name "ReadRange" gives the path
      /// "ec:ReadRange". The cast holds because an element-name path only matches elements.
      /// </summary>
      protected XmlElement GetMandatoryChild(string name) {
         DbC.RequireMemberNotNull(this, _DomNode);
         DbC.RequireMemberNotNull(this, _Env);
         XmlNode child = _DomNode.SelectSingleNode("ec:" + name, _Env.NamespaceManager);
         if (child == null) {
            throw new CoDIAException("Missing mandatory child element " + name + ".");
         }
         return (XmlElement)child;
      }
   }

   /// <summary>
   /// The range curves are read over (lowerBound, upperBound in the x unit), with an optional
   /// calculation that derives it from device parameters and the parameters that trigger it.
   /// </summary>
   public class ReadRangeDesc : ElementDescBase {
      /// <summary>
      /// Null until first read; after that an array, which may be empty.
      /// </summary>
      protected ParameterRefDesc[] _CalculationTriggers;
      protected CalculationDesc _Calculation;
      /// <summary>
      /// A null _Calculation is a valid result (no calculation), so this flag is what stops the XML
      /// from being searched again on each read.
      /// </summary>
      protected bool _CalculationChecked = false;

      public ReadRangeDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// Optional; absent gives an empty array.
      /// </summary>
      public ParameterRefDesc[] CalculationTriggers {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);
            if (_CalculationTriggers == null) {
               XmlNode child = _DomNode.SelectSingleNode("ec:CalculationTriggers", _Env.NamespaceManager);
               if (child == null) {
                  _CalculationTriggers = new ParameterRefDesc[0];
               } else {
                  // Children are taken in document order, one reference per Parameter child. A
                  // Parameter without uniqueId gives a reference with an empty id. For example,
                  // three Parameter children give an array of length 3.
                  XmlNodeList c = child.SelectNodes("ec:Parameter", _Env.NamespaceManager);
                  ParameterRefDesc[] array = new ParameterRefDesc[c.Count];
                  int i = 0;
                  foreach (XmlElement el in c) {
                     array[i++] = new ParameterRefDesc(el.GetAttribute("uniqueId"));
                  }
                  _CalculationTriggers = array;
               }
            }
            return _CalculationTriggers;
         }
      }

      /// <summary>
      /// CustomCalculation takes precedence; null when the read range is fixed.
      /// </summary>
      public CalculationDesc Calculation {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);
            if (!_CalculationChecked) {
               // The flag is set before the lookup, so the lookup runs at most once per instance.
               _CalculationChecked = true;
               // CustomCalculation is looked up first, so StandardCalculation is used only when no
               // CustomCalculation child exists.
               XmlNode childNode = _DomNode.SelectSingleNode("ec:CustomCalculation", _Env.NamespaceManager);
               if (childNode != null) {
                  _Calculation = new CustomCalculationDesc((XmlElement)childNode, _Env);
               } else {
                  childNode = _DomNode.SelectSingleNode("ec:StandardCalculation", _Env.NamespaceManager);
                  if (childNode != null) {
                     _Calculation = new StandardCalculationDesc((XmlElement)childNode, _Env);
                  }
               }
            }
            return _Calculation;
         }
      }

      public float LowerBound {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            // An absent attribute gives an empty string, and Convert.ToSingle throws
            // FormatException on it. With invariant format, "12.5" gives 12.5, while "12,5"
            // throws.
            return Convert.ToSingle(_DomNode.GetAttribute("lowerBound"), NumberFormatInfo.InvariantInfo);
         }
      }

      public float UpperBound {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return Convert.ToSingle(_DomNode.GetAttribute("upperBound"), NumberFormatInfo.InvariantInfo);
         }
      }
   }

   /// <summary>
   /// Resolution of curve reads: the initial resolution, the largest decimation and the most
   /// points of a read.
   /// </summary>
   public class ResolutionDesc : ElementDescBase {
      public ResolutionDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public float InitialResolution {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return Convert.ToSingle(_DomNode.GetAttribute("initialResolution"), NumberFormatInfo.InvariantInfo);
         }
      }

      public float XMaxDecimation {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return Convert.ToSingle(_DomNode.GetAttribute("xMaxDecimation"), NumberFormatInfo.InvariantInfo);
         }
      }

      public uint XMaxPoints {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            // A negative text such as "-1" throws OverflowException, as does a value above
            // 4294967295; an absent attribute throws FormatException.
            return Convert.ToUInt32(_DomNode.GetAttribute("xMaxPoints"), NumberFormatInfo.InvariantInfo);
         }
      }
   }
}
