/*
 * Reads the Arguments child of a description element and turns each of its Argument elements into
 * an ArgumentDesc, building the array on first access and reusing it afterwards.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// An element that holds a list of named arguments (the transmission's protocol and codec);
   /// a missing Arguments child gives an empty list.
   /// </summary>
   public class ArgumentListDesc : ElementDescBase {
      protected ArgumentDesc[] _Arguments;

      public ArgumentListDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public ArgumentDesc[] Arguments {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            DbC.RequireMemberNotNull(this, _Env);

            // The array is built once, and later reads return the same instance, so DOM changes
            // made after the first read are not seen.
            if (_Arguments == null) {
               XmlNode argsNode = _DomNode.SelectSingleNode("ec:Arguments", _Env.NamespaceManager);
               if (argsNode == null) {
                  // An empty array rather than null lets callers iterate without checking.
                  _Arguments = new ArgumentDesc[0];
               } else {
                  XmlNodeList argNodes = argsNode.SelectNodes("ec:Argument", _Env.NamespaceManager);
                  ArgumentDesc[] result = new ArgumentDesc[argNodes.Count];
                  int index = 0;
                  foreach (XmlElement argNode in argNodes) {
                     result[index++] = new ArgumentDesc(argNode, _Env);
                  }
                  _Arguments = result;
               }
            }
            return _Arguments;
         }
      }
   }
}
