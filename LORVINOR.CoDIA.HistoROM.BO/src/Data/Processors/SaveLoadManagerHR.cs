namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using global::CoDIA.Extension.EDDDataTypes.List;
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Localization;
    using global::CoDIA.Infrastructure.Logging;
    using LORVINOR.CoDIA.Base.BO.Common.Data.Processors;
    using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// This is the manager which serializes / de-serializing the complete BO data
    /// </summary>
    /// <remarks>Xml-serializer does not recognize derived class members.
    /// Therefore we have to serialize / deserialize on highest derivation.
    /// </remarks>
    public class SaveLoadManagerHR : SaveLoadManagerBase
    {
        // hold serializer
        private XmlSerializer serializer;

        // To track if event filters are overridden during load
        private EnumItemsList deviceEventFilter = null;

        // Hold the default view data stored on the device
        private BoHistoROMView defaultViewData = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resManager">Resource manager</param>
        public SaveLoadManagerHR(IResourceManager resManager)
        {
            Log.Notice(this, "MethodEnter: " + "SaveLoadManagerHR");

            // Currently there is only the transformation for version 1 -> 2 required
            this.serializer = new XmlSerializer(typeof(HistoROMBODataContainer));
            // Files above version 2 are rejected, and version 1 files are lifted to 2 through the
            // single transformation registered below.
            base.HighestLoadableVersion = 2;
            // The same file type is passed to LoadXmlFromFile in Load, so saving and loading must
            // change together.
            base.FileType = 3;
            // The transformation is keyed by the version pair 1 to 2; adding a version 3 needs
            // another step from 2 to 3 and a higher HighestLoadableVersion.
            this.savedFileTransformation.AddTransformation(
            new TransformationAttributes(
                resManager.GetString(
                HistoROMBoSafeFileResources.SafeFileTransformation.First),
                1,
                2));
        }

        /// <summary>
        /// Dispose (managed objects)
        /// </summary>
        /// <param name="disposing">If true, managed resources should be disposed; otherwise, 
        /// only unmanaged resources should be released </param>        
        protected override void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: " + "Dispose(" + disposing + ")");

            if (disposing)
            {
                this.serializer = null;
                this.deviceEventFilter = null;
                this.defaultViewData = null;
            }

            // call base class
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save BO data to a file
        /// </summary>
        /// <param name="boData">BoDataContainer singleton which contains all device data</param>
        /// <param name="filePath">File path</param>
        /// <returns>true : saving successful, false : error occurred</returns>
        /// <remarks>Xml-serializer serializes on highest derivation.
        /// Therefore we have to make a check to deserialize the history information</remarks>
        public bool Save(HistoROMBODataContainer boData, string filePath)
        {
            Log.Notice(this, "MethodEnter: " + "Save");

            DbC.RequireParameterNotNull(this, boData);

            bool success;

            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // The serializer is built for HistoROMBODataContainer, so members of any other
                    // derived container type are not written.
                    this.serializer.Serialize(stream, boData);

                    // Save file version
                    this.FileVersion = 2;

                    // Write history data (content of stream variable) to file 
                    success = base.SaveXmlToFile(filePath, stream);

                    // A failed save is reported only by the return value and the log; the caller
                    // gets no exception.
                    if (!success)
                    {
                        // Log current error message in case of failure
                        Log.Error(this, string.Format("SaveLoadManager was not able to save HistoROM file. Possible error message is: {0}", base.LastErrorMessage));
                    }
                }
            }
            catch (Exception exceptionInfo)
            {
                // Log current error message in case of exception
                Log.Error(this, string.Format("Failure during saving of HistoROM file. This is the exception text: {0}", exceptionInfo.Message));
                // Any exception from serializing or writing turns into false, so a caller cannot
                // tell a serializer error from an IO error.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Load BO data from a file
        /// </summary>
        /// <param name="boData">BoHistoROMDataContainer singleton which contains all device data</param>
        /// <param name="filePath">File path</param>
        /// <returns>true : loading successful, false : error occurred</returns>
        public bool Load(ref HistoROMBODataContainer boData, string filePath)
        {
            Log.Notice(this, "MethodEnter: " + "Load");

            DbC.RequireParameterNotNull(this, boData);

            bool success;

            // If there are some general device settings overridden in RetrieveDataOverriddenDuringLoad
            // (e.g event filter are disabled via general setting software option but we load a complete file
            // with enabled filters) we store these values first. After loading we use these overridden values instead
            // of the loaded values from the file.
            HistoROMBODataContainer currentBoData = boData;
            // The filter and default view are taken from the live device data before the file is
            // read, so RetrieveDataOverriddenDuringLoad can put them back afterwards.
            this.deviceEventFilter = currentBoData.DeviceEventFilter;
            this.defaultViewData = currentBoData.DefaultViewData;

            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // Read maintenance data from history file
                    success = base.LoadXmlFromFile(filePath, stream, 3);

                    if (success)
                    {
                        // Deserialize maintenance data again from xml to its object representation
                        using (TextReader reader = new StreamReader(stream))
                        {
                            // The deserialized object replaces the caller's reference; the old
                            // instance stays reachable only through currentBoData.
                            boData = this.serializer.Deserialize(reader) as HistoROMBODataContainer;
                            // Icons are not taken from the file but copied from the current data,
                            // so a loaded file always shows the icons of this installation.
                            boData.HistoROMIcons = new BoHistoROMIcons(currentBoData.HistoROMIcons);
                            boData.DataLoadedFromFile = true;
                            // The software option state belongs to the connected device, not to
                            // the file, so it is carried over from the current data.
                            boData.IsSoftwareOptionActive = currentBoData.IsSoftwareOptionActive;
                        }
                    }
                    else
                    {
                        // Log current error message in case of failure
                        Log.Error(this, string.Format("SaveLoadManager was not able to load HistoROM file. Possible error message is: {0}", base.LastErrorMessage));
                    }
                }
            }
            catch (Exception exceptionInfo)
            {
                // Log current error message in case of exception
                Log.Error(this, string.Format("Failure during loading of HistoROM file. This is the exception text: {0}", exceptionInfo.Message));
                success = false;
            }

            // On failure boData may be the object from the file, or null if the cast in the
            // Deserialize step failed.
            if (success == false)
            {
                // In case of any wrong loaded data we are clearing the data object.
                // In case we have not preserve the data object at the call side, we would have passed a null reference back.
                // So let's route this risk and restore at least the device data portion which we got from the device and that we
                // can more or less normally operate
                if ((boData != null) && (boData != currentBoData))
                {
                    boData.Dispose();
                    boData = currentBoData;
                }

                // Clearing these makes a later RetrieveDataOverriddenDuringLoad write null filter
                // and view data into the container.
                this.deviceEventFilter = null;
                this.defaultViewData = null;
            }

            return success;
        }

        /// <summary>
        /// Retrieve data which could be overridden from Load method and which are dependent from general device settings
        /// </summary>
        /// <param name="boData">BoManagerContainer singleton which contains all device / maintenance data</param>
        public void RetrieveDataOverriddenDuringLoad(ref HistoROMBODataContainer boData)
        {
            Log.Notice(this, "MethodEnter: " + "RetrieveDataOverriddenDuringLoad");

            DbC.RequireParameterNotNull(this, boData);

            // Call this only after a successful Load; otherwise both fields are null and overwrite
            // the container's values with null.
            boData.DeviceEventFilter = this.deviceEventFilter;
            boData.DefaultViewData = this.defaultViewData;
            // Resets the loaded-from-file state, so the container counts as device data again.
            boData.DataLoadedFromFile = false;
        }
    }
}
