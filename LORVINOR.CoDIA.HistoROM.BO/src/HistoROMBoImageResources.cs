/*
 * Defines a fixed set of image handles, each created once when the type is first used, by pairing
 * one shared resource base name with a lower-case GIF file name. The nested classes only group the
 * names, so callers reach an icon as HistoROMBoImageResources.Images.ImIcons.CheckCome. The three
 * empty public constructors hold no state.
 */
using CoDIA.Infrastructure.Localization;

namespace LORVINOR.CoDIA.HistoROM.BO
{
  public class HistoROMBoImageResources
  {
    #region public methods
    public HistoROMBoImageResources()
    {
    }
    #endregion

    /// <summary>
    /// Only a naming level between the outer class and the icons; it adds no members of its own.
    /// </summary>
    public class Images
    {
      #region public methods
      public Images()
      {
      }
      #endregion
      public class ImIcons
      {
        #region public methods
        public ImIcons()
        {
        }
        #endregion
        /// <summary>
        /// Every field here uses the same base name, "Resources.HistoROMBoImageResources". A new
        /// icon needs a new field that follows the same pattern, with its own GIF file name under
        /// that base.
        /// </summary>
        public static readonly LocalizedImage CheckCome = new LocalizedImage("Resources.HistoROMBoImageResources", "checkcome.gif");
        public static readonly LocalizedImage CheckGo = new LocalizedImage("Resources.HistoROMBoImageResources", "checkgo.gif");
        public static readonly LocalizedImage FailureCome = new LocalizedImage("Resources.HistoROMBoImageResources", "failurecome.gif");
        public static readonly LocalizedImage FailureGo = new LocalizedImage("Resources.HistoROMBoImageResources", "failurego.gif");
        public static readonly LocalizedImage Info = new LocalizedImage("Resources.HistoROMBoImageResources", "info.gif");
        public static readonly LocalizedImage InformationCome = new LocalizedImage("Resources.HistoROMBoImageResources", "informationcome.gif");
        public static readonly LocalizedImage InformationGo = new LocalizedImage("Resources.HistoROMBoImageResources", "informationgo.gif");
        public static readonly LocalizedImage MaintenanceCome = new LocalizedImage("Resources.HistoROMBoImageResources", "maintenancecome.gif");
        public static readonly LocalizedImage MaintenanceGo = new LocalizedImage("Resources.HistoROMBoImageResources", "maintenancego.gif");
        public static readonly LocalizedImage OutOfSpecCome = new LocalizedImage("Resources.HistoROMBoImageResources", "outofspeccome.gif");
        public static readonly LocalizedImage OutOfSpecGo = new LocalizedImage("Resources.HistoROMBoImageResources", "outofspecgo.gif");

        /// <summary>
        /// These five fields stand alone, with no Come/Go pair. InfoBig points to its own file and
        /// does not reuse the file behind Info.
        /// </summary>
        public static readonly LocalizedImage Failure = new LocalizedImage("Resources.HistoROMBoImageResources", "failure.gif");
        public static readonly LocalizedImage InfoBig = new LocalizedImage("Resources.HistoROMBoImageResources", "infobig.gif");
        public static readonly LocalizedImage Maintenance = new LocalizedImage("Resources.HistoROMBoImageResources", "maintenance.gif");
        public static readonly LocalizedImage OutOfSpec = new LocalizedImage("Resources.HistoROMBoImageResources", "outofspec.gif");
        public static readonly LocalizedImage Check = new LocalizedImage("Resources.HistoROMBoImageResources", "check.gif");
      }
    }
  }
}
