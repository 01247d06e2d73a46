using System;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// The symbol a marker or target is drawn with; the shape attribute names a SymbolShape
   /// member, e.g. "Circle" or "TriangleUp".
   /// </summary>
   public class SymbolDesc : ElementDescBase {
      public SymbolDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public SymbolShape Shape {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            string shapeText = _DomNode.GetAttribute("shape");
            if (shapeText.Length == 0) {
               return SymbolShape.None;
            }
            try {
               return (SymbolShape)Enum.Parse(typeof(SymbolShape), shapeText, true);
            } catch (ArgumentException e) {
               throw new CoDIAException("Invalid shape attribute value " + shapeText, e);
            }
         }
      }
   }
}
