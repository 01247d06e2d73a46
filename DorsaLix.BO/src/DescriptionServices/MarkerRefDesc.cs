namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// Reference to a marker by uniqueId; resolve it with CurveSetDesc.LookupMarker.
   /// </summary>
   public class MarkerRefDesc : ItemRefDesc {
      public MarkerRefDesc(string uniqueId)
         : base(uniqueId) {
      }
   }
}
