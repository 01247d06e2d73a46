namespace LORVINOR.CoDIA.Interface.Data.Processors
{
    /// <summary>
    /// This interface defines an abstract way of saving and reading data
    /// from preferrable a file.
    /// </summary>
    public interface ISaveLoadManagerBase
    {
        /// <summary>
        /// The byte members below form the file header written by SaveXmlToFile and checked when
        /// loading; each is limited to 0 to 255.
        /// </summary>
        byte FileType { get; set; }

        byte FileVersion { get; set; }

        byte[] FirmwareVersion { get; }

        byte Protocol { get; set; }

        byte[] Manufacturer { get; }

        byte[] DeviceID { get; }

        string LastErrorMessage { get; }

        /// <summary>
        /// A file whose FileVersion is above this value is expected to be refused by the load
        /// methods.
        /// </summary>
        byte HighestLoadableVersion { get; set; }

        /// <summary>
        /// Takes the firmware version as a string and returns false if it cannot be stored in the
        /// byte form exposed by FirmwareVersion.
        /// </summary>
        bool SetFirmwareVersion(string deviceFirmwareVersion);

        bool SetManufacturer(byte[] writeManufacturer);

        bool SetDeviceID(byte[] writeDeviceID);

        /// <summary>
        /// Saves the passed data into passed file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="data">The data.</param>
        bool SaveXmlToFile(string filePath, System.IO.MemoryStream data);

        /// <summary>
        /// Loads passed file into passed data.
        /// In data, header and trailer are removed.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="data">The data.</param>
        /// <param name="desiredFileType">The desired file type.</param>
        bool LoadXmlFromFile(string filePath, System.IO.MemoryStream data, byte desiredFileType);

        /// <summary>
        /// Loads file from framePersistence into data.
        /// In data, header and trailer are removed.
        /// </summary>
        /// <param name="framePersistence">The frame persistence.</param>
        /// <param name="data">The data.</param>
        /// <param name="desiredFileType">The desired file type.</param>
        bool LoadXmlFromFramePersistence(byte[] framePersistence, System.IO.MemoryStream data, byte desiredFileType);

        /// <summary>
        /// On success the out array carries header, data and trailer in the form
        /// LoadXmlFromFramePersistence reads back.
        /// </summary>
        bool SaveXmlToByteArray(out byte[] framePersistence, System.IO.MemoryStream data);
    }
}
