/*
 * Reads a target element. Kind maps the kind attribute to BoTargetKindDesc on every read. Symbol
 * wraps the mandatory Symbol child once and returns the cached wrapper afterwards.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC.Enumerations;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// A target (echo) of the dynamic algorithms: its kind and the symbol it is drawn with.
   /// </summary>
   public class TargetDesc : ItemDesc {
      protected SymbolDesc _Symbol;

      public TargetDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// "level", "multiEcho", "bottom" or "detection"; any other text throws.
      /// </summary>
      public BoTargetKindDesc Kind {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            string kindText = _DomNode.GetAttribute("kind");
            // The switch compares strings exactly and is case-sensitive. "Level", or an absent
            // attribute (an empty string), falls through to the throw below.
            switch (kindText)
            {
               case "level":
                  return BoTargetKindDesc.Level;
               case "multiEcho":
                  return BoTargetKindDesc.MultiEcho;
               case "bottom":
                  return BoTargetKindDesc.Bottom;
               case "detection":
                  return BoTargetKindDesc.Detection;
            }
            throw new CoDIAException("Invalid kind attribute value " + kindText);
         }
      }

      public SymbolDesc Symbol {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);
            // The wrapper is built on first access only. A missing Symbol child throws every time,
            // because the field is never assigned.
            if (_Symbol == null) {
               XmlNode childNode = _DomNode.SelectSingleNode("ec:Symbol", _Env.NamespaceManager);
               if (childNode == null)
                  throw new CoDIAException("Missing mandatory child element Symbol.");
               _Symbol = new SymbolDesc((XmlElement)childNode, _Env);
            }
            return _Symbol;
         }
      }
   }
}
