using CoDIA.Services.Application.DataAccess.DataAccessService;

namespace LORVINOR.CoDIA.Interface.Data.Arguments
{
    /// <summary>
    /// This interface is for the representation of CoDIA notification objects.
    /// </summary>
    public interface ICoDIAMultiDataEventArgs : ICoDIAEventArgs
    {
        /// <summary>
        /// This method can be used to get the associated CoDIAValue object if its present.
        /// </summary>
        ReadResponseData[] Data { get; }
    }
}
