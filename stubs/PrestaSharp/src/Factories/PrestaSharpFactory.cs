// Stand-in for the PrestaSharp client library: the HTTP exchange with the shop's web service.
// Requests go to <BaseUrl>/api/<resource>, the API key is the Basic-auth user (empty password
// unless one is given), entities travel as xml bodies wrapped in <prestashop>. A shop error or a
// network failure is an ApplicationException with the shop's (or the network's) message; a GET
// of an entity the shop does not have answers null.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace PrestaSharp.Factories
{
    /// <summary>
    /// Talks to the shop through HttpWebRequest, while PrestaSharp's factories derive from its
    /// RestSharpFactory and send through RestSharp.
    /// </summary>
    public abstract class PrestaSharpFactory
    {
        protected string BaseUrl { get; private set; }
        protected string Account { get; private set; }
        protected string SecretKey { get; private set; }
        private readonly bool logSentXml;
        private readonly bool logResponseContent;

        protected PrestaSharpFactory(string BaseUrl, string Account, string SecretKey, bool logSentXml = false, bool logResponseContent = false)
        {
            this.BaseUrl = (BaseUrl ?? string.Empty).TrimEnd('/');
            this.Account = Account;
            this.SecretKey = SecretKey;
            this.logSentXml = logSentXml;
            this.logResponseContent = logResponseContent;
        }

        protected HttpWebRequest CreateRequest(string method, string path, IEnumerable<KeyValuePair<string, string>> query = null)
        {
            var url = BaseUrl + "/api/" + path;
            if (query != null && query.Any())
            {
                url += "?" + string.Join("&", query.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            }
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Account + ":" + SecretKey));
            return request;
        }

        /// <summary>
        /// Sends the request (with the body, if any) and returns the answer's bytes. notFoundIsNull:
        /// a 404 answers null instead of throwing.
        /// </summary>
        protected byte[] Execute(HttpWebRequest request, byte[] body = null, string contentType = "text/xml", bool notFoundIsNull = false)
        {
            try
            {
                if (body != null)
                {
                    if (logSentXml && contentType == "text/xml")
                    {
                        Trace.WriteLine("PrestaSharp " + request.Method + " " + request.RequestUri + "\n" + Encoding.UTF8.GetString(body));
                    }
                    request.ContentType = contentType;
                    request.ContentLength = body.Length;
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                else if (request.Method != "GET")
                {
                    request.ContentLength = 0;
                }
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var content = new MemoryStream())
                {
                    stream.CopyTo(content);
                    if (logResponseContent)
                    {
                        Trace.WriteLine("PrestaSharp " + request.RequestUri + " -> " + Encoding.UTF8.GetString(content.ToArray()));
                    }
                    return content.ToArray();
                }
            }
            catch (WebException exc)
            {
                var response = exc.Response as HttpWebResponse;
                if (response == null)
                {
                    throw new ApplicationException(exc.Message, exc);
                }
                if (notFoundIsNull && response.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }
                string messaggio = string.Empty;
                try
                {
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        messaggio = string.Join(" ", XDocument.Parse(reader.ReadToEnd()).Descendants("message").Select(m => m.Value));
                    }
                }
                catch (Exception)
                {
                }
                throw new ApplicationException((int)response.StatusCode + " " + response.StatusDescription + (messaggio.Length > 0 ? ": " + messaggio : string.Empty), exc);
            }
        }

        protected static byte[] Serialize<T>(T entity)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("prestashop");
                    var namespaces = new XmlSerializerNamespaces();
                    namespaces.Add(string.Empty, string.Empty);
                    new XmlSerializer(typeof(T)).Serialize(writer, entity, namespaces);
                    writer.WriteEndElement();
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Every element named elementName found in the answer (one entity, or the items of a list).
        /// </summary>
        protected static List<T> Deserialize<T>(byte[] xml, string elementName)
        {
            var result = new List<T>();
            if (xml == null || xml.Length == 0)
            {
                return result;
            }
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(elementName));
            using (var reader = XmlReader.Create(new MemoryStream(xml)))
            {
                while (reader.ReadToFollowing(elementName))
                {
                    using (var subtree = reader.ReadSubtree())
                    {
                        result.Add((T)serializer.Deserialize(subtree));
                    }
                }
            }
            return result;
        }
    }
}
