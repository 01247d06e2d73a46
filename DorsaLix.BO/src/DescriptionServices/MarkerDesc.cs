using System;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC.Enumerations;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// A marker of the curve set: its kind (x, y or xy), symbol, display flags and the calculation
   /// that places it.
   /// </summary>
   public class MarkerDesc : ItemDesc {
      protected SymbolDesc _Symbol;
      protected CalculationDesc _Calculation;
      protected bool _CalculationChecked = false;

      public MarkerDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// "x", "y" or "xy"; any other text, including a missing attribute, throws.
      /// </summary>
      public BoMarkerKindDesc Kind {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            string kindText = _DomNode.GetAttribute("kind");
            switch (kindText)
            {
               case "x":
                  return BoMarkerKindDesc.X;
               case "y":
                  return BoMarkerKindDesc.Y;
               case "xy":
                  return BoMarkerKindDesc.XY;
            }
            throw new CoDIAException("Invalid kind attribute value " + kindText);
         }
      }

      /// <summary>
      /// Optional flag, absent means false.
      /// </summary>
      public bool DisplayValue {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            XmlAttribute attr = _DomNode.GetAttributeNode("displayValue");
            return attr != null && Convert.ToBoolean(Convert.ToInt32(attr.Value));
         }
      }

      /// <summary>
      /// Optional flag, absent means false.
      /// </summary>
      public bool DisplayOppositeEdge {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            XmlAttribute attr = _DomNode.GetAttributeNode("displayOppositeEdge");
            return attr != null && Convert.ToBoolean(Convert.ToInt32(attr.Value));
         }
      }

      /// <summary>
      /// The target this marker is related to (for additional and repair lines); empty for a
      /// target line.
      /// </summary>
      public string RelatedTarget {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return _DomNode.GetAttribute("relatedTarget");
         }
      }

      public SymbolDesc Symbol {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);
            if (_Symbol == null) {
               XmlNode childNode = _DomNode.SelectSingleNode("ec:Symbol", _Env.NamespaceManager);
               if (childNode == null)
                  throw new CoDIAException("Missing mandatory child element Symbol.");
               _Symbol = new SymbolDesc((XmlElement)childNode, _Env);
            }
            return _Symbol;
         }
      }

      /// <summary>
      /// CustomCalculation takes precedence when both calculation kinds are present; null when
      /// there is none.
      /// </summary>
      public CalculationDesc Calculation {
         get {
            if (!_CalculationChecked) {
               XmlElement calculationNode = (XmlElement)_DomNode.SelectSingleNode("ec:CustomCalculation", _Env.NamespaceManager);
               if (calculationNode != null) {
                  _Calculation = new CustomCalculationDesc(calculationNode, _Env);
               } else {
                  calculationNode = (XmlElement)_DomNode.SelectSingleNode("ec:StandardCalculation", _Env.NamespaceManager);
                  if (calculationNode != null) {
                     _Calculation = new StandardCalculationDesc(calculationNode, _Env);
                  }
               }
               _CalculationChecked = true;
            }
            return _Calculation;
         }
      }
   }
}
