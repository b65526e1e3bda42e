/*
 * Turns an image file into ESC/POS raster print commands and sends data to a network printer over
 * raw TCP. GetBitmapData scales the image to 570 dots wide and reduces it to one dark/light bit
 * per dot. GetEscPosBmpBytes packs those bits into 24-row bands of ESC * commands. The two print
 * methods open a socket and send either that output or a prepared command file's bytes unchanged;
 * nothing is kept between calls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace VelroVel.QRCode
{
    /// <summary>
    /// Classe di utility per la gestione dei file di stampa
    /// del formato ESCPOS
    /// </summary>
    public class EscPosUtility
    {
        /// <summary>
        /// Monochrome image stored row by row: Dots holds Width × Height entries at index y*Width +
        /// x, and true means a printed (dark) dot.
        /// </summary>
        public class BitmapData
        {
            public BitArray Dots {get;set;}
            public int Height { get; set; }
            public int Width { get; set; }
        }

        /// <summary>
        /// Loads the file through System.Drawing, so any format it can decode is accepted, not only
        /// BMP.
        /// </summary>
        public BitmapData GetBitmapData(string bmpFileName)
        {
            using (var bitmap = (Bitmap)Image.FromFile(bmpFileName))
            {
                var threshold = 127;
                var index = 0;
                // Every image is rescaled so its width becomes 570 dots, and the height keeps the
                // aspect ratio. Example: a 380×380 source gives scale 1.5 and a 570×570 result.
                double multiplier = 570;
                double scale = multiplier / bitmap.Width;
                int xheight = (int)(bitmap.Height * scale);
                int xwidth = (int)(bitmap.Width * scale);
                var dimensions = xwidth * xheight;
                var dots = new BitArray(dimensions);

                for (var y = 0; y < xheight; y++)
                {
                    for (var x = 0; x < xwidth; x++)
                    {
                        
                        // Nearest-neighbour sampling: each output dot maps back to a source pixel
                        // by dividing by the scale and truncating, so x = 569 at scale 1.5 reads
                        // source column 379.
                        int _x = (int)(x / scale);
                        int _y = (int)(y / scale);
                        var color = bitmap.GetPixel(_x,_y);
                        // Weighted grey level from 0 to 255; anything darker than 127 becomes a
                        // printed dot.
                        var luminance = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
                        dots[index] = (luminance < threshold);
                        index++;
                    }
                }

                return new BitmapData()
                {
                    Dots = dots,
                    Height = (int)(bitmap.Height * scale),
                    Width = (int)(bitmap.Width * scale)
                };
            }
        }

        /// <summary>
        /// Estrae il file in formato ESC\POS bitmap image
        /// dal file in formato BMP
        /// </summary>
        /// <param name="pathImage"></param>
        /// <returns></returns>
        public byte[] GetEscPosBmpBytes(string pathImage)
        {
            // Fails early with a message that names the path, instead of surfacing the image
            // loader's own exception.
            if (!File.Exists(pathImage))
            {
                throw new Exception("Immagine non trovata: " + pathImage ?? "");
            }
            var data = GetBitmapData(pathImage);
            var dots = data.Dots;
            var width = data.Width;
            var height = data.Height;

            var offset = 0;
            var stream = new MemoryStream();
            var bw = new BinaryWriter(stream);

            // ESC @ resets the printer, then ESC 3 24 sets the line feed to 24 dots so consecutive
            // 24-row bands print without gaps.
            bw.Write((char)0x1B);
            bw.Write('@');

            bw.Write((char)0x1B);
            bw.Write('3');
            bw.Write((byte)24);

            var imageWidth = width;
            // One pass per 24-row band; a 100-row image runs at offsets 0, 24, 48, 72 and 96,
            // which makes five bands.
            while (offset < data.Height)
            {
                bw.Write((char)0x1B);
                bw.Write('*');         // bit-image mode
                bw.Write((byte)33);    // 24-dot double-density
                // The column count goes low byte first: 570 is sent as 58, then 2.
                bw.Write((byte)(0xFFFF & (imageWidth & 0xFF))); // width low byte
                bw.Write((byte)(0xFFFF & (imageWidth >> 8)));
                
                for (var x = 0; x < data.Width; ++x)
                {
                    // Mode 33 takes three bytes per column, each covering 8 rows, with the top row
                    // in the most significant bit.
                    for (var k = 0; k < 3; ++k)
                    {
                        byte slice = 0;
                        for (var b = 0; b < 8; ++b)
                        {
                            // Because offset is a multiple of 24, y = offset + 8k + b; at offset
                            // 24, k = 1 and b = 3 this is row 35.
                            var y = (((offset / 8) + k) * 8) + b;
                            var i = (y * data.Width) + x;
                            var v = false;
                            // Rows below the image fall outside Dots and are sent as blank.
                            if (i < dots.Length)
                            {
                                v = dots[i];
                            }
                            slice |= (byte)((v ? 1 : 0) << (7 - b));
                        }
                        bw.Write(slice);
                    }
                }
                offset += 24;
                // LF prints the band and advances by the 24-dot spacing set above.
                bw.Write((char)0x0A);
            }
            // Restore the line spacing to the default of 30 dots.
            bw.Write((char)0x1B);
            bw.Write('3');
            bw.Write((byte)30);
            bw.Flush();
            return stream.ToArray();
        }

        /// <summary>
        /// Invio il file direttamente ad una stampante
        /// attraverso socket
        /// </summary>
        /// <param name="file"></param>
        /// <param name="ipPrinter"></param>
        /// <param name="portPrinter"></param>
        /// <returns></returns>
        public bool PrintOnEscPosFromCommandFile(string file, string ipPrinter,int portPrinter=9100)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            if (ipPrinter == null)
            {
                throw new ArgumentNullException("ipPrinter");
            }

            if (portPrinter <= 0)
            {
                throw new ArgumentOutOfRangeException("portPrinter");
            }

            // Opens an IPv4 TCP connection with Nagle disabled and sends the whole file as it is.
            // ipPrinter must be a numeric address, since IPAddress.Parse does no name lookup. The
            // method returns true whenever no exception was thrown.
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.NoDelay = true;
            IPEndPoint iep = new IPEndPoint(IPAddress.Parse(ipPrinter), portPrinter);
            socket.Connect(iep);
            byte[] bytes = File.ReadAllBytes(file);
            socket.Send(bytes);
            socket.Close();

            return true;
        }

        /// <summary>
        /// Invio del file in formato ESCPOS direttamente alla stampante.
        /// Il file di partenza è in formato bitmap.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="ipPrinter"></param>
        /// <param name="portPrinter"></param>
        /// <returns></returns>
        public bool PrintOnEscPosFromBmp(string file, string ipPrinter, int portPrinter = 9100)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            if (ipPrinter == null)
            {
                throw new ArgumentNullException("ipPrinter");
            }

            if (portPrinter <= 0)
            {
                throw new ArgumentOutOfRangeException("portPrinter");
            }

            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.NoDelay = true;
            IPEndPoint iep = new IPEndPoint(IPAddress.Parse(ipPrinter), portPrinter);
            // The connection is opened before the image is converted, so a missing or unreadable
            // image raises its exception after connecting.
            socket.Connect(iep);

            byte[] bytes = GetEscPosBmpBytes(file);
            socket.Send(bytes);
            socket.Close();

            return true;
        }
    }
}
