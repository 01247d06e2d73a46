/*
 * Reads a tank-trace element; TankTracePointsDesc extends it with an optional calculation. The
 * flag attribute is parsed again on each read. The Transmittable and calculation wrappers are
 * built once per instance and then cached.
 */
using System;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// The tank trace of the dynamic algorithms: how it is transmitted and whether it is read by
   /// default.
   /// </summary>
   public class TankTraceDesc : ElementDescBase {
      protected TransmittableDesc _Transmittable;

      public TankTraceDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// Optional flag, absent means false.
      /// </summary>
      public bool ReadByDefault {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            XmlAttribute attr = _DomNode.GetAttributeNode("readByDefault");
            // The value must be integer text: 0 gives false and any other integer gives true, so
            // "1" and "2" both give true. Text such as "true" makes Convert.ToInt32 throw
            // FormatException.
            return attr != null && Convert.ToBoolean(Convert.ToInt32(attr.Value));
         }
      }

      public TransmittableDesc Transmittable {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);
            // When Transmittable is missing, the throw leaves the field null, so every read throws
            // until the child exists.
            if (_Transmittable == null) {
               XmlNode childNode = _DomNode.SelectSingleNode("ec:Transmittable", _Env.NamespaceManager);
               if (childNode == null)
                  throw new CoDIAException("Missing mandatory child element Transmittable.");
               _Transmittable = new TransmittableDesc((XmlElement)childNode, _Env);
            }
            return _Transmittable;
         }
      }
   }

   /// <summary>
   /// The tank trace points: transmitted like the tank trace, with an optional calculation.
   /// </summary>
   public class TankTracePointsDesc : TankTraceDesc {
      protected CalculationDesc _Calculation;
      /// <summary>
      /// Tells "looked and found none" (null result) apart from "not looked yet", so the XML is
      /// searched only once.
      /// </summary>
      protected bool _CalculationChecked = false;

      public TankTracePointsDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public CalculationDesc Calculation {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);
            if (!_CalculationChecked) {
               _CalculationChecked = true;
               // CustomCalculation wins over StandardCalculation; when neither child exists,
               // Calculation stays null.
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
   }
}
