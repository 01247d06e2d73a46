/*
 * Groups image resource references into nested classes by what they depict, such as connection
 * state, data source, dataset and device state, status and tree icons. Each field is a
 * LocalizedImage built from the same resource container name plus one file name, so all images are
 * looked up in one place. The fields are static readonly, so each nested class creates its images
 * once, when that class is first used, and every caller shares those instances. No method here
 * chooses between images; callers pick the field that matches the state they show.
 */
using CoDIA.Infrastructure.Localization;

namespace PrireLin.BaseLib.GUI
{
   /// <summary>
   /// Has no members of its own and only serves as the outer name for the nested image groups.
   /// </summary>
   public class GuiBaseImageResources
   {
       public class Common
       {
           /// <summary>
           /// The file name passed here is used exactly as written and does not follow the field
           /// name, so renaming the field leaves the looked-up file unchanged.
           /// </summary>
           public static readonly LocalizedImage ConnectionNotEstablished = new LocalizedImage("Resources.GuiBaseImageResources", "connection_not_estabilished.png");
           public static readonly LocalizedImage Empty = new LocalizedImage("Resources.GuiBaseImageResources", "empty.gif");
           /// <summary>
           /// Checked and Unchecked form a pair that a caller can pick between with a boolean.
           /// </summary>
           public static readonly LocalizedImage Checked = new LocalizedImage("Resources.GuiBaseImageResources", "checked.png");
           public static readonly LocalizedImage Unchecked = new LocalizedImage("Resources.GuiBaseImageResources", "unchecked.png");
       }


      /// <summary>
      /// Five images, one per connection phase, with a separate image for a disconnection shown as
      /// disturbed.
      /// </summary>
      public class DtmConnectionState
      {
          public static readonly LocalizedImage Connected = new LocalizedImage("Resources.GuiBaseImageResources", "connected.gif");
          public static readonly LocalizedImage Connecting = new LocalizedImage("Resources.GuiBaseImageResources", "connecting.gif");
          public static readonly LocalizedImage Disconnected = new LocalizedImage("Resources.GuiBaseImageResources", "disconnected.gif");
          public static readonly LocalizedImage DisconnectedDisturbed = new LocalizedImage("Resources.GuiBaseImageResources", "disconnecteddisturbed.gif");
          public static readonly LocalizedImage Disconnecting = new LocalizedImage("Resources.GuiBaseImageResources", "disconnecting.gif");
      }


      /// <summary>
      /// Two numbered images that this code does not tell apart further; callers decide when each
      /// is shown.
      /// </summary>
      public class DtmCommunicationState
      {
          public static readonly LocalizedImage CommunicationState1 = new LocalizedImage("Resources.GuiBaseImageResources", "valuedynamic1.gif");
          public static readonly LocalizedImage CommunicationState2 = new LocalizedImage("Resources.GuiBaseImageResources", "valuedynamic2.gif");
      }

      /// <summary>
      /// Each data source kind has a plain and a locked image, so the kind and the lock flag
      /// together pick one of four.
      /// </summary>
      public class DtmDataSource
      {
          public static readonly LocalizedImage Device = new LocalizedImage("Resources.GuiBaseImageResources", "device.gif");
          public static readonly LocalizedImage DeviceLocked = new LocalizedImage("Resources.GuiBaseImageResources", "devicelocked.gif");
          public static readonly LocalizedImage Dataset = new LocalizedImage("Resources.GuiBaseImageResources", "dataset.gif");
          public static readonly LocalizedImage DatasetLocked = new LocalizedImage("Resources.GuiBaseImageResources", "datasetlocked.gif");
      }

      public class DtmDatasetState
      {
          public static readonly LocalizedImage ValidModified = new LocalizedImage("Resources.GuiBaseImageResources", "valuemodified.gif");
          /// <summary>
          /// Loads valueinvalid2.gif, so here the field name and the file name do not share a stem.
          /// </summary>
          public static readonly LocalizedImage InvalidModified = new LocalizedImage("Resources.GuiBaseImageResources", "valueinvalid2.gif");
      }

      public class DtmDeviceState
      {
          public static readonly LocalizedImage DirectChanges = new LocalizedImage("Resources.GuiBaseImageResources", "devicedirectchanges.gif");
          public static readonly LocalizedImage DirectMode = new LocalizedImage("Resources.GuiBaseImageResources", "devicedirectmode.gif");
      }

      /// <summary>
      /// Seven status images; which state maps to which image is left to the caller.
      /// </summary>
      public class DtmStatus
      {
          public static readonly LocalizedImage Diagnosis = new LocalizedImage("Resources.GuiBaseImageResources", "diagnosis.gif");
          public static readonly LocalizedImage Failure = new LocalizedImage("Resources.GuiBaseImageResources", "failure.gif");
          public static readonly LocalizedImage OffSpecification = new LocalizedImage("Resources.GuiBaseImageResources", "offspecification.gif");
          public static readonly LocalizedImage FunctionalCheck = new LocalizedImage("Resources.GuiBaseImageResources", "functionalcheck.gif");
          public static readonly LocalizedImage DiagnosisDeactivated = new LocalizedImage("Resources.GuiBaseImageResources", "diagnosisdeactivated.gif");
          public static readonly LocalizedImage MaintenanceRequired = new LocalizedImage("Resources.GuiBaseImageResources", "maintenancerequired.gif");
          public static readonly LocalizedImage OutputSignalValid = new LocalizedImage("Resources.GuiBaseImageResources", "outputsignalvalid.gif");
      }

      /// <summary>
      /// Holds .ico files rather than .gif or .png, with the tree status icons nested one level
      /// deeper.
      /// </summary>
      public class Icons
      {
          public static readonly LocalizedImage Manufacturer = new LocalizedImage("Resources.GuiBaseImageResources", "manufacturer.ico");
          public class Tree
          {
              public static readonly LocalizedImage Fatal16 = new LocalizedImage("Resources.GuiBaseImageResources", "fatal.ico");
              public static readonly LocalizedImage Error16 = new LocalizedImage("Resources.GuiBaseImageResources", "error.ico");
              public static readonly LocalizedImage Success16 = new LocalizedImage("Resources.GuiBaseImageResources", "success.ico");
              public static readonly LocalizedImage Warning16 = new LocalizedImage("Resources.GuiBaseImageResources", "warning.ico");
              public static readonly LocalizedImage Info16 = new LocalizedImage("Resources.GuiBaseImageResources", "info.ico");
          }
      }
   }
}
