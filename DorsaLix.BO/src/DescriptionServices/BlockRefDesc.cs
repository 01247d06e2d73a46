/*
 * Typed reference to a block, carrying only the uniqueId held by ItemRefDesc.
 */
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices {
   public class BlockRefDesc : ItemRefDesc {
      public BlockRefDesc(string uniqueId)
         : base(uniqueId) {
      }
   }
}
