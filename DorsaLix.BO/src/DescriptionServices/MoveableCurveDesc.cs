using System.Xml;

using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// Marks a curve that the user may move in the diagram (to the peak), with the editor that
   /// moves it.
   /// </summary>
   public class MoveableCurveDesc : ElementDescBase {
      public MoveableCurveDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// Empty when the attribute is absent.
      /// </summary>
      public string Editor {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);
            return _DomNode.GetAttribute("editor");
         }
      }
   }
}
