namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// A parameter whose value the transmission takes over under another name (mappedId), e.g. a
   /// device parameter that a curve transfer reads as "BO.SWOptionActive".
   /// </summary>
   public class SnappedParameterDesc : ParameterRefDesc {
      protected string _MappedId;

      public SnappedParameterDesc(string uniqueId, string mappedId)
         : base(uniqueId) {
         _MappedId = mappedId;
      }

      public string MappedId {
         get {
            return _MappedId;
         }
      }
   }
}
