/*
 * Reads a transmission element. Protocol and Codec each wrap a mandatory child, found through
 * GetMandatoryChild and built once. SnappedParameters turns the Parameter children of an optional
 * SnappedParameters element into an array on first read and caches it. A missing Protocol or Codec
 * child throws CoDIAException only when that property is read.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// How curves are transmitted: the protocol arguments handed to the communication adapter, the
   /// codec arguments of the curve decoders, and the snapped parameters (device parameter ids the
   /// adapter reads under a mapped name).
   /// </summary>
   public class TransmissionDesc : ElementDescBase {
      protected ArgumentListDesc _Protocol;
      protected ArgumentListDesc _Codec;
      /// <summary>
      /// Null until first read; then an array, empty when the SnappedParameters element is absent.
      /// </summary>
      protected SnappedParameterDesc[] _SnappedParameters;

      public TransmissionDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public ArgumentListDesc Protocol {
         get {
            if (_Protocol == null) {
               _Protocol = new ArgumentListDesc(GetMandatoryChild("Protocol"), _Env);
            }
            return _Protocol;
         }
      }

      public ArgumentListDesc Codec {
         get {
            if (_Codec == null) {
               _Codec = new ArgumentListDesc(GetMandatoryChild("Codec"), _Env);
            }
            return _Codec;
         }
      }

      /// <summary>
      /// Optional; absent gives an empty array.
      /// </summary>
      public SnappedParameterDesc[] SnappedParameters {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);

            if (_SnappedParameters == null) {
               XmlNode child = _DomNode.SelectSingleNode("ec:SnappedParameters", _Env.NamespaceManager);
               if (child == null) {
                  _SnappedParameters = new SnappedParameterDesc[0];
               } else {
                  XmlNodeList c = child.SelectNodes("ec:Parameter", _Env.NamespaceManager);
                  SnappedParameterDesc[] array = new SnappedParameterDesc[c.Count];
                  int i = 0;
                  foreach (XmlElement el in c) {
                     // An absent attribute gives an empty string. For example, a Parameter with
                     // uniqueId "A" and mappedId "BO.SWOptionActive" yields FullId "A" and
                     // MappedId "BO.SWOptionActive".
                     array[i++] = new SnappedParameterDesc(el.GetAttribute("uniqueId"), el.GetAttribute("mappedId"));
                  }
                  _SnappedParameters = array;
               }
            }
            // The cached array itself is returned, so every caller shares it; replacing an entry
            // changes what later readers see.
            return _SnappedParameters;
         }
      }

      /// <summary>
      /// Only the first "ec:"-prefixed match is used. The cast holds because an element-name path
      /// only matches elements.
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
}
