using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Where a compared dataset comes from, and the header data the comparison read from it
    /// (time of reading, device tag, name, type, revision and firmware version). The GUI fills
    /// in the type; the BO fills in the rest while it reads the dataset.
    /// </summary>
    [Serializable]
    public class DatasetMetaInformation
    {
        /// <summary>Source of a dataset.</summary>
        public enum EDatasetType
        {
            /// <summary>The device's online dataset.</summary>
            Online,
            /// <summary>The project's offline dataset.</summary>
            Offline,
            /// <summary>A dataset file (.deh); the meta information is a FileDatasetMetaInformation.</summary>
            File
        }

        private readonly EDatasetType _DatasetType;
        private DateTime _TimeRead = DateTime.MinValue;
        private string _DeviceTag;
        private string _DeviceName;
        private string _DeviceType;
        private string _DeviceRev;
        private string _ENP_FwVers;

        public DatasetMetaInformation(EDatasetType datasetType)
        {
            _DatasetType = datasetType;
        }

        public EDatasetType DatasetType
        {
            get { return _DatasetType; }
        }

        /// <summary>When the dataset was read (DateTime.MinValue until it has been read).</summary>
        public DateTime TimeRead
        {
            get { return _TimeRead; }
            set { _TimeRead = value; }
        }

        /// <summary>Header values; null when not configured or not read.</summary>
        public string DeviceTag
        {
            get { return _DeviceTag; }
            set { _DeviceTag = value; }
        }

        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; }
        }

        public string DeviceType
        {
            get { return _DeviceType; }
            set { _DeviceType = value; }
        }

        public string DeviceRev
        {
            get { return _DeviceRev; }
            set { _DeviceRev = value; }
        }

        public string ENP_FwVers
        {
            get { return _ENP_FwVers; }
            set { _ENP_FwVers = value; }
        }

        /// <summary>Sets the header values read from the dataset in one go.</summary>
        public void SetHeaderInformation(string deviceTag, string deviceName, string deviceType, string deviceRev, string enpFwVers)
        {
            _DeviceTag = deviceTag;
            _DeviceName = deviceName;
            _DeviceType = deviceType;
            _DeviceRev = deviceRev;
            _ENP_FwVers = enpFwVers;
        }

        public override string ToString()
        {
            return _DatasetType.ToString();
        }
    }
}
