using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Enables handling of a 'listcolumnrepository' passed by value.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'listcolumnrepository' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class PCSWValueListColumnRepository : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueListColumnRepository( string refId )
            : base( refId )
        {
            //do nothing
        }


        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueListColumnRepository( string refId, IListColumnRepository value )
            : base( refId, value )
        {
            //do nothing
        }


        /// <summary>
        /// copy constructor, creates a deep copy of the base class.
        /// </summary>
        public PCSWValueListColumnRepository( PCSWValueListColumnRepository rhs )
            : base( new PCSWValueListColumnRepository( rhs.ReferenceID,
             new ListColumnRepository( rhs.ToRepository().UniqueId, rhs.ToRepository().Caption, rhs.ToRepository().FieldName, rhs.ToRepository().Width, rhs.ToRepository().MinWidth, rhs.ToRepository().VisibleIndex) ) )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public IListColumnRepository ToRepository()
        {
            // Null when nothing was boxed; the copy constructor then throws on the first property
            // access.
            return BoxedValue as IListColumnRepository;
        }
    }
}
