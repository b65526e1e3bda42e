/*
 * An image upload, sent by WebRequestFactory as a multipart POST.
 */
using System.Drawing;

namespace Prestashop.Net.Api.Net
{
    public sealed class ImagePostRequest : ImageRequest
    {
        public ImagePostRequest(string path, Image request) : base(path, request)
		{
		}
    }
}
