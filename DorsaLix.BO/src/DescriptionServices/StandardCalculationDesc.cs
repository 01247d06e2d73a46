using System.Xml;

using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// A calculation done by one of the built-in algorithms, named by the algorithm attribute.
   /// </summary>
   public class StandardCalculationDesc : CalculationDesc {
      public StandardCalculationDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public string Algorithm {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            return _DomNode.GetAttribute("algorithm");
         }
      }
   }
}
