using System;
using System.Globalization;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// How an item travels over the device interface: its item id, transfer version, compression
   /// types, the key that orders reads of one request, and the most points a curve can hold.
   /// Optional numeric attributes default to 0.
   /// </summary>
   public class TransmittableDesc : ElementDescBase {
      public TransmittableDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      public uint ItemId {
         get { return (uint)GetNumber("itemId"); }
      }

      public byte Version {
         get { return (byte)GetNumber("version"); }
      }

      public byte CompressionTypeUncompressed {
         get { return (byte)GetNumber("compressionTypeUncompressed"); }
      }

      public byte CompressionTypeCompressed {
         get { return (byte)GetNumber("compressionTypeCompressed"); }
      }

      public uint ReadOrderKey {
         get { return (uint)GetNumber("readOrderKey"); }
      }

      public uint MaxCurvePoints {
         get { return (uint)GetNumber("maxCurvePoints"); }
      }

      /// <summary>
      /// An absent attribute gives 0; a present one must be a non-negative integer.
      /// </summary>
      protected ulong GetNumber(string attributeName) {
         DbC.RequireMemberNotNull(this, _DomNode);
         XmlAttribute attr = _DomNode.GetAttributeNode(attributeName);
         if (attr == null) {
            return 0;
         }
         return UInt64.Parse(attr.Value, NumberStyles.None, CultureInfo.InvariantCulture);
      }
   }
}
