/*
 * Base for image uploads: the path plus the Image that becomes the multipart file part.
 */
using System.Drawing;
namespace Prestashop.Net.Api.Net
{
    public abstract class ImageRequest : Request
    {
        public Image Request { get; set; }

        public ImageRequest(string path, Image request)
            : base(path)
        {
            this.Request = request;
        }
    }
}
