using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'TableGridRepository' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class PCSWValueTableGridDataRepository : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueTableGridDataRepository( string refId )
            : base( refId )
        {
            //do nothing
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueTableGridDataRepository( string refId, ITableGridRepository value )
            : base( refId, value )
        {
            //do nothing
        }

        /// <summary>
        /// copy constructor, creates a deep copy of the base class.
        /// </summary>
        public PCSWValueTableGridDataRepository( PCSWValueTableGridDataRepository rhs )
            : base( new PCSWValueTableGridDataRepository( rhs.ReferenceID,
             new TableGridRepository( rhs.ToRepository().DataTable ) ) )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public ITableGridRepository ToRepository()
        {
            // The copy constructor reads DataTable, which is already a copy, so the new repository
            // owns its own table.
            return BoxedValue as ITableGridRepository;
        }
    }
}
