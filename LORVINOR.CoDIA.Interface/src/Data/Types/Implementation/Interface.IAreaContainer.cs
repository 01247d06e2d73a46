namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>

    /// Container class which stores all attributes related to the designer figures.
    /// </summary>
    public interface IAreaContainer : IBaseContainerInterface
    {
        /// <summary>

        /// get or set the visibility
        /// </summary>
        bool IsVisible {
            // Changed per area through IAreaContainerList.SetVisibility and SetEnable using the
            // area ID as key.
            get;
            set; }
        /// <summary>

        /// get or set the usability
        /// </summary>
        bool IsEnable {
            get;
            set; }     
        /// <summary>
        /// get IAreaContainerList that contains the list of areaId and visibility, fill colour map.
        /// </summary>
        IAreaContainerList List { get; }
        /// <summary>

        /// get or set area Id
        /// </summary>
        string ID { get; set; }
        /// <summary>
        /// inicate if contect are changede
        /// </summary>
        bool IsDirty {
            // Cleared for all areas together by IAreaContainerList.SetAllChangedFlags after the
            // areas are persisted.
            get;
            set;
        }
    }
}
