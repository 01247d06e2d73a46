namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>
    /// Object containing information about the nondefault state of the node.
    /// </summary>
    public interface IComparableContainer
    {
        /// <summary>
        /// Returns all different datareferences
        /// </summary>
        IDataReference[] Comparable(object container);
    }
}
