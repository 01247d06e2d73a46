/*
 * Describes one calculation argument read from an XML element. It exposes an optional curve
 * reference, literal and parameter reference, found as ec:Curve, ec:Literal and ec:Parameter
 * children, along with the element's name attribute. Each child is looked up on first access and
 * then cached, so the DOM is queried at most once per property.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   public class ArgumentDesc : ElementDescBase {
      protected CurveRefDesc _CurveRef;
      protected LiteralDesc _Literal;
      protected ParameterRefDesc _ParameterRef;
      /// <summary>
      /// Separate checked flags are needed because the cached value stays null when the child is
      /// absent; without them a missing child would be searched for again on every access.
      /// </summary>
      protected bool _LiteralChecked = false;
      protected bool _ParameterRefChecked = false;
      protected bool _CurveRefChecked = false;

      public ArgumentDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public CurveRefDesc CurveRef {
         get {
            if (!_CurveRefChecked) {
               XmlNode refNode = _DomNode.SelectSingleNode("ec:Curve", _Env.NamespaceManager);

               if (refNode != null) {
                  // Only the uniqueId attribute is kept, so the reference is not resolved against
                  // any curve here; the parameter reference below works the same way.
                  _CurveRef = new CurveRefDesc(((XmlElement)refNode).GetAttribute("uniqueId"));
               }

               _CurveRefChecked = true;
            }

            return _CurveRef;
         }
      }

      public LiteralDesc Literal {
         get {
            if (!_LiteralChecked) {
               XmlNode literalNode = _DomNode.SelectSingleNode("ec:Literal", _Env.NamespaceManager);
               if (literalNode != null) {
                  _Literal = new LiteralDesc((XmlElement)literalNode, _Env);
               }

               _LiteralChecked = true;
            }

            return _Literal;
         }
      }

      public ParameterRefDesc ParameterRef {
         get {
            if (!_ParameterRefChecked) {
               XmlNode refNode = _DomNode.SelectSingleNode("ec:Parameter", _Env.NamespaceManager);

               if (refNode != null) {
                  _ParameterRef = new ParameterRefDesc(((XmlElement)refNode).GetAttribute("uniqueId"));
               }

               _ParameterRefChecked = true;
            }

            return _ParameterRef;
         }
      }

      public string Name {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            return _DomNode.GetAttribute("name");
         }
      }
   }
}
