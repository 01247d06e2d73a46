/*
 * Exposes the display attributes of an item element: colour, description, label and uniqueId. Each
 * is read from the DOM on every access rather than cached.
 */
using System.Xml;
using System.Drawing;

using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   public class ItemDesc : ElementDescBase {
      public ItemDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public Color Color {
         get {
            // Black is the fallback when there is no ec:Color child. When the child exists, r, g
            // and b must each parse as a byte, so r="255" g="128" b="0" gives (255, 128, 0), fully
            // opaque because three-argument FromArgb sets alpha to 255.
            Color itemColor = Color.FromArgb(0, 0, 0);

            DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
            XmlElement colorNode = (XmlElement)_DomNode.SelectSingleNode("ec:Color", _Env.NamespaceManager);
            if (colorNode != null) {
               byte r = GetByteAttribute(colorNode, "r");
               byte g = GetByteAttribute(colorNode, "g");
               byte b = GetByteAttribute(colorNode, "b");

               itemColor = Color.FromArgb(r, g, b);
            }

            return itemColor;
         }
      }

      public string Description {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
            return _DomNode.GetAttribute("description");
         }
      }

      public string Label {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
            return _DomNode.GetAttribute("label");
         }
      }

      public string UniqueId {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null");
            return _DomNode.GetAttribute("uniqueId");
         }
      }
   }
}
