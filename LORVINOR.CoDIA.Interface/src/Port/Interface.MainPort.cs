using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// Interface for the MainPort.
    /// </summary>
    public interface IMainPort
    {
        /// <summary>
        /// session manager for services.
        /// </summary>
        IServiceSessionManager ServiceSessionManager { get; }

        /// <summary>
        /// Interface for DeviceModelAccessServer service.
        /// </summary>
        IDataAccessServer DeviceModelAccessServer { get; }

        /// <summary>
        /// Interface for OfflineDeviceModelAccessServer service.
        /// </summary>
        IDataAccessServer OfflineDeviceModelAccessServer { get; }

        /// <summary>
        /// Interface for DeviceModelSubscriptionServer service.
        /// </summary>
        global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer DeviceModelSubscriptionServer { get; }

        /// <summary>
        /// Interface for DeviceModelSubscriptionClient service.
        /// </summary>
        global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient DeviceModelSubscriptionClient { get; }

        #region SEQUENCE
        /// <summary>
        /// Writes data to the DM via the given Sequence.
        /// </summary>
        void Sequence_WriteDataToDM(SequenceContext context,
                            int requestId,
                            String RefPath,
                            CoDIAValue dataValue,
                            CoDIAWriteResultDataHandler handler,
                            params object[] args);

        /// <summary>
        /// Writes multi data to DM via the sequence.
        /// </summary>
        void Sequence_WriteMultiDataToDM(SequenceContext context,
                                        int requestId,
                                        WriteRequestData[] requestData,
                                        CoDIAWriteResultDataHandler handler,
                                        params Object[] args);

        /// <summary>
        /// Reads Device-Model data.
        /// </summary>
        void Sequence_ReadDataFromDM(SequenceContext context,
                                    int requestId,
                                    String RefPath,
                                    CoDIAReadResultDataHandler handler);

        /// <summary>
        /// Reads some read requests in one operation
        /// </summary>
        void Sequence_ReadMultiDataFromDM(SequenceContext context,
                                                  int requestId,
                                                  DataReference[] refs,
                                                  CoDIAReadMultiResultDataHandler handler);
        /// <summary>
        /// Reads Device-Model data of the offline database
        /// </summary>
        void Sequence_ReadDataFromOfflineDM(SequenceContext context,
                            int requestId,
                            String refPath,
                            CoDIAReadResultDataHandler handler);

        /// <summary>
        /// Reads some read requests in one operation
        /// </summary>
        void Sequence_ReadMultiDataFromOfflineDM(SequenceContext context,
                                int requestId,
                                DataReference[] refs,
                                CoDIAReadMultiResultDataHandler handler);

        /// <summary>
        /// Writes to the offline data model.
        /// </summary>
        void Sequence_WriteDataToOfflineDM(SequenceContext context,
                            int requestId,
                            String refPath,
                            CoDIAValue dataValue,
                            CoDIAWriteResultDataHandler handler,
                            params object[] args);

        /// <summary>
        /// Writes multiple values in a single write operation
        /// </summary>
        void Sequence_WriteMultiDataToOfflineDM(SequenceContext context,
                    int requestId,
                    WriteRequestData[] requestData,
                    CoDIAWriteResultDataHandler handler,
                    params Object[] args);
        #endregion
    }
}
