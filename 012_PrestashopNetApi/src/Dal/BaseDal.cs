/*
 * Gives generic access to one resource: subclasses supply its path, the element name of one item
 * and how an entity goes into and out of the shared Request envelope. Every call builds a
 * WebRequest through WebRequestFactory with the host and key, then passes it to Execute. Execute
 * either deserializes the body as a Request or hands the reader to a callback, and turns each
 * WebException into a SynchException with a readable message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using Prestashop.Net.Api.Helper;
using Prestashop.Net.Api.Net;

namespace Prestashop.Net.Api.Dal
{
    /// <summary>
    /// Reads and writes one resource of the shop's web service (host + "/api/" + resource) through
    /// WebRequestFactory. Get answers null when the shop has no such entity; any other failure is
    /// a SynchException carrying the shop's message.
    /// </summary>
    public abstract class BaseDal<T> where T : class
    {
        private readonly WebRequestFactory requestFactory = new WebRequestFactory();
        private readonly string host;
        private readonly string apiKey;
        private readonly string resource;
        private readonly string elementName;

        protected BaseDal(string host, string apiKey, string resource, string elementName)
        {
            // A null host becomes empty, and trailing slashes are trimmed so that joining it with
            // "/api/..." never gives a double slash.
            this.host = (host ?? string.Empty).TrimEnd('/');
            this.apiKey = apiKey;
            this.resource = resource;
            this.elementName = elementName;
        }

        protected abstract Model.Request Wrap(T entity);

        protected abstract T Unwrap(Model.Request request);

        protected abstract int? GetId(T entity);

        private string GetPath(int? id)
        {
            // For example, resource "products" with id 5 gives "/api/products/5"; a null id gives
            // "/api/products".
            return "/api/" + resource + (id.HasValue ? "/" + id.Value : string.Empty);
        }

        public T Get(int id)
        {
            try
            {
                return Unwrap(Execute(requestFactory.BuildNewGetRequest(new GetRequest(GetPath(id)), host, apiKey)));
            }
            catch (SynchException exc) when (IsNotFound(exc))
            {
                // Only a SynchException caused by an HTTP 404 reaches this point; any other
                // failure goes on to the caller.
                return null;
            }
        }

        /// <summary>
        /// Every entity that matches the parameters (e.g. "filter[id_parent]", "[2]"), read in full.
        /// </summary>
        protected List<T> GetAll(params Tuple<string, object>[] parameters)
        {
            var request = new GetRequest(GetPath(null), parameters);
            // The display parameter is inserted first, ahead of the caller's filters, so the list
            // holds whole entities and not only references to them.
            request.Parameters.Insert(0, Tuple.Create("display", (object)"full"));
            var result = new List<T>();
            Execute(requestFactory.BuildNewGetRequest(request, host, apiKey), reader =>
            {
                while (reader.ReadToFollowing(elementName))
                {
                    // Each item is read as a subtree and wrapped in a "prestashop" root, so it is
                    // read with the same Request deserialization as a single-entity answer.
                    var wrapper = new XElement("prestashop", XElement.Load(reader.ReadSubtree()));
                    result.Add(Unwrap((Model.Request)SerializationHelper.Deserialize(wrapper.CreateReader(), typeof(Model.Request))));
                }
            });
            return result;
        }

        /// <summary>
        /// Creates the entity and returns it as the shop saved it, with its new id.
        /// </summary>
        public T Add(T entity)
        {
            return Unwrap(Execute(requestFactory.BuildNewPostRequest(new PostRequest(GetPath(null), Wrap(entity)), host, apiKey)));
        }

        public T Update(T entity)
        {
            // When the entity has a null Id, the PUT goes to the resource path without an id
            // segment.
            return Unwrap(Execute(requestFactory.BuildNewPutRequest(new PutRequest(GetPath(GetId(entity)), Wrap(entity)), host, apiKey)));
        }

        public void Delete(int id)
        {
            // The empty callback means any answer body is never read; failures still arrive as
            // SynchException.
            Execute(requestFactory.BuildNewDeleteRequest(new DeleteRequest(GetPath(id)), host, apiKey), reader => { });
        }

        private static Model.Request Execute(WebRequest webRequest)
        {
            // The result stays null when the body is empty, so Unwrap receives null and each
            // subclass returns null.
            Model.Request result = null;
            Execute(webRequest, reader => result = (Model.Request)SerializationHelper.Deserialize(reader, typeof(Model.Request)));
            return result;
        }

        private static void Execute(WebRequest webRequest, Action<XmlReader> read)
        {
            try
            {
                using (var response = webRequest.GetResponse())
                using (var stream = response.GetResponseStream())
                {
                    // Only a declared length of 0 counts as empty; an unknown length (-1) is still
                    // read.
                    if (response.ContentLength == 0)
                    {
                        return;
                    }
                    using (var reader = XmlReader.Create(stream))
                    {
                        read(reader);
                    }
                }
            }
            catch (WebException exc)
            {
                // Only WebException is wrapped; a failure while reading or deserializing the XML
                // passes through unchanged.
                throw new SynchException(GetErrorMessage(exc), exc);
            }
        }

        /// <summary>
        /// The text of the shop's "message" elements, else the status or the network error.
        /// </summary>
        private static string GetErrorMessage(WebException exc)
        {
            var response = exc.Response as HttpWebResponse;
            if (response == null)
            {
                // With no HTTP response, as after a timeout or a name that cannot be resolved,
                // only the network error text remains.
                return exc.Message;
            }
            string testo = string.Empty;
            try
            {
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    testo = string.Join(" ", XDocument.Parse(reader.ReadToEnd()).Descendants("message").Select(m => m.Value));
                }
            }
            catch (Exception)
            {
            }
            // For example, a 404 with message elements "a" and "b" gives "404 Not Found: a b". A
            // body that is not XML leaves only "404 Not Found".
            return (int)response.StatusCode + " " + response.StatusDescription + (testo.Length > 0 ? ": " + testo : string.Empty);
        }

        private static bool IsNotFound(SynchException exc)
        {
            // The inner exception is checked, so only exceptions that Execute built from an HTTP
            // 404 answer count as not found.
            var response = (exc.InnerException as WebException)?.Response as HttpWebResponse;
            return response != null && response.StatusCode == HttpStatusCode.NotFound;
        }
    }
}
