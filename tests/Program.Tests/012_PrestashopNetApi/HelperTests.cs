/*
 * Calls SerializationHelper, DrawingHelper and CategoryDal directly and compares what they produce
 * with the expected values. The XML round trip deserialises the same bytes twice: once to check
 * the filled product and once to check that the customer is absent. The image test saves one
 * bitmap as BMP and then as PNG in the same stream and compares the two encodings. The URL test
 * makes the same Add call twice with descriptions of different lengths.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Helper;
using Prestashop.Net.Api.Model;
using Prestashop.Net.Api.Net;
using Request = Prestashop.Net.Api.Model.Request;
using Xunit;

namespace Program.Tests.PrestashopNetApi
{
    /// <summary>
    /// The rules of 012's helpers: serialisation of the models, image encoding for the upload,
    /// dates, and the length limit of the URL that carries an entity.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void Serializzazione_AndataERitornoDelProdottoConTestiEAssociazioni()
        {
            // Reference holds XML special characters, which must be escaped and restored. IsOnSale
            // is never set and must read back false, and Name carries two languages.
            var prodotto = new Product { Id = 7, CategoryId = 2, SalePrice = 1.25m, Reference = "A&B <1>", IsOnline = true, Name = new LocalizedString(1, "Pane") };
            prodotto.Name.Set(2, "Bread");
            prodotto.Associations.Categories.Items.Add(new CategoriesAssociations.CategoryAssociation { CategoryRemoteId = 5 });
            prodotto.Associations.Features.Items.Add(new FeaturesAssociations.FeatureAssociation { FeatureRemoteId = 3, FeatureValueRemoteId = 9 });

            var xml = SerializationHelper.Serialize(new Request { Product = prodotto });
            var letto = ((Request)SerializationHelper.Deserialize(XmlReader.Create(new MemoryStream(xml)), typeof(Request))).Product;

            Assert.Equal(7, letto.Id);
            Assert.Equal(1.25m, letto.SalePrice);
            Assert.Equal("A&B <1>", letto.Reference);
            Assert.True(letto.IsOnline);
            Assert.False(letto.IsOnSale);
            Assert.Equal("Bread", letto.Name.Get(2));
            Assert.Equal(5, Assert.Single(letto.Associations.Categories.Items).CategoryRemoteId);
            Assert.Equal(9, Assert.Single(letto.Associations.Features.Items).FeatureValueRemoteId);
            // A Request that carries only a product deserialises with Customer null.
            Assert.Null(((Request)SerializationHelper.Deserialize(XmlReader.Create(new MemoryStream(xml)), typeof(Request))).Customer);
        }

        [Fact]
        public void Date_FormatoDelNegozioEDateVuote()
        {
            Assert.Equal("2026-12-13 09:05:00", SerializationHelper.DateToString(new DateTime(2026, 12, 13, 9, 5, 0)));
            Assert.Equal(new DateTime(1980, 5, 31), SerializationHelper.TryParseDate("1980-05-31"));
            // The all-zero date text reads as null, and so does null itself.
            Assert.Null(SerializationHelper.TryParseDate("0000-00-00 00:00:00"));
            Assert.Null(SerializationHelper.TryParseDate(null));
        }

        [Fact]
        public void Immagini_BmpConvertitaInJpegPngInvariata()
        {
            using (var bmp = new Bitmap(4, 4))
            using (var stream = new MemoryStream())
            {
                bmp.Save(stream, ImageFormat.Bmp);
                using (var daBmp = Image.FromStream(stream))
                {
                    // A BMP is reported as JPEG, and ToByteArray re-encodes it, as the decoded
                    // RawFormat shows. A PNG keeps its type and its bytes start with the PNG
                    // signature.
                    Assert.Equal("image/jpeg", DrawingHelper.GetContentType(daBmp));
                    using (var codificata = Image.FromStream(new MemoryStream(DrawingHelper.ToByteArray(daBmp))))
                    {
                        Assert.Equal(ImageFormat.Jpeg.Guid, codificata.RawFormat.Guid);
                    }
                }
                // The BMP image is disposed before this because Image.FromStream needs its stream
                // intact while the image lives. Truncating the stream then drops the BMP bytes, so
                // only the PNG is read next.
                stream.SetLength(0);
                bmp.Save(stream, ImageFormat.Png);
                using (var daPng = Image.FromStream(stream))
                {
                    Assert.Equal("image/png", DrawingHelper.GetContentType(daPng));
                    Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, DrawingHelper.ToByteArray(daPng).Take(4));
                }
            }
        }

        [Fact]
        public void EntitaTroppoLunga_RifiutataPrimaDiInviare()
        {
            // Nothing listens on port 9: the limit is checked before any connection is made.
            var dal = new CategoryDal("http://127.0.0.1:9", "chiave");
            // Each '<' must be escaped in the XML, so 2700 of them push the URL over the limit.
            // With only 100, the call goes on to fail against the closed port with SynchException.
            var categoria = new Category { ParentId = 2, Name = new LocalizedString(1, "Torte"), Description = new LocalizedString(1, new string('<', 2700)) };
            Assert.Throws<UriTooLongException>(() => dal.Add(categoria));
            categoria.Description.Set(1, new string('<', 100));
            Assert.Throws<Prestashop.Net.Api.SynchException>(() => dal.Add(categoria));
        }
    }
}
