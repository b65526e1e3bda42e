// Stand-in for the PrestaSharp client library: the images of a product
// (<BaseUrl>/api/images/products/<product id>[/<image id>]), uploaded as multipart form data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using PrestaSharp.Entities;
using PrestaSharp.Entities.FilterEntities;

namespace PrestaSharp.Factories
{
    /// <summary>
    /// Covers only product images, while PrestaSharp's image factory also handles the images of
    /// categories and manufacturers.
    /// </summary>
    public class ImageFactory : PrestaSharpFactory
    {
        public ImageFactory(string BaseUrl, string Account, string SecretKey)
            : base(BaseUrl, Account, SecretKey) { }

        /// <summary>
        /// Uploads the file as a new image of the product and returns the image the shop saved.
        /// </summary>
        public image AddProductImage(long ProductId, string ProductImagePath)
        {
            return Upload("images/products/" + ProductId, null, ProductImagePath);
        }

        /// <summary>
        /// Replaces the image's file and returns the id of the image now in place.
        /// </summary>
        public long UpdateProductImage(long ProductId, long ImageId, string ProductImagePath)
        {
            var query = new[] { new KeyValuePair<string, string>("ps_method", "PUT") };
            return Upload("images/products/" + ProductId + "/" + ImageId, query, ProductImagePath).id.Value;
        }

        public void DeleteProductImage(long ProductId, long ImageId)
        {
            Execute(CreateRequest("DELETE", "images/products/" + ProductId + "/" + ImageId));
        }

        public List<declination> GetProductImages(long ProductId)
        {
            var xml = Execute(CreateRequest("GET", "images/products/" + ProductId));
            return XDocument.Load(new MemoryStream(xml)).Descendants("declination")
                .Select(d => new declination { id = long.Parse((string)d.Attribute("id")) }).ToList();
        }

        private image Upload(string path, IEnumerable<KeyValuePair<string, string>> query, string imagePath)
        {
            var boundary = "----" + Guid.NewGuid().ToString("N");
            var fileName = Path.GetFileName(imagePath);
            string contentType;
            switch (Path.GetExtension(imagePath).ToLowerInvariant())
            {
                case ".png": contentType = "image/png"; break;
                case ".gif": contentType = "image/gif"; break;
                default: contentType = "image/jpeg"; break;
            }
            using (var body = new MemoryStream())
            {
                var head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"image\"; filename=\"" + fileName + "\"\r\nContent-Type: " + contentType + "\r\n\r\n");
                body.Write(head, 0, head.Length);
                var file = File.ReadAllBytes(imagePath);
                body.Write(file, 0, file.Length);
                var tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
                body.Write(tail, 0, tail.Length);
                var answer = Execute(CreateRequest("POST", path, query), body.ToArray(), "multipart/form-data; boundary=" + boundary);
                return Deserialize<image>(answer, "image").FirstOrDefault();
            }
        }
    }
}
