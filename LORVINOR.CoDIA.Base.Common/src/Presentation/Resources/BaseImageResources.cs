/*
 * Declares shared LocalizedImage instances grouped in nested classes by topic, each built from the
 * same resource name string and one image file name. Callers reach them as static fields such as
 * BaseImageResources.DtmStatus.Failure or BaseImageResources.Icons.Tree.Error16. Each field is
 * created once by its nested class's type initializer and cannot be reassigned, so every caller
 * shares the same instance.
 */
using CoDIA.Infrastructure.Localization;

namespace LORVINOR.CoDIA.Base.Common.Presentation.Resources
{
    public class BaseImageResources
    {
        /// <summary>
        /// An instance can be created but exposes nothing; every image is a static field of a
        /// nested class, so no instance is needed to use them.
        /// </summary>
        public BaseImageResources()
        {
        }

        #region Common

        /// <summary>
        /// Mixes .png and .gif files; the second argument is the file name exactly as spelled, such
        /// as connection_not_estabilished.png, and is not derived from the field name.
        /// </summary>
        public class Common
        {
            public static readonly LocalizedImage ConnectionNotEstablished = new LocalizedImage("Presentation.Resources.BaseImageResources", "connection_not_estabilished.png");
            public static readonly LocalizedImage Empty = new LocalizedImage("Presentation.Resources.BaseImageResources", "empty.gif");
            public static readonly LocalizedImage Checked = new LocalizedImage("Presentation.Resources.BaseImageResources", "checked.png");
            public static readonly LocalizedImage Unchecked = new LocalizedImage("Presentation.Resources.BaseImageResources", "unchecked.png");
        }
        #endregion

        #region DtmConnectionState

        /// <summary>
        /// One image per connection state: connected, connecting, disconnecting, disconnected, and
        /// a disconnected-disturbed variant.
        /// </summary>
        public class DtmConnectionState
        {
            public static readonly LocalizedImage Connected = new LocalizedImage("Presentation.Resources.BaseImageResources", "connected.gif");
            public static readonly LocalizedImage Connecting = new LocalizedImage("Presentation.Resources.BaseImageResources", "connecting.gif");
            public static readonly LocalizedImage Disconnected = new LocalizedImage("Presentation.Resources.BaseImageResources", "disconnected.gif");
            public static readonly LocalizedImage DisconnectedDisturbed = new LocalizedImage("Presentation.Resources.BaseImageResources", "disconnecteddisturbed.gif");
            public static readonly LocalizedImage Disconnecting = new LocalizedImage("Presentation.Resources.BaseImageResources", "disconnecting.gif");
        }
        #endregion

        #region DtmCommunicationState

        /// <summary>
        /// Exposes two numbered images, valuedynamic1.gif and valuedynamic2.gif; nothing here ties
        /// either number to a particular state, so callers choose between them.
        /// </summary>
        public class DtmCommunicationState
        {
            public static readonly LocalizedImage CommunicationState1 = new LocalizedImage("Presentation.Resources.BaseImageResources", "valuedynamic1.gif");
            public static readonly LocalizedImage CommunicationState2 = new LocalizedImage("Presentation.Resources.BaseImageResources", "valuedynamic2.gif");
        }
        #endregion

        #region DtmDataSource
        /// <summary>
        /// Pairs each data source image with a locked variant: Device with DeviceLocked and Dataset
        /// with DatasetLocked.
        /// </summary>
        public class DtmDataSource
        {
            public static readonly LocalizedImage Device = new LocalizedImage("Presentation.Resources.BaseImageResources", "device.gif");
            public static readonly LocalizedImage DeviceLocked = new LocalizedImage("Presentation.Resources.BaseImageResources", "devicelocked.gif");
            public static readonly LocalizedImage Dataset = new LocalizedImage("Presentation.Resources.BaseImageResources", "dataset.gif");
            public static readonly LocalizedImage DatasetLocked = new LocalizedImage("Presentation.Resources.BaseImageResources", "datasetlocked.gif");
        }
        #endregion

        #region DtmDatasetState

        /// <summary>
        /// Field and file names differ in places: Modified uses valuemodified.gif and Invalid uses
        /// valueinvalid2.gif, while the five Value fields use file names equal to the field name
        /// apart from a lowercase first letter.
        /// </summary>
        public class DtmDatasetState
        {
            public static readonly LocalizedImage Modified = new LocalizedImage("Presentation.Resources.BaseImageResources", "valuemodified.gif");
            public static readonly LocalizedImage Invalid = new LocalizedImage("Presentation.Resources.BaseImageResources", "valueinvalid2.gif");

            public static readonly LocalizedImage ValueInsecure = new LocalizedImage("Presentation.Resources.BaseImageResources", "valueInsecure.gif");
            public static readonly LocalizedImage ValueModifiedInvalidFormat = new LocalizedImage("Presentation.Resources.BaseImageResources", "valueModifiedInvalidFormat.gif");
            public static readonly LocalizedImage ValueModifiedOutOfRange = new LocalizedImage("Presentation.Resources.BaseImageResources", "valueModifiedOutOfRange.gif");
            public static readonly LocalizedImage ValueModifiedWrong = new LocalizedImage("Presentation.Resources.BaseImageResources", "valueModifiedWrong.gif");
            public static readonly LocalizedImage ValueModifiedWriteFailed = new LocalizedImage("Presentation.Resources.BaseImageResources", "valueModifiedWriteFailed.gif");
        }
        #endregion

        #region DtmDeviceState

        /// <summary>
        /// Two device images, one for direct changes and one for direct mode, both .gif files.
        /// </summary>
        public class DtmDeviceState
        {
            public static readonly LocalizedImage DirectChanges = new LocalizedImage("Presentation.Resources.BaseImageResources", "devicedirectchanges.gif");
            public static readonly LocalizedImage DirectMode = new LocalizedImage("Presentation.Resources.BaseImageResources", "devicedirectmode.gif");
        }
        #endregion

        #region DtmStatus

        /// <summary>
        /// Seven status images, each file named as its field in lower case, for example
        /// OffSpecification maps to offspecification.gif.
        /// </summary>
        public class DtmStatus
        {
            public static readonly LocalizedImage Diagnosis = new LocalizedImage("Presentation.Resources.BaseImageResources", "diagnosis.gif");
            public static readonly LocalizedImage Failure = new LocalizedImage("Presentation.Resources.BaseImageResources", "failure.gif");
            public static readonly LocalizedImage OffSpecification = new LocalizedImage("Presentation.Resources.BaseImageResources", "offspecification.gif");
            public static readonly LocalizedImage FunctionalCheck = new LocalizedImage("Presentation.Resources.BaseImageResources", "functionalcheck.gif");
            public static readonly LocalizedImage DiagnosisDeactivated = new LocalizedImage("Presentation.Resources.BaseImageResources", "diagnosisdeactivated.gif");
            public static readonly LocalizedImage MaintenanceRequired = new LocalizedImage("Presentation.Resources.BaseImageResources", "maintenancerequired.gif");
            public static readonly LocalizedImage OutputSignalValid = new LocalizedImage("Presentation.Resources.BaseImageResources", "outputsignalvalid.gif");
        }
        #endregion

        #region Icons
        /// <summary>
        /// All icons here use .ico files; Manufacturer sits directly on Icons, while the level
        /// icons are one class deeper in Icons.Tree.
        /// </summary>
        public class Icons
        {
            #region Nodes
            public static readonly LocalizedImage Manufacturer = new LocalizedImage("Presentation.Resources.BaseImageResources", "manufacturer.ico");
            #endregion

            #region Tree
            public class Tree
            {
                /// <summary>
                /// The 16 suffix appears only in the field names; the files are fatal.ico,
                /// error.ico, success.ico, warning.ico and info.ico.
                /// </summary>
                public static readonly LocalizedImage Fatal16 = new LocalizedImage("Presentation.Resources.BaseImageResources", "fatal.ico");
                public static readonly LocalizedImage Error16 = new LocalizedImage("Presentation.Resources.BaseImageResources", "error.ico");
                public static readonly LocalizedImage Success16 = new LocalizedImage("Presentation.Resources.BaseImageResources", "success.ico");
                public static readonly LocalizedImage Warning16 = new LocalizedImage("Presentation.Resources.BaseImageResources", "warning.ico");
                public static readonly LocalizedImage Info16 = new LocalizedImage("Presentation.Resources.BaseImageResources", "info.ico");
            }
            #endregion
        }
        #endregion
    }
}
