/*
 * Tests the QR code wrapper, which reports success as a bool and gives its error text or ESC/POS
 * command string through output properties. Each test gets its own temp folder, created in the
 * constructor and deleted recursively in Dispose. Image output is checked by file size, by SVG
 * markup and by decoding the PNG with ZXing. Printing is checked against a loopback TcpListener
 * that plays the printer and returns every byte it gets.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using VelroVel.QRCode;
using Xunit;
using ZXing;

namespace Program.Tests.QRCode
{
    public class QRCodeWrapperTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a separate folder name.
        /// </summary>
        readonly string _cartella = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N"));

        public QRCodeWrapperTests() { Directory.CreateDirectory(_cartella); }

        public void Dispose() { Directory.Delete(_cartella, true); }

        [Fact]
        public void GenerateQRCode_WritesEveryFormat_AndThePngDecodesBackToThePayload()
        {
            var wrapper = new QRCodeWrapper();
            foreach (QRCodeWrapper.SupportedImageFormat formato in Enum.GetValues(typeof(QRCodeWrapper.SupportedImageFormat)))
            {
                // The format goes in as an int, and the file is expected as "qr." plus the enum
                // name, for example "qr.Png".
                Assert.True(wrapper.GenerateQRCode("Scontrino 42", _cartella, "qr", (int)formato), wrapper.OutErrorDescription);
                Assert.True(new FileInfo(Path.Combine(_cartella, "qr." + formato)).Length > 0);
            }
            Assert.Contains("<svg", File.ReadAllText(Path.Combine(_cartella, "qr.Svg")));
            using (var png = new Bitmap(Path.Combine(_cartella, "qr.Png")))
                Assert.Equal("Scontrino 42", new BarcodeReader().Decode(png).Text);
        }

        [Fact]
        public void GenerateQRCode_UnknownFormat_ReturnsFalseWithTheError()
        {
            var wrapper = new QRCodeWrapper();
            // 9 is not a defined format. The failure comes back as false plus the exception's type
            // name in OutErrorDescription, not as a thrown exception.
            Assert.False(wrapper.GenerateQRCode("x", _cartella, "qr", 9));
            Assert.Contains("ArgumentOutOfRangeException", wrapper.OutErrorDescription);
        }

        [Fact]
        public void GenerateQRCodeEscPos_GivesRasterCommands_AndLeavesNoTemporaryImage()
        {
            var wrapper = new QRCodeWrapper();
            Assert.True(wrapper.GenerateQRCodeEscPos("ciao", _cartella), wrapper.OutErrorDescription);
            // Only the frame of the command is checked here: its fixed prefix and suffix, not the
            // raster data between them.
            Assert.StartsWith("\u001B@\u001B3\u0018\u001B*", wrapper.OutEscPosPrintCommand);
            Assert.EndsWith("\n\u001B3\u001E", wrapper.OutEscPosPrintCommand);
            // The folder is empty afterwards, so any image written on the way to the command has
            // been removed.
            Assert.Empty(Directory.GetFiles(_cartella));
        }

        [Fact]
        public void GenerateImageEscPos_ConvertsAnImage_AndReportsAMissingOne()
        {
            var immagine = Path.Combine(_cartella, "logo.bmp");
            using (var bmp = new Bitmap(57, 10))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Black);
                bmp.Save(immagine);
            }
            var wrapper = new QRCodeWrapper();
            // With 100 rows split into stripes of 24, rounded up to 5, the length check that
            // follows works out to 5 + 5 × 1716 + 3 = 8588 characters.
            Assert.True(wrapper.GenerateImageEscPos(immagine), wrapper.OutErrorDescription);
            // Resampled to 570 x 100 dots: 5 stripes of 24 rows, each "ESC * 33 nL nH", 570 columns of 3
            // bytes and a line feed, between the reset and the spacing commands.
            Assert.Equal(5 + 5 * (5 + 570 * 3 + 1) + 3, wrapper.OutEscPosPrintCommand.Length);

            // A missing file gives false and a message, not an exception.
            Assert.False(wrapper.GenerateImageEscPos(Path.Combine(_cartella, "manca.bmp")));
            Assert.Contains("Immagine da convertire non trovata", wrapper.OutErrorDescription);
        }

        [Fact]
        public void PrintOnEscPos_SendsTheCommandFileAndTheImageToThePrinter()
        {
            var comandi = Path.Combine(_cartella, "scontrino.prn");
            // These bytes are expected to reach the printer unchanged and in order.
            File.WriteAllBytes(comandi, new byte[] { 0x1B, 0x40, 0x41, 0x42, 0x0A, 0x1D, 0x56, 0x00 });
            var wrapper = new QRCodeWrapper();
            Assert.Equal(File.ReadAllBytes(comandi), Ricevi(porta => Assert.True(wrapper.PrintOnEscPosFromCommandFile(comandi, "127.0.0.1", porta))));

            Assert.True(wrapper.GenerateQRCode("tavolo 7", _cartella, "qr", (int)QRCodeWrapper.SupportedImageFormat.Bmp));
            var ricevuti = Ricevi(porta => Assert.True(wrapper.PrintOnEscPosFromBmp(Path.Combine(_cartella, "qr.Bmp"), "127.0.0.1", porta)));
            // Compared against EscPosUtility's own conversion of the same bitmap.
            Assert.Equal(new EscPosUtility().GetEscPosBmpBytes(Path.Combine(_cartella, "qr.Bmp")), ricevuti);

            // PortaChiusa gives a port with nothing listening, so the connection fails and the
            // error text names SocketException.
            Assert.False(wrapper.PrintOnEscPosFromCommandFile(comandi, "127.0.0.1", PortaChiusa()));
            Assert.Contains("SocketException", wrapper.OutErrorDescription);
        }

        [Fact]
        public void GenerateImageEscPos_TheCommandStringCarriesEveryByteThePrinterGets()
        {
            var wrapper = new QRCodeWrapper();
            Assert.True(wrapper.GenerateQRCode("Tavolo 17 - conto 58,30 EUR", _cartella, "qr", (int)QRCodeWrapper.SupportedImageFormat.Bmp));
            var immagine = Path.Combine(_cartella, "qr.Bmp");
            Assert.True(wrapper.GenerateImageEscPos(immagine), wrapper.OutErrorDescription);
            var inviati = Ricevi(porta => Assert.True(wrapper.PrintOnEscPosFromBmp(immagine, "127.0.0.1", porta)));
            // At least one byte is 0x80 or above, so the comparison that follows also covers bytes
            // outside ASCII, encoded back with Encoding.Default.
            Assert.Contains(inviati, b => b >= 0x80);
            Assert.Equal(inviati, Encoding.Default.GetBytes(wrapper.OutEscPosPrintCommand));
        }

        static int PortaChiusa()
        {
            // Port 0 lets the system pick a free port. After Stop nothing listens on it, which
            // gives a refused connection.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        // A printer on this machine: accepts one connection and returns what it received.
        static byte[] Ricevi(Action<int> stampa)
        {
            var stampante = new TcpListener(IPAddress.Loopback, 0);
            stampante.Start();
            // Accepting runs on a background task so the listener is ready before the print call
            // connects. CopyTo reads until the client closes.
            var ricezione = Task.Run(() =>
            {
                using (var client = stampante.AcceptTcpClient())
                using (var ms = new MemoryStream())
                {
                    client.GetStream().CopyTo(ms);
                    return ms.ToArray();
                }
            });
            // The print call runs on the test thread. Result then blocks until the receiving side
            // reaches end of stream, so the wrapper must close its connection or the test hangs.
            stampa(((IPEndPoint)stampante.LocalEndpoint).Port);
            var dati = ricezione.Result;
            stampante.Stop();
            return dati;
        }
    }
}
