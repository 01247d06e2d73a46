using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Interface.Data.Types
{
    /// <summary>
    /// Interface for implementing a container storing the value of device element.
    /// Value type is BoDataContainer
    /// </summary>
    public interface IBoDataContainerValue
    {
        /// <summary>
        /// get or set the value.
        /// </summary>
        CoDIA.Interface.Data.Types.Implementation.IBoDataContainer Value {
            // Holds the whole application independent container, including the dirty flags for
            // labels, tooltips and software option state.
            get;
            set; }
    }
}
