/*
 * Describes a calculation element whose mandatory ec:Arguments child holds a list of ec:Argument
 * elements. Each one is wrapped in an ArgumentDesc that shares this environment, and the array is
 * built once and cached.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   public class CalculationDesc : ElementDescBase {
      protected ArgumentDesc[] _Arguments;

      public CalculationDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {

      }

      public ArgumentDesc[] Arguments {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            DbC.Require(this, _Env != null, "_Env member variable is null.");

            if (_Arguments == null) {
               XmlNode argsNode = _DomNode.SelectSingleNode("ec:Arguments", _Env.NamespaceManager);
               DbC.Assert(this, argsNode != null, "Missing mandatory child element Arguments.");
               if (argsNode == null) {
                  throw new CoDIAException("Missing mandatory child element Arguments.");
               }

               XmlNodeList argNodes = argsNode.SelectNodes("ec:Argument", _Env.NamespaceManager);
               // The array is sized from the node count and filled in document order, so three
               // Argument children land at indices 0, 1 and 2. An empty Arguments element yields a
               // zero-length array, which is cached like any other.
               _Arguments = new ArgumentDesc[argNodes.Count];

               int index = 0;
               foreach (XmlElement argNode in argNodes) {
                  _Arguments[index] = new ArgumentDesc(argNode, _Env);
                  index++;
               }
            }

            return _Arguments;
         }
      }
   }
}
