using System;
using System.Drawing;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary> Container to store the UI notification incidents. </summary>
    public interface IBoIncident : IDisposable
    {
        /// <summary>get severity as string. </summary>
        string SeverityStr { get; }
        /// <summary>get severity as integer. </summary>
        int Severity { get; }
        /// <summary>get kind of incident. </summary>
        string Kind { get; }
        /// <summary>get timestamp. </summary>
        DateTime TimeStamp { get; }
        /// <summary>get incident exception. </summary>
        Exception Error { get; set; }
        /// <summary>get incident icon. </summary>
        Image Icon { get; set; }
    }
}
