using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Enables handling of a 'extractrange' passed by value. 
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{

    /// <summary>
    /// Provides the possibility to use a 'extractrange' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class PCSWValueExtractRange : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueExtractRange( string refId )
            : base( refId )
        {
            //do nothing
        }


        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueExtractRange( string refId, IGridCells value )
            : base( refId, value )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public IGridCells ToGridCells()
        {
            // Null when nothing was boxed or the boxed value is not an IGridCells; callers must
            // check before use.
            return this.BoxedValue as IGridCells;
        }
    }
}
