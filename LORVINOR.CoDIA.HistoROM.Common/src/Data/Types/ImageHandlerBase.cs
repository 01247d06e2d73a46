/*
 * Converts bitmaps to Base64 text and back for derived classes. BitmapToBase64 encodes the image
 * saved as BMP and returns an empty string for null; BitmapFromBase64 decodes the text and returns
 * null for null or empty input.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types
{
    [Serializable]
    public class ImageHandlerBase
    {
        protected string BitmapToBase64(Bitmap image)
        {
            string result = string.Empty;
            if (image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Bmp);
                    result = Convert.ToBase64String(ms.ToArray());
                    ms.Close();
                }
            }
            return result;
        }

        protected Bitmap BitmapFromBase64(string base64)
        {
            Bitmap image = null;
            if (base64 != null && base64.Length > 0)
            {
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64)))
                {
                    using (Bitmap decoded = new Bitmap(ms))
                    {
                        // The copy detaches the result from the memory stream, which a Bitmap
                        // loaded from a stream needs to stay open. The decoded temporary and the
                        // stream are then disposed.
                        image = new Bitmap(decoded);
                    }
                    ms.Close();
                }
            }
            return image;
        }
    }
}
