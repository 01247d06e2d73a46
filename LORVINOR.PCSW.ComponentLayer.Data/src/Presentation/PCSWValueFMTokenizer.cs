using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary>
/// Component-specific API implementations. 
/// Enables handling of a 'functionmodule' passed by value. 
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'functionmodule' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    [System.Serializable]
    public sealed class PCSWValueFMTokenizer : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueFMTokenizer( string refId )
            : base( refId )
        {
            //do nothing
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueFMTokenizer( string refId, IFMTokenizer value )
            : base( refId, value )
        {
            //do nothing
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="rhs"></param>
        public PCSWValueFMTokenizer( PCSWValueFMTokenizer rhs )
            : base( new PCSWValueFMTokenizer( rhs.ReferenceID,
             new FMTokenizer( rhs.ToTokenizer().Id, rhs.ToTokenizer().Data,
             rhs.ToTokenizer().Function, rhs.ToTokenizer().GetDefinedFunctions() ) ) )
        {
            //do nothing
        }


        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public IFMTokenizer ToTokenizer()
        {
            // Null when no tokenizer was boxed, and the copy constructor then throws on
            // rhs.ToTokenizer().Id.
            return this.BoxedValue as IFMTokenizer;
        }
    }
}
