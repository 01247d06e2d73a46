using System;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>
    /// Basic contianer inteface which will be implemented and inherite by data containers.
    /// </summary>

    public interface IBaseContainerInterface : IDisposable
    {
        /// <summary>
        /// clone a copy from the container
        /// </summary>
        /// <returns>Object: The new created clone.</returns>
        object Clone();
    }
}
