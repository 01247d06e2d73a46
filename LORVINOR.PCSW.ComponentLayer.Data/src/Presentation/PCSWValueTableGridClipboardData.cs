using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary>
/// Enables handling of a 'tablegridclipboarddata' passed by value.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'tablegridclipboarddata' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class PCSWValueTableGridClipboardData : PCSWValueGeneric
    {

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueTableGridClipboardData( string refId )
            : base( refId )
        {
        }


        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueTableGridClipboardData( string refId, IClipboardContent value )
            : base( refId, value )
        {
            //do nothing
        }

        /// <summary>
        /// copy constructor, wraps the same clipboard content.
        /// </summary>
        public PCSWValueTableGridClipboardData( PCSWValueTableGridClipboardData rhs )
            : base( new PCSWValueTableGridClipboardData( rhs.ReferenceID, rhs.ToRepository() ) )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public IClipboardContent ToRepository()
        {
            // The copy constructor passes this same instance on, so both wrappers share one
            // clipboard content.
            return BoxedValue as IClipboardContent;
        }
    }
}
