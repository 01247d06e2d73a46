/*
 * Typed reference to a curve, holding only its uniqueId.
 */
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   public class CurveRefDesc : ItemRefDesc {
      public CurveRefDesc(string uniqueId)
         : base(uniqueId) {
      }
   }
}
