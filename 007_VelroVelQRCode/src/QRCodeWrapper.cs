/*
 * Exposes QR code generation and ESC/POS printing to COM clients through a late-bound dispatch
 * interface. QR images are built with the QRCoder library at 20 pixels per module, error
 * correction level L, black on white. The ESC/POS methods hand image files to EscPosUtility for
 * conversion or sending. Each public method signals failure by returning false and leaving a
 * formatted exception text in OutErrorDescription. The command stream comes back through
 * OutEscPosPrintCommand rather than as a return value, so callers read these properties after each
 * call.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using QRCoder;

namespace VelroVel.QRCode
{
    /// <summary>
    /// The fixed GUIDs give the interface and class a stable COM identity, and IDispatch lets
    /// scripting clients call members by name.
    /// </summary>
    [Guid("B0ED7CFF-024A-4350-85D7-24F101A1325C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IQRCodeWrapper
    {
        /// <summary>
        /// Output properties carry results back to COM callers: the last error text and the last
        /// ESC/POS command string.
        /// </summary>
        string OutErrorDescription { get; set; }
        string OutEscPosPrintCommand { get; set; }
        bool GenerateQRCodeEscPos(string payload,string tempFolder=@"C:\SELVARIO");
        bool GenerateImageEscPos(string pathImage);
        bool GenerateQRCode(string payload, string pathFolderToSave = @"C:\SELVARIO", string fileNameToSave = "QrCode2Bit", int formatFileToSave = (int)QRCodeWrapper.SupportedImageFormat.Jpg);
        bool PrintOnEscPosFromBmp(string fileImage, string ipPrinter, int portPrinter = 9100);
        bool PrintOnEscPosFromCommandFile(string fileASCII, string ipPrinter, int portPrinter = 9100);
    }

    /// <summary>
    /// ClassInterfaceType.None means COM clients see the class only through IQRCodeWrapper, so a
    /// new public member must also be declared there to be reachable.
    /// </summary>
    [Guid("837943A6-8D64-44DF-83D7-382B8698EBE2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof (IQRCodeWrapper))]
    [ComVisible(true)]
    public class QRCodeWrapper : IQRCodeWrapper
    {
        public string OutErrorDescription { get; set; }
        public string OutEscPosPrintCommand { get; set; }


        public bool GenerateQRCodeEscPos(string payload, string tempFolder = @"C:\SELVARIO")
        {
            // Both outputs are cleared first so the caller never reads a result left over from an
            // earlier call.
            OutErrorDescription = null;
            OutEscPosPrintCommand = null;
            QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.L;
            var pixelsPerModule = 20;
            var foreground = "#000000";
            var background = "#FFFFFF";
            try
            {
                // A null payload skips all work and still returns true, leaving
                // OutEscPosPrintCommand null.
                if (payload != null)
                {
                    // A fresh GUID name keeps calls that share tempFolder from overwriting each
                    // other's image; the extension is the enum member name, so the file ends in
                    // .Bmp.
                    string i_fileName = Guid.NewGuid() + "." + SupportedImageFormat.Bmp;
                    var fileName = Path.Combine(tempFolder, i_fileName);
                    Generate(payload, eccLevel, fileName, SupportedImageFormat.Bmp, pixelsPerModule, foreground, background);
                    var escPosUtility = new EscPosUtility();
                    var bytePrintCommands = escPosUtility.GetEscPosBmpBytes(fileName);
                    // The raw bytes become a string through Encoding.Default, so a caller that
                    // needs the bytes back must encode with that same encoding.
                    OutEscPosPrintCommand = Encoding.Default.GetString(bytePrintCommands);
                    // The temporary image is deleted once its bytes are held in memory.
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text joins the application domain name, the exception type, the
                // message and the stack trace, separated by spaces.
                string sourceAssemblyName = AppDomain.CurrentDomain.FriendlyName;
                OutErrorDescription = string.Format("{0}: {1} {2} {3}", sourceAssemblyName, ex.GetType().FullName, ex.Message, ex.StackTrace);
                return false;
            }
            return true;
        }

        public bool GenerateImageEscPos(string pathImage)
        {
            // This check sits outside the try, so a null path throws to the caller instead of
            // returning false.
            if (pathImage == null)
            {
                throw new ArgumentNullException("pathImage");
            }
            OutErrorDescription = null;
            OutEscPosPrintCommand = null;

            try
            {
                if (File.Exists(pathImage))
                {
                    var escPosUtility = new EscPosUtility();
                    var bytePrintCommands = escPosUtility.GetEscPosBmpBytes(pathImage);
                    OutEscPosPrintCommand = Encoding.Default.GetString(bytePrintCommands);
                }
                else
                {

                    // Thrown inside the try, so a missing file is reported through
                    // OutErrorDescription and a false result.
                    throw new Exception("Immagine da convertire non trovata. -> " + pathImage);
                }
            }
            catch (Exception ex)
            {
                string sourceAssemblyName = AppDomain.CurrentDomain.FriendlyName;
                OutErrorDescription = string.Format("{0}: {1} {2} {3}", sourceAssemblyName, ex.GetType().FullName, ex.Message, ex.StackTrace);
                return false;
            }
            return true;
        }
        public bool GenerateQRCode(string payload, string pathFolderToSave = @"C:\SELVARIO",
            string fileNameToSave = "QrCode2Bit", int formatFileToSave = (int)SupportedImageFormat.Jpg)
        {
            OutErrorDescription = null;
            QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.L;
            var pixelsPerModule = 20;
            var foreground = "#000000";
            var background = "#FFFFFF";
            try
            {
                if (payload != null)
                {
                    // The extension is the enum member name: formatFileToSave 0 gives
                    // QrCode2Bit.Png. An undefined number such as 7 gives QrCode2Bit.7, after
                    // which Generate throws and the method returns false.
                    string fileName = fileNameToSave + "." +
                                      ((SupportedImageFormat) formatFileToSave).ToString();
                    string fileNamePath = Path.Combine(pathFolderToSave, fileName);
                    Generate(payload, eccLevel, fileNamePath, (SupportedImageFormat)formatFileToSave, pixelsPerModule, foreground, background);
                }
            }
            catch (Exception ex)
            {
                string sourceAssemblyName = AppDomain.CurrentDomain.FriendlyName;
                OutErrorDescription = string.Format("{0}: {1} {2} {3}", sourceAssemblyName, ex.GetType().FullName, ex.Message, ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delegates to EscPosUtility and turns any exception, including argument checks and socket
        /// failures, into false plus OutErrorDescription; OutEscPosPrintCommand is not touched.
        /// </summary>
        public bool PrintOnEscPosFromBmp(string fileImage, string ipPrinter, int portPrinter = 9100)
        {
            try
            {
                var escPosUtility = new EscPosUtility();
                escPosUtility.PrintOnEscPosFromBmp(fileImage, ipPrinter, portPrinter);
            }
            catch (Exception ex)
            {
                string sourceAssemblyName = AppDomain.CurrentDomain.FriendlyName;
                OutErrorDescription = string.Format("{0}: {1} {2} {3}", sourceAssemblyName, ex.GetType().FullName, ex.Message, ex.StackTrace);
                return false;
            }
            return true;
        }
        
        public bool PrintOnEscPosFromCommandFile(string fileASCII, string ipPrinter, int portPrinter = 9100)
        {
            try
            {
                var escPosUtility = new EscPosUtility();
                escPosUtility.PrintOnEscPosFromCommandFile(fileASCII, ipPrinter, portPrinter);
            }
            catch (Exception ex)
            {
                string sourceAssemblyName = AppDomain.CurrentDomain.FriendlyName;
                OutErrorDescription = string.Format("{0}: {1} {2} {3}", sourceAssemblyName, ex.GetType().FullName, ex.Message, ex.StackTrace);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The numbers are what COM callers pass as formatFileToSave. The member names also serve
        /// as file extensions and as input to GetImageFormat, so renaming a member changes both.
        /// </summary>
        public enum SupportedImageFormat
        {
            Png = 0,
            Jpg = 1,
            Gif = 2,
            Bmp = 3,
            Tiff = 4,
            Svg = 5
        }

        /// <summary>
        /// Matches the enum name case-insensitively; "png" and any unknown name map to PNG.
        /// </summary>
        private static ImageFormat GetImageFormat(string value)
        {
            switch (value.ToLower())
            {
                case "jpg":
                    return ImageFormat.Jpeg;
                case "jpeg":
                    return ImageFormat.Jpeg;
                case "gif":
                    return ImageFormat.Gif;
                case "bmp":
                    return ImageFormat.Bmp;
                case "tiff":
                    return ImageFormat.Tiff;
                default:
                    return ImageFormat.Png;
            }
        }

        private static void Generate(string payloadString, QRCodeGenerator.ECCLevel eccLevel, string outputFileName, SupportedImageFormat imgFormat,
            int pixelsPerModule, string foreground, string background)
        {
            // Builds the QR matrix once, then renders it either as a raster image or as SVG text,
            // depending on imgFormat.
            using (var qrGenerator = new QRCodeGenerator())
            using (var qrCodeData = qrGenerator.CreateQrCode(payloadString, eccLevel))

                switch (imgFormat)
                {
                    case SupportedImageFormat.Png:
                    case SupportedImageFormat.Jpg:
                    case SupportedImageFormat.Gif:
                    case SupportedImageFormat.Bmp:
                    case SupportedImageFormat.Tiff:
                        // Raster output at 20 pixels per module with a quiet zone: a version 1
                        // symbol (21 modules plus 4 on each side) saves as 29 × 20 = 580 pixels
                        // square, which EscPosUtility later scales to 570 dots.
                        using (var qrCode = new QRCoder.QRCode(qrCodeData))
                        using (var bmp = qrCode.GetGraphic(pixelsPerModule, foreground, background, true))
                        {
                            var format = GetImageFormat(imgFormat.ToString());
                            bmp.Save(outputFileName, format);
                        }
                        break;
                    case SupportedImageFormat.Svg:
                        using (var qrCode = new SvgQRCode(qrCodeData))
                        {
                            // The SVG markup is written as plain text to the output file.
                            var svg = qrCode.GetGraphic(pixelsPerModule, foreground, background, true);
                            using (var sw = File.CreateText(outputFileName))
                            {
                                sw.Write(svg);
                                sw.Flush();
                            }
                        }
                        break;
                    default:
                        // Reached only for numbers that match no enum member.
                        throw new ArgumentOutOfRangeException("imgFormat", imgFormat, null);
                }
        }
    }
}
