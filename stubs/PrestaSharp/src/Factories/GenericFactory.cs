// Stand-in for the PrestaSharp client library: get, list with filters, add, update and delete of
// one resource of the shop (resource "products", element "product", ...).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PrestaSharp.Factories
{
    public abstract class GenericFactory<T> : PrestaSharpFactory where T : class
    {
        private readonly string resource;
        private readonly string elementName;

        protected GenericFactory(string BaseUrl, string Account, string SecretKey, string resource, bool logSentXml = false, bool logResponseContent = false)
            : base(BaseUrl, Account, SecretKey, logSentXml, logResponseContent)
        {
            this.resource = resource;
            this.elementName = typeof(T).Name;
        }

        private static long? GetId(T entity)
        {
            return (long?)typeof(T).GetField("id").GetValue(entity);
        }

        /// <summary>
        /// The entity, or null when the shop has none with this id.
        /// </summary>
        public T Get(long id)
        {
            return Deserialize<T>(Execute(CreateRequest("GET", resource + "/" + id), notFoundIsNull: true), elementName).FirstOrDefault();
        }

        /// <summary>
        /// Creates the entity and returns it as the shop saved it, with its new id.
        /// </summary>
        public T Add(T entity)
        {
            return Deserialize<T>(Execute(CreateRequest("POST", resource), Serialize(entity)), elementName).FirstOrDefault();
        }

        public T Update(T entity)
        {
            return Deserialize<T>(Execute(CreateRequest("PUT", resource + "/" + GetId(entity)), Serialize(entity)), elementName).FirstOrDefault();
        }

        /// <summary>
        /// The same update as Update.
        /// </summary>
        public T UpdateSafe(T entity)
        {
            return Update(entity);
        }

        public void Delete(long id)
        {
            Execute(CreateRequest("DELETE", resource + "/" + id));
        }

        /// <summary>
        /// The entities whose fields match the filter (field -> value; "[a|b]" for either value,
        /// "%[text]%" for a part of the text), in full. sort is e.g. "[id_DESC]", limit "10" or
        /// "20,10"; both may be null.
        /// </summary>
        public List<T> GetByFilter(Dictionary<string, string> Filter, string Sort, string Limit)
        {
            var query = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("display", "full") };
            if (Filter != null)
            {
                query.AddRange(Filter.Select(f => new KeyValuePair<string, string>("filter[" + f.Key + "]", f.Value)));
            }
            if (!string.IsNullOrEmpty(Sort))
            {
                query.Add(new KeyValuePair<string, string>("sort", Sort));
            }
            if (!string.IsNullOrEmpty(Limit))
            {
                query.Add(new KeyValuePair<string, string>("limit", Limit));
            }
            return Deserialize<T>(Execute(CreateRequest("GET", resource, query)), elementName);
        }
    }
}
