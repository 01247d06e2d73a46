using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Enables handling of a 'radiogrouprepository' passed by value. 
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'radiogrouprepository' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    [System.Serializable]
    public class PCSWValueRadioGroupRepository : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueRadioGroupRepository( string refId )
            : base( refId )
        {
            //do nothing
        }


        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueRadioGroupRepository( string refId, IRadioGroupRepository value )
            : base( refId, value )
        {
            //do nothing
        }


        /// <summary>
        /// copy constructor, creates a deep copy of the base class.
        /// </summary>
        public PCSWValueRadioGroupRepository( PCSWValueRadioGroupRepository rhs )
            : base( new PCSWValueRadioGroupRepository( rhs.ReferenceID,
             new RadioGroupRepository( rhs.ToRepository().Index, 
                                       rhs.ToRepository().Caption, 
                                       rhs.ToRepository().Value ) ) )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public IRadioGroupRepository ToRepository()
        {
            // Null when nothing was boxed; the copy constructor then throws when reading Index.
            return BoxedValue as IRadioGroupRepository;
        }
    }
}
