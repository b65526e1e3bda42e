/*
 * Turns the request objects into web requests aimed at host plus path, each with Basic
 * authorization built from the API key. GET and DELETE send no body. POST and PUT send none
 * either: the serialized Model.Request is URL-escaped into an xml query parameter, and a URI
 * longer than 8000 characters raises UriTooLongException. Image POSTs are the one case with a
 * body, a multipart form written before the request is returned, so the caller only fetches the
 * response.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using Prestashop.Net.Api.Helper;
using log4net;


namespace Prestashop.Net.Api.Net
{
    internal sealed class WebRequestFactory
    {
		private static readonly ILog logger = LogManager.GetLogger(typeof(WebRequestFactory).Name);

        /// <summary>
        /// Read from the logSentXml app setting on every access; TryParse yields false for a
        /// missing or unparseable value, so logging stays off unless the setting parses as true.
        /// </summary>
        private static bool LogXmlSerializedEntities
        {
            get
            {
                bool logSend;
                bool.TryParse(ConfigurationManager.AppSettings["logSentXml"], out logSend);
                return logSend;
            }
        }
        /// <summary>
        /// Parameters are appended in list order, and ToString is called on each value, so no value
        /// may be null.
        /// </summary>
        internal WebRequest BuildNewGetRequest(GetRequest request, string host, string apiKey)
        {
            var uriBuilder = GetBaseUriBuilder(request.Path, host);

            // The value is escaped but the key is not. On .NET Framework the Query getter returns
            // the leading '?' and the setter adds another one, so the leading '?' is trimmed before
            // each append. For example, appending a=1 gives "?a=1", and then appending b=2 gives
            // "?a=1&b=2".
            request.Parameters.ForEach(parameter => uriBuilder.Query = uriBuilder.Query.TrimStart('?') + (uriBuilder.Query.Contains('?') ? "&" : string.Empty) + parameter.Item1 + "=" + Uri.EscapeDataString(parameter.Item2.ToString()));

            var webRequest = HttpWebRequest.Create(uriBuilder.Uri);
            webRequest.Method = "GET";
            webRequest.ContentLength = 0;
            SetCredentials(webRequest, apiKey);
            return webRequest;
        }

        internal WebRequest BuildNewPostRequest(PostRequest request, string host, string apiKey)
        {
            return SerializeContentAndBuildRequest(request.Request, request.Path, "POST", host, apiKey);
        }

        internal WebRequest BuildNewPostRequest(ImagePostRequest request, string host, string apiKey)
        {
            return BuildImageRequest(request, "POST", host, apiKey);
        }

        internal WebRequest BuildNewPutRequest(PutRequest request, string host, string apiKey)
        {
            return SerializeContentAndBuildRequest(request.Request, request.Path, "PUT", host, apiKey);
        }

        internal WebRequest BuildNewDeleteRequest(DeleteRequest request, string host, string apiKey)
        {
            var webRequest = HttpWebRequest.Create(GetBaseUriBuilder(request.Path, host).Uri);
            webRequest.Method = "DELETE";
            webRequest.ContentLength = 0;
            SetCredentials(webRequest, apiKey);
            return webRequest;
        }

        /// <summary>
        /// The key is the user name and the password is empty, so a key of K is encoded from "K:"
        /// as "Szo=". The header is added directly, so this request carries it whatever
        /// PreAuthenticate is set to.
        /// </summary>
        private static void SetCredentials(WebRequest request, string apikey)
        {
            string authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes(apikey + ":"));
            request.Headers.Add(HttpRequestHeader.Authorization, "Basic " + authInfo);
            request.PreAuthenticate = false;
        }

        private static UriBuilder GetBaseUriBuilder(string path, string host)
        {
            return new UriBuilder(host + path);
        }

        /// <summary>
        /// The UTF-8 XML is escaped before it goes into the query, so each reserved character grows
        /// to three, e.g. '&lt;' becomes "%3C". The length test therefore measures the escaped
        /// form.
        /// </summary>
        private static WebRequest SerializeContentAndBuildRequest(Model.Request request, string path, string method, string host, string apiKey)
        {
            var uriBuilder = GetBaseUriBuilder(path, host);
            var serializedContent = Encoding.UTF8.GetString(SerializationHelper.Serialize(request));
           
            if (LogXmlSerializedEntities)
            {
                logger.Debug("serializedContent ---> " + serializedContent);
                logger.Debug("Uri.EscapeDataString(serializedContent) ---> " + Uri.EscapeDataString(serializedContent));
            }


            // Assigning Query replaces any query already present in the path.
            uriBuilder.Query = "xml=" + Uri.EscapeDataString(serializedContent);

            // Measured on the full absolute URI, so scheme, host and path count toward the 8000.
            if (uriBuilder.Uri.AbsoluteUri.Length > 8000)
            {
                throw new UriTooLongException();
            }

            logger.Debug(uriBuilder.Uri);

            var webRequest = HttpWebRequest.Create(uriBuilder.Uri);

            webRequest.Method = method;
            webRequest.ContentLength = 0;

            SetCredentials(webRequest, apiKey);

            return webRequest;
        }

        /// <summary>
        /// The boundary is a 32-digit hex GUID. The header declares "----" plus the GUID; each
        /// delimiter in the body adds the multipart "--" prefix, giving "------" plus the GUID, and
        /// the closing delimiter ends in "--". Method, content type and credentials are set before
        /// GetRequestStream, since headers cannot change once that stream is open.
        /// </summary>
        private static WebRequest BuildImageRequest(ImageRequest request, string method, string host, string apikey)
        {
            var uriBuilder = GetBaseUriBuilder(request.Path, host);
            UTF8Encoding utf8 = new UTF8Encoding();
            string boundary = String.Format("{0:N}", Guid.NewGuid());
            var webRequest = (HttpWebRequest)HttpWebRequest.Create(uriBuilder.Uri);
            byte[] ImageByteData = DrawingHelper.ToByteArray(request.Request);
            webRequest.Method = method;
            // A redirect response is handed back rather than followed.
            webRequest.AllowAutoRedirect = false;
            webRequest.ContentType = String.Format("multipart/form-data; boundary=----{0}", boundary);
            SetCredentials(webRequest, apikey);
            string interMediateBoundary = String.Format("------{0}\r\nContent-Disposition: form-data; name=\"image\"; filename=\"image.jpg\" \r\nContent-Type: {1}; \r\n\r\n", boundary, DrawingHelper.GetContentType(request.Request));
            using (var requestStream = webRequest.GetRequestStream())
            {
                requestStream.Write(utf8.GetBytes(interMediateBoundary), 0, utf8.GetByteCount(interMediateBoundary));
                requestStream.Write(ImageByteData, 0, ImageByteData.Length);
                string endBoundary = String.Format("\r\n------{0}--", boundary);
                requestStream.Write(utf8.GetBytes(endBoundary), 0, utf8.GetByteCount(endBoundary));
            }

            return webRequest;
        }
    }
}
