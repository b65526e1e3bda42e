/*
 * Static helpers that check an image file and convert it into a new temporary PNG or JPEG file
 * using System.Drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TalroLor.Helper {
    public static class ImageHelper {
        public static bool IsInSupportedFormat(string sourceImageFilePath) {
            if (!File.Exists(sourceImageFilePath))
                throw new FileNotFoundException(
                    string.Format("Il file {0} non esiste", sourceImageFilePath)
                );
            var isValid = false;
            // The image is disposed at the end of the using block, which releases the lock
            // Image.FromFile keeps on the file.
            using (var img = Image.FromFile(sourceImageFilePath)) {
                var imgguid = img.RawFormat.Guid;
                // A .bmp extension is rejected whatever the content, and otherwise only files
                // decoded as JPEG, GIF or PNG pass. A PNG saved as photo.bmp returns false.
                isValid = !sourceImageFilePath.EndsWith(
                    ".bmp",
                    StringComparison.InvariantCultureIgnoreCase
                ) &&
                    (imgguid == ImageFormat.Jpeg.Guid ||
                    imgguid == ImageFormat.Gif.Guid ||
                    imgguid == ImageFormat.Png.Guid);
            }
            return isValid;
        }

        public static bool RespectSizeLimit(string imageFilePath) {
            var fi = new FileInfo(imageFilePath);
            // 8388608 bytes is 8 × 1024 × 1024, so a file of exactly 8 MiB fails the strict
            // comparison.
            return fi.Length < 8388608;
        }

        public static string ConvertToPng(string sourceImageFilePath) {
            if (!File.Exists(sourceImageFilePath))
                throw new FileNotFoundException(
                    string.Format("Il file {0} non esiste", sourceImageFilePath)
                );
            // GetTempFileName creates an empty .tmp file, which Save then overwrites.
            var tempFilePath = Path.GetTempFileName();
            using (var img = Image.FromFile(sourceImageFilePath)) {
                img.Save(tempFilePath, ImageFormat.Png);
            }
            var pngFilePath = Path.ChangeExtension(tempFilePath, "png");
            // The result is moved to a .png path next to the temp file, and nothing here deletes
            // it afterwards.
            File.Move(tempFilePath, pngFilePath);
            return pngFilePath;
        }

        public static string ConvertToJpg(string sourceImageFilePath) {
            if (!File.Exists(sourceImageFilePath))
                throw new FileNotFoundException(
                    string.Format("Il file {0} non esiste", sourceImageFilePath)
                );
            var tempFilePath = Path.GetTempFileName();
            // Unlike ConvertToPng, this deletes the empty temp file and any existing .jpg of the
            // same name first, so Save and Move work on free paths.
            if (File.Exists(tempFilePath)) {
                File.Delete(tempFilePath);
            }
            using (var img = Image.FromFile(sourceImageFilePath)) {
                img.Save(tempFilePath, ImageFormat.Jpeg);
            }
            var jpegFilePath = Path.ChangeExtension(tempFilePath, "jpg");
            if (File.Exists(jpegFilePath)) {
                File.Delete(jpegFilePath);
            }
            File.Move(tempFilePath, jpegFilePath);
            return jpegFilePath;
        }
    }
}
