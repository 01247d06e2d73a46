using CoDIA.Infrastructure.Localization;

namespace DorsaLix.GUI
{
  /// <summary>
  /// Declaring a custom file based image resources class (images, strings, ...).
  /// </summary>
  public class EnvelopeCurveImageResources
  {
    /// <summary>
    /// Declaring generic image resources
    /// </summary>
    public class Images
    {
      /// <summary>
      /// Repository "toogledown" which holds image data.
      /// </summary>
      public static readonly LocalizedImage ToggleDown = new LocalizedImage("Resources.EnvelopeCurveImageResources", "toogledown.png");
      /// <summary>
      /// Repository "toogleleft" which holds image data.
      /// </summary>
      public static readonly LocalizedImage ToggleLeft = new LocalizedImage("Resources.EnvelopeCurveImageResources", "toogleleft.png");
      /// <summary>
      /// Repository "toogleright" which holds image data.
      /// </summary>
      public static readonly LocalizedImage ToggleRight = new LocalizedImage("Resources.EnvelopeCurveImageResources", "toogleright.png");
      /// <summary>
      /// Repository "toogleup" which holds image data.
      /// </summary>
      public static readonly LocalizedImage ToggleUp = new LocalizedImage("Resources.EnvelopeCurveImageResources", "toogleup.png");

      /// <summary>
      /// Declaring image list image resources
      /// </summary>
      public class ImageLists
      {
        /// <summary>
        /// Repository "hktoolbar" which holds image data.
        /// </summary>
        public static readonly LocalizedImage Toolbar = new LocalizedImage("Resources.EnvelopeCurveImageResources", "hktoolbar.png");
      }
    }

    /// <summary>
    /// Repository "bardescription" which holds text data.
    /// </summary>
    public class BarDescription
    {
      /// <summary>
      /// Every field here resolves through the same base name
      /// "Resources.EnvelopeCurveImageResources", so renaming it means changing each declaration
      /// together. The key "bardescription" and the GUID both identify this string, so changing
      /// either can break lookups against existing localized text. The empty fourth argument and
      /// the English sentence are passed as given; the sentence serves as readable fallback text,
      /// and keeping resource file names such as "toogledown.png" spelled exactly matters just as
      /// much.
      /// </summary>
      public static readonly LocalizedString XMLDescr = new LocalizedString("Resources.EnvelopeCurveImageResources", "bardescription", "10C2679E-1742-414c-B56F-8141533CDACA", "", "The envelope curve bar description.");
    }
  }
}
