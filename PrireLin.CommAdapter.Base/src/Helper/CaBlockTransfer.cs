using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using EH.DeviceModel.DataAccess.Data;

namespace PrireLin.CommAdapter.Base.Helper
{
    /// <summary>
    /// One request to the parameter-block transfer service of the job's environment, run as a
    /// sequence: the request is sent, the answer (result and data) goes to the callback.
    /// </summary>
    public class CaBlockTransfer
    {
        /// <summary>Answer of one request: its result and its data (handle, values) or null.</summary>
        public delegate void AnsweredDelegate(CoDIAException result, object[] data);

        private readonly CaServiceEnvironment environment;

        public CaBlockTransfer(CaServiceEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>The service, or null when the main port has none connected.</summary>
        public IParameterBlockDataTransferServer Server
        {
            get { return environment == null ? null : environment.DmParameterBlockDataTransferServer; }
        }

        /// <summary>The handle of the block data port once it is open, or null.</summary>
        public BlockDataTransferHandle Handle { get; private set; }

        /// <summary>The first error of the transfer, or null while there is none.</summary>
        public CoDIAException Error { get; set; }

        /// <summary>
        /// Opens the block data port and keeps its <see cref="Handle"/>; <paramref name="opened"/>
        /// learns whether it is open (when not, <see cref="Error"/> says why).
        /// </summary>
        public void OpenBlockDataPort(Action<bool> opened)
        {
            OpenBlockDataPort((result, data) =>
            {
                Handle = data != null && data.Length > 0 ? data[0] as BlockDataTransferHandle : null;
                bool isOpen = !Failed(result) && Handle != null;
                if (!isOpen && Error == null)
                {
                    Error = new CoDIAException("No block data port.");
                }
                opened(isOpen);
            });
        }

        /// <summary>Closes the port of <see cref="Handle"/>; its error counts unless an earlier one is kept.</summary>
        public void CloseBlockDataPort(Action closed)
        {
            CloseBlockDataPort(Handle, (result, data) =>
            {
                Failed(result);
                closed();
            });
        }

        /// <summary>True when <paramref name="result"/> is an error; the first error of the transfer is kept as <see cref="Error"/>.</summary>
        public bool Failed(CoDIAException result)
        {
            bool failed = result != null && !result.IsSuccessful();
            if (failed && Error == null)
            {
                Error = result;
            }
            return failed;
        }

        public void OpenBlockDataPort(AnsweredDelegate answered)
        {
            Run(requestId => Server.OpenBlockDataPortRequest(requestId), answered);
        }

        public void ReadBlockData(BlockDataTransferHandle handle, DataReference[] references, AnsweredDelegate answered)
        {
            Run(requestId => Server.ReadBlockDataRequest(requestId, handle, references), answered);
        }

        public void WriteBlockData(BlockDataTransferHandle handle, WriteRequestData[] writes, AnsweredDelegate answered)
        {
            Run(requestId => Server.WriteBlockDataRequest(requestId, handle, writes), answered);
        }

        public void CloseBlockDataPort(BlockDataTransferHandle handle, AnsweredDelegate answered)
        {
            Run(requestId => Server.CloseBlockDataPortRequest(requestId, handle), answered);
        }

        private void Run(Action<int> request, AnsweredDelegate answered)
        {
            if (Server == null)
            {
                answered(new CoDIAException("No parameter-block transfer service is connected to the communication adapter."), null);
                return;
            }
            SequenceContext context = new SequenceContext("CaBlockTransfer");
            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_Request_Impl);
            CoRoutine.ExecuteSequence(context, new object[] { request, answered });
        }

        private void Sequence_Request_Impl(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                ((Action<int>)context.SequenceParameters[0])(context.RequestIdentifier);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }
            AnsweredDelegate answered = (AnsweredDelegate)context.SequenceParameters[1];
            AsyncResult result = context.ExecutionResult.Result;
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            answered(result.ResponseCode, result.ResponseParameters);
        }

        #region DEH file

        /// <summary>
        /// The DEH file of a data set, a device dataset (.deh) file: each parameter under its data
        /// object path with its value, valid, no unit, and its unique id as the attribute "UniqueId".
        /// </summary>
        public static byte[] CreateDehFile(string[] uniqueIds, string[] paths, CoDIAValue[] values)
        {
            FileDataset dataset = new FileDataset();
            for (int i = 0; i < paths.Length; i++)
            {
                dataset.SetData("$." + paths[i], values[i]);
                dataset.SetData("$." + paths[i] + ".Validity", new BooleanValue(values[i] != null));
                dataset.SetData("$." + paths[i] + ".Unit", new StringValue(string.Empty));
                dataset.SetData("$." + paths[i] + ".UniqueId", new StringValue(uniqueIds[i]));
            }
            string file = Path.GetTempFileName();
            try
            {
                CoDIAException result = dataset.SaveFile(file, BinaryHeader.Protocol.HART);
                DbC.Assert(typeof(CaBlockTransfer), result.IsSuccess(), result.Message);
                return File.ReadAllBytes(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>Reads a DEH file made by <see cref="CreateDehFile"/>; false when it is none.</summary>
        public static bool ReadDehFile(byte[] dehFile, out string[] uniqueIds, out string[] paths, out CoDIAValue[] values)
        {
            uniqueIds = null;
            paths = null;
            values = null;
            if (dehFile == null || dehFile.Length == 0)
            {
                return false;
            }
            FileDataset dataset = new FileDataset();
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, dehFile);
                if (!dataset.LoadFile(file, BinaryHeader.Protocol.HART).IsSuccess())
                {
                    return false;
                }
            }
            finally
            {
                File.Delete(file);
            }
            List<string> ids = new List<string>(), names = new List<string>();
            List<CoDIAValue> read = new List<CoDIAValue>();
            foreach (string name in dataset.ItemNames)
            {
                if (name.StartsWith("$.") && name.EndsWith(".UniqueId"))
                {
                    string path = name.Substring(2, name.Length - 2 - ".UniqueId".Length);
                    ids.Add(dataset.GetData(name).ToString());
                    names.Add(path);
                    read.Add(dataset.GetData("$." + path));
                }
            }
            uniqueIds = ids.ToArray();
            paths = names.ToArray();
            values = read.ToArray();
            return true;
        }

        /// <summary>
        /// The parameters a DEH transfer works on: the snapped parameters of the request (unique
        /// id to data object path), ordered by unique id.
        /// </summary>
        public static void GetMappedParameters(IDictionary snappedParameters, out string[] uniqueIds, out string[] paths)
        {
            List<string> ids = new List<string>();
            if (snappedParameters != null)
            {
                foreach (object key in snappedParameters.Keys)
                {
                    ids.Add(Convert.ToString(key));
                }
            }
            ids.Sort(StringComparer.Ordinal);
            uniqueIds = ids.ToArray();
            paths = new string[uniqueIds.Length];
            for (int i = 0; i < uniqueIds.Length; i++)
            {
                object path = snappedParameters[uniqueIds[i]];
                paths[i] = path is StringValue ? ((StringValue)path).Value : Convert.ToString(path);
            }
        }

        #endregion
    }
}
