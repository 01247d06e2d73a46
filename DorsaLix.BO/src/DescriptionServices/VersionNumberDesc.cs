using System;
using System.Globalization;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// A dotted version number such as "1.1" or "01.02.00". Each part is parsed as an unsigned
   /// number; an empty text gives no parts.
   /// </summary>
   public class VersionNumberDesc {
      protected uint[] _Parts;

      public VersionNumberDesc(string versionText) {
         if (versionText == null || versionText.Trim().Length == 0) {
            _Parts = new uint[0];
            return;
         }

         string[] texts = versionText.Trim().Split('.');
         _Parts = new uint[texts.Length];
         for (int i = 0; i < texts.Length; i++) {
            _Parts[i] = UInt32.Parse(texts[i], NumberStyles.None, CultureInfo.InvariantCulture);
         }
      }

      public uint[] Parts {
         get {
            return _Parts;
         }
      }

      /// <summary>
      /// The parts joined by dots without leading zeros, e.g. "01.02.00" gives "1.2.0".
      /// </summary>
      public override string ToString() {
         string[] texts = new string[_Parts.Length];
         for (int i = 0; i < _Parts.Length; i++) {
            texts[i] = _Parts[i].ToString(CultureInfo.InvariantCulture);
         }
         return String.Join(".", texts);
      }
   }
}
