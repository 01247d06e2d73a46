// Stand-in for the CoDIA library (CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService), written from this project's callers.
using System;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.DataAccessService;

namespace CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService
{
    /// <summary>
    /// Identifies an open block data port of the parameter block data transfer; two handles are
    /// equal when they stand for the same port.
    /// </summary>
    [Serializable]
    public class BlockDataTransferHandle
    {
        private readonly Guid _Id;

        public BlockDataTransferHandle()
        {
            _Id = Guid.NewGuid();
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public override bool Equals(object obj)
        {
            BlockDataTransferHandle other = obj as BlockDataTransferHandle;
            return other != null && other._Id == _Id;
        }

        public override int GetHashCode()
        {
            return _Id.GetHashCode();
        }
    }

    /// <summary>
    /// Server of the parameter block data transfer service: reads or writes a block of data
    /// objects in one transfer through an open block data port, with progress notifications
    /// (0 to 100) while it runs. A running transfer can be cancelled; it then ends with an error
    /// and a <see cref="IParameterBlockDataTransferClient.BlockDataAbortNotification"/>. Each request is
    /// answered through the client the server is bound to, under the request id given.
    /// </summary>
    public interface IParameterBlockDataTransferServer : IAbstractServer
    {
        void OpenBlockDataPortRequest(int requestId);

        void CloseBlockDataPortRequest(int requestId, BlockDataTransferHandle handle);

        /// <summary>Reads the data objects; the response holds one <see cref="ReadResponseData"/> per reference.</summary>
        void ReadBlockDataRequest(int requestId, BlockDataTransferHandle handle, CoDIA.Services.Application.DataAccess.DataReference[] dataReferences);

        void WriteBlockDataRequest(int requestId, BlockDataTransferHandle handle, WriteRequestData[] writeRequestDatas);

        /// <summary>Cancels the transfer running on the port.</summary>
        void CancelBlockDataRequest(int requestId, BlockDataTransferHandle handle);
    }

    /// <summary>
    /// Client of the parameter block data transfer service: receives the responses to opening,
    /// reading, writing, cancelling and closing a block data port, and its progress and abort
    /// notifications.
    /// </summary>
    public interface IParameterBlockDataTransferClient : IAbstractClient
    {
        void OpenBlockDataPortResponse(int requestId, CoDIAException result, BlockDataTransferHandle handle);

        void CloseBlockDataPortResponse(int requestId, CoDIAException result);

        void ReadBlockDataResponse(int requestId, CoDIAException result, ReadResponseData[] data);

        void WriteBlockDataResponse(int requestId, CoDIAException result);

        void CancelBlockDataResponse(int requestId, CoDIAException result);

        /// <summary>Progress of the running transfer, 0 to 100.</summary>
        void BlockDataProgressNotification(CoDIAException result, UInt32 progress);

        void BlockDataAbortNotification(CoDIAException result, BlockDataTransferHandle handle);
    }

    /// <summary>
    /// Which parameters a module uploads with parameter block data transfer: the configuration
    /// text is a list of parameter (or menu) names separated by ',' or ';'.
    /// </summary>
    [Serializable]
    public class ParameterBlockDataTransferConfiguration
    {
        private readonly string[] _Names;

        public ParameterBlockDataTransferConfiguration(string configuration)
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (string name in (configuration ?? string.Empty).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (name.Trim().Length > 0)
                {
                    names.Add(name.Trim());
                }
            }
            _Names = names.ToArray();
        }

        /// <summary>The names configured.</summary>
        public string[] Names
        {
            get { return (string[])_Names.Clone(); }
        }

        /// <summary>True if <paramref name="name"/> is uploaded by block transfer.</summary>
        public bool Contains(string name)
        {
            return Array.IndexOf(_Names, name) >= 0;
        }
    }
}
