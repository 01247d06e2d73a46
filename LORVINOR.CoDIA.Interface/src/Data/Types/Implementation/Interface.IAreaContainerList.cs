using System.Collections;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>

    /// Container class which stores all attributes related to the designer figures.
    /// </summary>
    public interface IAreaContainerList : IBaseContainerInterface
    {
        /// <summary>
        /// get or set area list [IDictionary(Key:string AreaId, Value:IAreaContainer)]
        /// </summary>
        IDictionary Areas { get; set; }            
        /// <summary>

        /// set visibility to the area container
        /// </summary>
        /// <param name="areaId">string: Id</param>
        /// <param name="visibility">bool: visibility</param>
        void SetVisibility(string areaId, bool visibility);
        /// <summary>

        /// set usability to the area container
        /// </summary>
        /// <param name="areaId">string: Id</param>
        /// <param name="enable">bool: usability</param>
        void SetEnable(string areaId, bool enable);
        /// <summary>
        /// Set the changed flag of all areas within IAreaContainerList
        /// </summary>
        /// <param name="isChanged">changed state</param>
        void SetAllChangedFlags(bool isChanged);
        /// <summary>
        /// Gets or sets wether this container has been changed since its last persistence or not.
        /// </summary>
        bool IsDirty { get; set; }
    }
}
