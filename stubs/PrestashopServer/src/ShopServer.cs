// Stand-in for the web shop's XML web service (the shop itself can't be had here): a small working
// replacement on 127.0.0.1 that holds its resources in memory.
//   GET    /api/<resource>[?display=full|[a,b]&filter[field]=v&sort=[field_ASC]&limit=[offset,]n]
//   GET    /api/<resource>/<id>          POST /api/<resource>       (new id)
//   PUT    /api/<resource>/<id>          DELETE /api/<resource>/<id>
//   GET    /api/images/products/<product id>[/<image id>]
//   POST   /api/images/products/<product id>[/<image id>?ps_method=PUT]   (multipart, field "image")
//   DELETE /api/images/products/<product id>/<image id>
// Entities travel as <prestashop><product>...</product></prestashop>, in the body or in the "xml"
// parameter. The API key is the Basic-auth user; a missing or wrong key is refused (401).
// A new shop holds the root and home categories (1, 2) and the language 1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PrestashopServer
{
    public sealed class ShopServer : IDisposable
    {
        /// <summary>
        /// Knows only these resources and answers 400 for any other name, such as orders or carts,
        /// while the real shop's web service serves many more resources.
        /// </summary>
        private static readonly Dictionary<string, string> elementi = new Dictionary<string, string>
        {
            { "addresses", "address" }, { "carriers", "carrier" }, { "categories", "category" },
            { "combinations", "combination" }, { "customers", "customer" }, { "groups", "group" },
            { "languages", "language" }, { "manufacturers", "manufacturer" }, { "order_details", "order_detail" },
            { "products", "product" }, { "product_features", "product_feature" },
            { "product_feature_values", "product_feature_value" }, { "product_options", "product_option" },
            { "product_option_values", "product_option_value" }, { "specific_prices", "specific_price" },
            { "stock_availables", "stock_available" }, { "tax_rule_groups", "tax_rule_group" }, { "tax_rules", "tax_rule" },
        };

        private sealed class Immagine
        {
            public long Id;
            public byte[] Dati;
            public string ContentType;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string apiKey;
        private readonly object sync = new object();
        private readonly Dictionary<string, SortedDictionary<long, XElement>> risorse = new Dictionary<string, SortedDictionary<long, XElement>>();
        private readonly Dictionary<long, List<Immagine>> immagini = new Dictionary<long, List<Immagine>>();
        private readonly Dictionary<string, long> ultimiId = new Dictionary<string, long>();
        private Thread thread;

        public string BaseUrl { get; private set; }

        public ShopServer(int port, string apiKey)
        {
            this.apiKey = apiKey;
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            foreach (var risorsa in elementi.Keys)
            {
                risorse[risorsa] = new SortedDictionary<long, XElement>();
            }
            // A new shop here holds only these three entities, while the real shop starts with
            // default groups, countries, currencies, taxes and more.
            risorse["categories"][1] = XElement.Parse("<category><id>1</id><id_parent>0</id_parent><active>1</active><name><language id=\"1\">Root</language></name></category>");
            risorse["categories"][2] = XElement.Parse("<category><id>2</id><id_parent>1</id_parent><active>1</active><name><language id=\"1\">Home</language></name></category>");
            risorse["languages"][1] = XElement.Parse("<language><id>1</id><name>Italiano</name><iso_code>it</iso_code><active>1</active></language>");
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Ascolta) { IsBackground = true, Name = "PrestashopServer" };
            thread.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening)
            {
                listener.Stop();
            }
            listener.Close();
        }

        private void Ascolta()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    lock (sync)
                    {
                        Gestisci(context);
                    }
                }
                catch (Exception exc)
                {
                    Rispondi(context, 500, Errore(exc.Message));
                }
            }
        }

        private sealed class ShopException : Exception
        {
            public int Status;

            public ShopException(int status, string message) : base(message)
            {
                Status = status;
            }
        }

        private void Gestisci(HttpListenerContext context)
        {
            var request = context.Request;
            // Takes the key only from the Basic-auth header, while the real shop also accepts it
            // as the ws_key query parameter and checks each key's rights per resource and method,
            // which this server does not.
            if (!Autorizzato(request.Headers["Authorization"]))
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Webservice\"");
                Rispondi(context, 401, Errore("No valid API key"));
                return;
            }
            var query = LeggiQuery(request.Url.Query);
            var body = LeggiCorpo(request);
            var parti = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var metodo = request.HttpMethod;
            if (query.ContainsKey("ps_method"))
            {
                metodo = query["ps_method"].ToUpperInvariant();
            }
            try
            {
                if (parti.Length < 2 || parti[0] != "api")
                {
                    throw new ShopException(404, "Resource not found: " + request.Url.AbsolutePath);
                }
                if (parti[1] == "images")
                {
                    GestisciImmagini(context, metodo, parti, body, request.ContentType);
                    return;
                }
                string elemento;
                if (!elementi.TryGetValue(parti[1], out elemento))
                {
                    throw new ShopException(400, "Resource of type \"" + parti[1] + "\" does not exists");
                }
                var archivio = risorse[parti[1]];
                long? id = parti.Length > 2 ? (long?)ParseId(parti[2]) : null;
                switch (metodo)
                {
                    case "GET":
                        if (id.HasValue)
                        {
                            Rispondi(context, 200, Involucro(Trova(archivio, id.Value, elemento)));
                        }
                        else
                        {
                            Rispondi(context, 200, Elenco(parti[1], elemento, archivio, query));
                        }
                        break;
                    case "POST":
                        {
                            var entita = LeggiEntita(body, query, elemento);
                            var nuovoId = NuovoId(parti[1]);
                            ImpostaId(entita, nuovoId);
                            archivio[nuovoId] = entita;
                            if (parti[1] == "products")
                            {
                                AggiungiGiacenza(nuovoId, 0);
                            }
                            else if (parti[1] == "combinations")
                            {
                                AggiungiGiacenza(ParseId((string)entita.Element("id_product") ?? "0"), nuovoId);
                            }
                            Rispondi(context, 201, Involucro(entita));
                        }
                        break;
                    case "PUT":
                        {
                            var entita = LeggiEntita(body, query, elemento);
                            var idEntita = id ?? ParseId((string)entita.Element("id"));
                            Trova(archivio, idEntita, elemento);
                            ImpostaId(entita, idEntita);
                            archivio[idEntita] = entita;
                            Rispondi(context, 200, Involucro(entita));
                        }
                        break;
                    case "DELETE":
                        {
                            var ids = id.HasValue ? new List<long> { id.Value } : ValoriFiltro(query.ContainsKey("id") ? query["id"] : string.Empty).Select(ParseId).ToList();
                            if (ids.Count == 0)
                            {
                                throw new ShopException(400, "You have to set an id to delete");
                            }
                            ids.ForEach(i => Trova(archivio, i, elemento));
                            foreach (var i in ids)
                            {
                                archivio.Remove(i);
                                if (parti[1] == "products")
                                {
                                    immagini.Remove(i);
                                    RimuoviDove("combinations", "id_product", i);
                                    RimuoviDove("stock_availables", "id_product", i);
                                }
                                else if (parti[1] == "combinations")
                                {
                                    RimuoviDove("stock_availables", "id_product_attribute", i);
                                }
                            }
                            Rispondi(context, 200, new XElement("prestashop"));
                        }
                        break;
                    // HEAD also ends here with 405, though the real shop's web service answers it.
                    default:
                        throw new ShopException(405, "Method " + metodo + " is not allowed");
                }
            }
            catch (ShopException exc)
            {
                Rispondi(context, exc.Status, Errore(exc.Message));
            }
        }

        /// <summary>
        /// Each resource (and the images) counts its own ids, after the highest it holds.
        /// </summary>
        private long NuovoId(string risorsa)
        {
            long ultimo;
            ultimiId.TryGetValue(risorsa, out ultimo);
            SortedDictionary<long, XElement> archivio;
            if (risorse.TryGetValue(risorsa, out archivio) && archivio.Count > 0)
            {
                ultimo = Math.Max(ultimo, archivio.Keys.Max());
            }
            return ultimiId[risorsa] = ultimo + 1;
        }

        /// <summary>
        /// As the shop does, a new product (combination 0) or combination gets its stock row.
        /// </summary>
        private void AggiungiGiacenza(long idProdotto, long idCombinazione)
        {
            var id = NuovoId("stock_availables");
            risorse["stock_availables"][id] = new XElement("stock_available", new XElement("id", id), new XElement("id_product", idProdotto),
                new XElement("id_product_attribute", idCombinazione), new XElement("quantity", 0));
        }

        /// <summary>
        /// Removes the entities of a resource whose field holds the id (the rows of a deleted product).
        /// </summary>
        private void RimuoviDove(string risorsa, string campo, long id)
        {
            var archivio = risorse[risorsa];
            foreach (var chiave in archivio.Where(r => (string)r.Value.Element(campo) == id.ToString(CultureInfo.InvariantCulture)).Select(r => r.Key).ToList())
            {
                archivio.Remove(chiave);
            }
        }

        private bool Autorizzato(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            try
            {
                var credenziali = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                var utente = credenziali.Split(':')[0];
                return utente == apiKey;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static long ParseId(string testo)
        {
            long id;
            if (!long.TryParse(testo, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                throw new ShopException(400, "Id \"" + testo + "\" is invalid");
            }
            return id;
        }

        private static XElement Trova(SortedDictionary<long, XElement> archivio, long id, string elemento)
        {
            XElement entita;
            if (!archivio.TryGetValue(id, out entita))
            {
                throw new ShopException(404, "Id " + id + " of " + elemento + " not found");
            }
            return entita;
        }

        /// <summary>
        /// The entity sent (body, else the "xml" parameter), without namespaces and without the
        /// fields sent as nil (xsi:nil), which count as not set.
        /// </summary>
        private static XElement LeggiEntita(byte[] body, Dictionary<string, string> query, string elemento)
        {
            // Stores the entity as sent, without checking its fields against the resource or
            // asking for required ones, while the real shop rejects unknown fields and missing
            // required ones with 400.
            var testo = body.Length > 0 ? Encoding.UTF8.GetString(body) : (query.ContainsKey("xml") ? query["xml"] : string.Empty);
            XElement radice;
            try
            {
                radice = XElement.Parse(testo.Trim().TrimStart('\uFEFF'));
            }
            catch (Exception exc)
            {
                throw new ShopException(400, "Invalid XML: " + exc.Message);
            }
            var entita = radice.Name.LocalName == "prestashop" ? radice.Elements().FirstOrDefault(e => e.Name.LocalName == elemento) : null;
            if (entita == null)
            {
                throw new ShopException(400, "The xml has no " + elemento + " inside prestashop");
            }
            var pulita = Pulisci(entita);
            pulita.Descendants().Where(e => (string)e.Attribute("nil") == "true").ToList().ForEach(e => e.Remove());
            return pulita;
        }

        private static XElement Pulisci(XElement elemento)
        {
            return new XElement(elemento.Name.LocalName,
                elemento.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => new XAttribute(a.Name.LocalName, a.Value)),
                elemento.Nodes().Select(n => n is XElement ? (object)Pulisci((XElement)n) : n is XText ? new XText(((XText)n).Value) : null));
        }

        private static void ImpostaId(XElement entita, long id)
        {
            entita.Elements("id").Remove();
            entita.AddFirst(new XElement("id", id));
        }

        private static XElement Involucro(params XElement[] entita)
        {
            return new XElement("prestashop", entita.Select(e => new XElement(e)));
        }

        private static XElement Errore(string messaggio)
        {
            // Every error carries code 0, while the real shop gives each kind of error its own
            // code.
            return new XElement("prestashop", new XElement("errors", new XElement("error", new XElement("code", 0), new XElement("message", messaggio))));
        }

        /// <summary>
        /// The list of a resource, filtered, sorted and cut as asked. Without display only the ids.
        /// </summary>
        private static XElement Elenco(string risorsa, string elemento, SortedDictionary<long, XElement> archivio, Dictionary<string, string> query)
        {
            IEnumerable<XElement> righe = archivio.Values;
            foreach (var filtro in query.Where(q => q.Key.StartsWith("filter[") && q.Key.EndsWith("]")))
            {
                var campo = filtro.Key.Substring(7, filtro.Key.Length - 8);
                var valore = filtro.Value;
                righe = righe.Where(r => Corrisponde(r.Element(campo), valore)).ToList();
            }
            if (query.ContainsKey("sort"))
            {
                var ordine = query["sort"].Trim('[', ']').Split(',')[0];
                var separatore = ordine.LastIndexOf('_');
                if (separatore > 0)
                {
                    var campo = ordine.Substring(0, separatore);
                    var discendente = ordine.Substring(separatore + 1).Equals("DESC", StringComparison.OrdinalIgnoreCase);
                    var ordinate = righe.OrderBy(r => Testo(r.Element(campo)), Comparer<string>.Create(Confronta)).ToList();
                    if (discendente)
                    {
                        ordinate.Reverse();
                    }
                    righe = ordinate;
                }
            }
            if (query.ContainsKey("limit"))
            {
                var limite = query["limit"].Trim('[', ']').Split(',').Select(ParseId).ToArray();
                righe = limite.Length > 1 ? righe.Skip((int)limite[0]).Take((int)limite[1]) : righe.Take((int)limite[0]);
            }
            string display;
            query.TryGetValue("display", out display);
            var lista = new XElement(risorsa);
            foreach (var riga in righe)
            {
                if (display == "full")
                {
                    lista.Add(new XElement(riga));
                }
                else if (!string.IsNullOrEmpty(display))
                {
                    var campi = display.Trim('[', ']').Split(',').Select(c => c.Trim());
                    lista.Add(new XElement(elemento, riga.Elements().Where(e => campi.Contains(e.Name.LocalName)).Select(e => new XElement(e))));
                }
                else
                {
                    // Gives each listed item only an id attribute, while the real shop also adds
                    // an xlink:href link to the item.
                    lista.Add(new XElement(elemento, new XAttribute("id", (string)riga.Element("id"))));
                }
            }
            return new XElement("prestashop", lista);
        }

        /// <summary>
        /// Text of a field; a localised field gives the texts of its languages, separated by "|".
        /// </summary>
        private static string Testo(XElement campo)
        {
            if (campo == null)
            {
                return string.Empty;
            }
            return campo.HasElements ? string.Join("|", campo.Elements().Select(e => e.Value)) : campo.Value;
        }

        private static int Confronta(string a, string b)
        {
            decimal x, y;
            if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out x) && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out y))
            {
                return x.CompareTo(y);
            }
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static IEnumerable<string> ValoriFiltro(string valore)
        {
            return valore.Trim().TrimStart('[').TrimEnd(']').Split('|').Where(v => v.Length > 0);
        }

        /// <summary>
        /// Filter values: "v" or "[v]" equal, "[a|b]" either, "[a,b]" from a to b, "%[v]%" (or "%v%")
        /// contains, "[v]%" begins with; text compared without case, localised fields by any language.
        /// </summary>
        private static bool Corrisponde(XElement campo, string filtro)
        {
            var testi = campo == null ? new[] { string.Empty } : campo.HasElements ? campo.Elements().Select(e => e.Value).ToArray() : new[] { campo.Value };
            filtro = filtro.Trim();
            bool contiene = filtro.StartsWith("%") && filtro.EndsWith("%") && filtro.Length > 1;
            bool iniziaCon = !contiene && filtro.EndsWith("%");
            var interno = filtro.Trim('%').Trim().TrimStart('[').TrimEnd(']');
            if (contiene)
            {
                return testi.Any(t => t.IndexOf(interno, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (iniziaCon)
            {
                return testi.Any(t => t.StartsWith(interno, StringComparison.OrdinalIgnoreCase));
            }
            var intervallo = interno.Split(',');
            if (intervallo.Length == 2)
            {
                return testi.Any(t => Confronta(t, intervallo[0]) >= 0 && Confronta(t, intervallo[1]) <= 0);
            }
            return interno.Split('|').Any(v => testi.Any(t => Confronta(t, v) == 0));
        }

        private void GestisciImmagini(HttpListenerContext context, string metodo, string[] parti, byte[] body, string contentType)
        {
            // Serves only product images, while the real shop also keeps images of categories,
            // manufacturers and other resources under /api/images.
            if (parti.Length < 4 || parti[2] != "products")
            {
                throw new ShopException(400, "Only the images of products are kept");
            }
            var idProdotto = ParseId(parti[3]);
            Trova(risorse["products"], idProdotto, "product");
            List<Immagine> elenco;
            if (!immagini.TryGetValue(idProdotto, out elenco))
            {
                immagini[idProdotto] = elenco = new List<Immagine>();
            }
            Immagine immagine = null;
            if (parti.Length > 4)
            {
                var idImmagine = ParseId(parti[4]);
                immagine = elenco.FirstOrDefault(i => i.Id == idImmagine);
                if (immagine == null)
                {
                    throw new ShopException(404, "Image " + idImmagine + " of product " + idProdotto + " not found");
                }
            }
            switch (metodo)
            {
                case "GET":
                    if (immagine != null)
                    {
                        context.Response.StatusCode = 200;
                        context.Response.ContentType = immagine.ContentType;
                        context.Response.ContentLength64 = immagine.Dati.Length;
                        context.Response.OutputStream.Write(immagine.Dati, 0, immagine.Dati.Length);
                        context.Response.Close();
                    }
                    else
                    {
                        Rispondi(context, 200, new XElement("prestashop", new XElement("image", new XAttribute("id", idProdotto),
                            elenco.Select(i => new XElement("declination", new XAttribute("id", i.Id))))));
                    }
                    return;
                case "POST":
                case "PUT":
                    {
                        var dati = LeggiFile(body, contentType);
                        var tipo = TipoImmagine(dati);
                        if (tipo == null)
                        {
                            throw new ShopException(400, "Image format not recognized, allowed formats are: .gif, .jpg, .png");
                        }
                        var nuova = immagine == null;
                        if (nuova)
                        {
                            immagine = new Immagine { Id = NuovoId("images") };
                            elenco.Add(immagine);
                        }
                        // Stores the uploaded bytes as sent and makes none of the resized copies
                        // that the real shop makes for its image types.
                        immagine.Dati = dati;
                        immagine.ContentType = tipo;
                        Rispondi(context, nuova ? 201 : 200,
                            new XElement("prestashop", new XElement("image", new XElement("id", immagine.Id), new XElement("id_product", idProdotto))));
                    }
                    return;
                case "DELETE":
                    if (immagine == null)
                    {
                        throw new ShopException(400, "You have to set an image id to delete");
                    }
                    elenco.Remove(immagine);
                    Rispondi(context, 200, new XElement("prestashop"));
                    return;
                default:
                    throw new ShopException(405, "Method " + metodo + " is not allowed");
            }
        }

        private static string TipoImmagine(byte[] dati)
        {
            if (dati.Length > 3 && dati[0] == 0xFF && dati[1] == 0xD8)
            {
                return "image/jpeg";
            }
            if (dati.Length > 8 && dati[0] == 0x89 && dati[1] == 'P' && dati[2] == 'N' && dati[3] == 'G')
            {
                return "image/png";
            }
            if (dati.Length > 6 && dati[0] == 'G' && dati[1] == 'I' && dati[2] == 'F')
            {
                return "image/gif";
            }
            return null;
        }

        /// <summary>
        /// The bytes of the form field "image" of a multipart body.
        /// </summary>
        private static byte[] LeggiFile(byte[] body, string contentType)
        {
            var indice = (contentType ?? string.Empty).IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (indice < 0)
            {
                throw new ShopException(400, "Please set an \"image\" parameter with image data for value");
            }
            var boundary = Encoding.ASCII.GetBytes("--" + contentType.Substring(indice + 9).Trim('"', ' '));
            var inizio = Cerca(body, boundary, 0);
            while (inizio >= 0)
            {
                var fineIntestazione = Cerca(body, Encoding.ASCII.GetBytes("\r\n\r\n"), inizio);
                if (fineIntestazione < 0)
                {
                    break;
                }
                var intestazione = Encoding.UTF8.GetString(body, inizio, fineIntestazione - inizio);
                var prossimo = Cerca(body, boundary, fineIntestazione);
                if (prossimo < 0)
                {
                    break;
                }
                if (intestazione.Contains("name=\"image\""))
                {
                    var da = fineIntestazione + 4;
                    var a = prossimo - 2;
                    return body.Skip(da).Take(Math.Max(0, a - da)).ToArray();
                }
                inizio = prossimo;
            }
            throw new ShopException(400, "Please set an \"image\" parameter with image data for value");
        }

        private static int Cerca(byte[] dati, byte[] cercato, int da)
        {
            for (int i = da; i <= dati.Length - cercato.Length; i++)
            {
                int j = 0;
                while (j < cercato.Length && dati[i + j] == cercato[j])
                {
                    j++;
                }
                if (j == cercato.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private static Dictionary<string, string> LeggiQuery(string query)
        {
            var risultato = new Dictionary<string, string>();
            foreach (var coppia in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var uguale = coppia.IndexOf('=');
                var chiave = Uri.UnescapeDataString(uguale < 0 ? coppia : coppia.Substring(0, uguale));
                risultato[chiave] = uguale < 0 ? string.Empty : Uri.UnescapeDataString(coppia.Substring(uguale + 1));
            }
            return risultato;
        }

        private static byte[] LeggiCorpo(HttpListenerRequest request)
        {
            if (!request.HasEntityBody)
            {
                return new byte[0];
            }
            using (var stream = new MemoryStream())
            {
                request.InputStream.CopyTo(stream);
                return stream.ToArray();
            }
        }

        private static void Rispondi(HttpListenerContext context, int status, XElement contenuto)
        {
            try
            {
                // Writes values as plain text, while the real shop wraps them in CDATA sections
                // and declares the xlink namespace on prestashop.
                var dati = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + contenuto.ToString(SaveOptions.DisableFormatting));
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = dati.Length;
                context.Response.OutputStream.Write(dati, 0, dati.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
