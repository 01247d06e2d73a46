using System;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>
    /// Collection of incidents. <br/>
    /// May be optimized for implementing the exact data access methods.
    /// Should be topical coded for all device types, so it will comply with all containers.
    /// </summary>
    public interface IBoIncidentList : IBaseContainerInterface, IDisposable
    {
        /// <summary> get the number of incidents in this list.  </summary>
        int IncidentCount { get; }
        /// <summary> get dirty state of this list. </summary>
        bool IsDirty { get; set; }
        /// <summary> Clears the incident list. </summary>
        void Clear();
        /// <summary> Gives an incident back. </summary>
        IBoIncident GetIncidentAt(int index);
        /// <summary> Remove incident at the given index. </summary>
        void RemoveIncidentAt(int index);
        /// <summary> Add incident to the list. </summary>
        bool AddIncident(IBoIncident incident);
        /// <summary> Remove incident from the list. </summary>
        bool RemoveIncident(IBoIncident incident);
    }
}
