using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Prestashop.Net.Api.Helper
{
    /// <summary>
    /// Encodes an image for the upload. The shop takes JPEG, PNG and GIF: those keep their format,
    /// any other format (BMP, TIFF, ...) is converted to JPEG. GetContentType names the format that
    /// ToByteArray writes.
    /// </summary>
    public static class DrawingHelper
    {
        private static readonly ImageFormat[] formatiAccettati = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif };

        private static ImageFormat GetUploadFormat(Image image)
        {
            var formato = formatiAccettati.FirstOrDefault(f => f.Guid == image.RawFormat.Guid);
            return formato ?? ImageFormat.Jpeg;
        }

        public static byte[] ToByteArray(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, GetUploadFormat(image));
                return stream.ToArray();
            }
        }

        public static string GetContentType(Image image)
        {
            var formato = GetUploadFormat(image);
            return ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == formato.Guid).MimeType;
        }
    }
}
