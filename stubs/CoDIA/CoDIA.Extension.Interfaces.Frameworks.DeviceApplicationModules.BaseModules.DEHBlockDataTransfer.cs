// Stand-in for the CoDIA library (CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.BaseModules.DEHBlockDataTransfer), written from this project's callers.
using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.BaseModules.DEHBlockDataTransfer
{
    /// <summary>
    /// Parameters of a DEH upload or download function: the XML description of the transfer
    /// (arguments and mapped parameters) and, for a download, the DEH file to write.
    /// </summary>
    [Serializable]
    public class DEHUDLParameters : FunctionParameters
    {
        private readonly string _Configuration;
        private readonly byte[] _DEHFile;

        public DEHUDLParameters(string configuration) : this(configuration, null)
        {
        }

        public DEHUDLParameters(string configuration, byte[] dehFile)
        {
            _Configuration = configuration;
            _DEHFile = dehFile;
        }

        /// <summary>XML description: Arguments (Argument name=, Literal value= type=) and MappedParameters (Parameter uniqueId=).</summary>
        public string Configuration
        {
            get { return _Configuration; }
        }

        /// <summary>The DEH file (download), null for an upload.</summary>
        public byte[] DEHFile
        {
            get { return _DEHFile; }
        }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_Configuration);
        }
    }

    /// <summary>Result of a DEH upload: the DEH file read from the device.</summary>
    [Serializable]
    public class DEHUploadFunctionResult : FunctionResult
    {
        private readonly byte[] _DEHFile;

        public DEHUploadFunctionResult(byte[] dehFile)
        {
            _DEHFile = dehFile;
        }

        public byte[] DEHFile
        {
            get { return _DEHFile; }
        }
    }

    /// <summary>Result of a DEH download (no data).</summary>
    [Serializable]
    public class DEHDownloadFunctionResult : FunctionResult
    {
    }
}
