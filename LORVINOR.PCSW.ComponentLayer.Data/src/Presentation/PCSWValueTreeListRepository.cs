using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Enables handling of a 'treelistrepository' passed by value. 
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides the possibility to use a 'treelistrepository' passed by value as
    ///  as a 'valuetype' element of the Valuetype class library.
    /// </summary>
    public class PCSWValueTreeListRepository : PCSWValueGeneric
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueTreeListRepository( string refId )
            : base( refId )
        {
            //do nothing
        }


        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="refId"></param>
        public PCSWValueTreeListRepository( string refId, ITreeListRepository value )
            : base( refId, value )
        {
            //do nothing
        }


        /// <summary>
        /// copy constructor, creates a deep copy of the base class.
        /// </summary>
        public PCSWValueTreeListRepository( PCSWValueTreeListRepository rhs )
            : base( new PCSWValueTreeListRepository( rhs.ReferenceID,
             new TreeListRepository( rhs.ToRepository().UniqueId, 
                                     rhs.ToRepository().Label,
                                     rhs.ToRepository().Color,
                                     rhs.ToRepository().Image, 
                                     rhs.ToRepository().IsChecked, 
                                     rhs.ToRepository().IsEnabled,
                                     rhs.ToRepository().IsVisible, 
                                     rhs.ToRepository().HasParent ) ) )
        {
            //do nothing
        }

        /// <summary>
        /// Returns the 'valueobject'.
        /// </summary>
        public ITreeListRepository ToRepository()
        {
            // Returns null when the boxed value is not an ITreeListRepository.
            return BoxedValue as ITreeListRepository;
        }
    }
}
