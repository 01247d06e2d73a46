/*
 * Reads a block info element whose ec:Block and ec:Tag children are both mandatory, and turns each
 * into a reference object that holds only its uniqueId. Both properties build their reference on
 * first access and cache it.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   public class BlockInfoDesc : ElementDescBase {
      protected BlockRefDesc _Block;
      protected ParameterRefDesc _Tag;

      public BlockInfoDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public BlockRefDesc Block {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            DbC.Require(this, _Env != null, "_Env member variable is null.");

            // A null check is enough for caching because a built reference is never null; a
            // missing child throws instead of caching null.
            if (_Block == null) {
               XmlNode blockNode = _DomNode.SelectSingleNode("ec:Block", _Env.NamespaceManager);
               DbC.Assert(this, blockNode != null, "Missing mandatory child element Block.");
               // The explicit throw follows the assertion so that a missing Block ends in a
               // CoDIAException rather than a null dereference on the GetAttribute call below.
               if (blockNode == null) {
                  throw new CoDIAException("Missing mandatory child element Block.");
               }

               _Block = new BlockRefDesc(((XmlElement)blockNode).GetAttribute("uniqueId"));
            }

            return _Block;
         }
      }

      public ParameterRefDesc Tag {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            DbC.Require(this, _Env != null, "_Env member variable is null.");

            if (_Tag == null) {
               XmlNode tagNode = _DomNode.SelectSingleNode("ec:Tag", _Env.NamespaceManager);
               DbC.Assert(this, tagNode != null, "Missing mandatory child element Tag.");
               if (tagNode == null) {
                  throw new CoDIAException("Missing mandatory child element Tag.");
               }

               _Tag = new ParameterRefDesc(((XmlElement)tagNode).GetAttribute("uniqueId"));
            }

            return _Tag;
         }
      }
   }
}
