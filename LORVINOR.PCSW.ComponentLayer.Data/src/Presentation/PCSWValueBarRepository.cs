using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Enables handling of a 'barrepository' passed by value. 
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{

    /// <summary>
    /// Provides the possibility to use a 'barrepository' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class PCSWValueBarRepository : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueBarRepository( string refId )
            : base( refId )
        {
            //do nothing
        }


        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueBarRepository( string refId, IBarRepository value )
            : base( refId, value )
        {
            //do nothing
        }


        /// <summary>
        /// copy constructor, creates a deep copy of the base class.
        /// </summary>
        public PCSWValueBarRepository( PCSWValueBarRepository rhs )
            : base( new PCSWValueBarRepository( rhs.ReferenceID,
             new BarRepository( rhs.ToRepository().Description ,rhs.ToRepository().Images,rhs.ToRepository().Areas,rhs.ToRepository().Captions,rhs.ToRepository().Hints) ) )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public IBarRepository ToRepository()
        {
            // The as cast yields null when the boxed value is not an IBarRepository, including
            // after the refId-only constructor.
            return BoxedValue as IBarRepository;
        }
    }
}
