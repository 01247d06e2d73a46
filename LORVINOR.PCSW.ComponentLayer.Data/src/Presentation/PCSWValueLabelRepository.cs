using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Enables handling of a 'labelrepository' passed by value. 
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'labelrepository' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class  PCSWValueLabelRepository : PCSWValueGeneric
    {
        /// <summary>
        /// Kept only on this wrapper, not on the label repository; the copy constructor carries it
        /// over from rhs.
        /// </summary>
        private bool dirty;

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueLabelRepository( string refId )
            : base( refId )
        {
            // The refId-only constructor leaves the boxed value empty, so ToRepository returns
            // null.
            this.dirty = false;
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueLabelRepository( string refId, bool dirty )
            : this( refId )
        {
            // Runs after the chained constructor has set dirty to false, so this value wins.
            this.dirty = dirty;
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueLabelRepository( string refId, ILabelRepository value, bool dirty )
            : base( refId, value )
        {
            this.dirty = dirty;
        }

        /// <summary>
        /// copy constructor, creates a deep copy of the base class.
        /// </summary>
        public PCSWValueLabelRepository( PCSWValueLabelRepository rhs )
            : base( new PCSWValueLabelRepository( rhs.ReferenceID,
             new LabelRepository( rhs.ToRepository().Name ,rhs.ToRepository().Label),rhs.IsDirty) )
        {
            this.dirty = rhs.IsDirty;
        }

        public bool IsDirty
        {
            get
            {
                return dirty;
            }
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public ILabelRepository ToRepository()
        {
            // Null when nothing was boxed or the value is not an ILabelRepository; the copy
            // constructor then throws.
            return this.BoxedValue as ILabelRepository;
        }
    }
}
