namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// Reference to a device parameter by uniqueId. The full id is the identifier under which the
   /// parameter is read, written and subscribed; the description names parameters by that id.
   /// </summary>
   public class ParameterRefDesc : ItemRefDesc {
      public ParameterRefDesc(string uniqueId)
         : base(uniqueId) {
      }

      public string FullId {
         get {
            return _UniqueId;
         }
      }
   }
}
