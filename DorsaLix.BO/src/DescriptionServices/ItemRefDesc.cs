/*
 * Base for references that name an item only by uniqueId, stored unchecked, without a DOM node or
 * environment.
 */
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   public class ItemRefDesc {
      protected string _UniqueId;

      public ItemRefDesc(string uniqueId) {
         _UniqueId = uniqueId;
      }

      public string UniqueId {
         get {
            return _UniqueId;
         }
      }
   }
}
