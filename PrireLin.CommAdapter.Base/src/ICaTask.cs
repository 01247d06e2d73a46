using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// Defines interface of task for service requests
    /// </summary>
    public interface ICaTask
    {
        /// <summary>
        /// Tasks are the steps of an ICaJob and report progress and status to it through these
        /// events.
        /// </summary>
        CaStatus Status { get; set; }
        CaResult Result { get; set; }
        CaBinaryTransferPropertySet RequestData { get; }
        CaBinaryTransferResultData ResponseData { get; set; }
        ICaJob ParentCaJob { get;}

        event ProgressChangedDelegate ProgressChanged;
        event StatusChangedDelegate StatusChanged;

        bool Execute();
        void Cancel();
        void Abort();
        void Dispose();
    }

    /// <summary>
    /// Callback signature when progress has been changed
    /// </summary>
    public delegate void ProgressChangedDelegate(CaServiceEnvironment jobEnvironment, uint value, string message);

    /// <summary>
    /// Callback signature when status has been changed
    /// </summary>
    public delegate void StatusChangedDelegate(CaServiceEnvironment jobEnvironment, CaStatus status);
}
