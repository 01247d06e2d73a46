using System;
using System.IO;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>Meta information of a dataset that comes from a file.</summary>
    [Serializable]
    public class FileDatasetMetaInformation : DatasetMetaInformation
    {
        private readonly FileInfo _File;

        public FileDatasetMetaInformation(EDatasetType datasetType, FileInfo file)
            : base(datasetType)
        {
            DbC.RequireParameterNotNull(this, file);
            DbC.Require(this, datasetType == EDatasetType.File, "A file dataset must have the dataset type File.");
            _File = file;
        }

        /// <summary>File name without its directory, e.g. "a.deh".</summary>
        public string Name
        {
            get { return _File.Name; }
        }

        /// <summary>Full path of the file.</summary>
        public string FullName
        {
            get { return _File.FullName; }
        }

        /// <summary>Last write time of the file as text, or an empty string when it does not exist.</summary>
        public string LastWriteTime
        {
            get
            {
                _File.Refresh();
                return _File.Exists ? _File.LastWriteTime.ToString() : string.Empty;
            }
        }

        public override string ToString()
        {
            return DatasetType.ToString() + ": " + _File.Name;
        }
    }
}
