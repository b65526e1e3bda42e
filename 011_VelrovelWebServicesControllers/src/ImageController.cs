/*
 * Streams image files back to clients from two folders: FileRepository\Image under the application
 * base directory, looked up by file name, and a dish-image folder read from option settings,
 * looked up by dish id. Both paths end in GetResponseImageMessage, which loads the file and sets
 * the content type from its extension. Unlike the other controllers, it derives directly from
 * ApiController and creates its own OptionManagerService.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using VelroVel.DTO;
using VelroVel.Service;
using MimeTypes;

namespace Velrovel.WebServices.Controllers
{
    public class ImageController : ApiController
    {
        private OptionManagerService _impostazioni;
        private string _pathImgPietanze = "";
        /// <summary>
        /// The dish folder is read once per controller instance. A trailing backslash is appended
        /// so that plain concatenation with a file name gives a path inside the folder: for
        /// example, img becomes img\.
        /// </summary>
        public ImageController()
        {
            _impostazioni = new OptionManagerService();
            _pathImgPietanze =  _impostazioni.PathImgPietanze.OptionValue;
            if (!_pathImgPietanze.EndsWith("\\"))
            {
                _pathImgPietanze += "\\"; 
            }
        }

        public IHttpActionResult GetImage(string imageName)
        {
            try
            {
                string appPath = System.Threading.Thread.GetDomain().BaseDirectory;
                string imageDirectory = Path.GetFullPath(Path.Combine(appPath, "FileRepository", "Image"));
                if (!imageDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    imageDirectory += Path.DirectorySeparatorChar;
                }
                // Resolves the combined path to an absolute one and answers 400 for any name that
                // lands outside the image folder, such as one containing ..\ segments. The
                // separator appended above keeps a sibling folder that shares the same name prefix
                // from passing the check.
                string fullPathAndFileName = Path.GetFullPath(Path.Combine(imageDirectory, imageName));
                if (!fullPathAndFileName.StartsWith(imageDirectory, StringComparison.OrdinalIgnoreCase))
                {
                    return BadRequest("Nome immagine non valido");
                }
                return GetResponseImageMessage(fullPathAndFileName);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

       private IHttpActionResult GetResponseImageMessage(string fullPathAndFileName)
        {
            
            HttpResponseMessage result = Request.CreateResponse(HttpStatusCode.OK);
            string extension = Path.GetExtension(fullPathAndFileName);
            // The whole file is read into memory before it is streamed. A missing file throws
            // here, and the calling action turns that into a 500.
            byte[] fileBytes = File.ReadAllBytes(fullPathAndFileName);
            MemoryStream memoryStream = new MemoryStream(fileBytes);
            result.Content = new StreamContent(memoryStream);
            result.Content.Headers.ContentType = new MediaTypeHeaderValue(MimeTypeMap.GetMimeType(extension));
            return ResponseMessage(result);
        }


        [Route("api/PietanzaImage")]
        public IHttpActionResult GetPietanzaImage(int pietanzaId)
        {
            try
            {
                // Dish images are always looked up as the id followed by .jpg in the configured
                // folder; for example, id 12 gives 12.jpg.
                string fullPathAndFileName = _pathImgPietanze + pietanzaId.ToString() + ".jpg";
                return GetResponseImageMessage(fullPathAndFileName);
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

    }


}
