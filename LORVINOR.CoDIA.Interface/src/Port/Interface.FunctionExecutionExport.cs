using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// Interface for the function execution export service provider.
    /// </summary>
    public interface IFuncExePort
    {

        /// <summary>
        /// Internally provided FES services for T-Off Model. This object shall not provided to the T-Off Model
        /// </summary>
        IFunctionExecutionServer InternalProvidedFunctionExecutionServer { get; }
    }
}
