// Stand-in for the two web services that 018 VATChecker calls, which can't be had here. Both listen on
// 127.0.0.1 only:
// - RegistroImprese: the company-registry lookup GET api/v1/it/companies/{vat}/main_info (Basic auth),
//   answering from companies.json shipped beside it, 404 for an unknown VAT number.
// - ServizioCrediti: the lookup authorisation and credit service (api/VATCheckerAuthorization,
//   api/VATCheckerDecreaseCredit). It is a billing service: every customer is unauthorised with no
//   credit unless the host process itself (a test) calls Autorizza; a decrease lowers that credit.
// Run: VatServices.exe [registryPort] [authPort] [user] [password]  (defaults from the environment
// variables VATSERVICES_REGISTRY_PORT, VATSERVICES_AUTH_PORT, VATSERVICES_USER, VATSERVICES_PASSWORD).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VatServices
{
    public abstract class ServizioHttp : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();

        protected ServizioHttp(int porta)
        {
            Porta = porta;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", porta));
            _listener.Start();
            new Thread(Ascolta) { IsBackground = true }.Start();
        }

        public int Porta { get; private set; }

        public string Radice { get { return string.Format("http://127.0.0.1:{0}/", Porta); } }

        protected abstract int Rispondi(HttpListenerRequest richiesta, out object corpo);

        void Ascolta()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext contesto;
                try { contesto = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                object corpo;
                int stato;
                try { stato = Rispondi(contesto.Request, out corpo); }
                catch (Exception ex) { stato = 500; corpo = ex.Message; }
                var dati = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(corpo));
                contesto.Response.StatusCode = stato;
                contesto.Response.ContentType = "application/json; charset=utf-8";
                contesto.Response.ContentLength64 = dati.Length;
                contesto.Response.OutputStream.Write(dati, 0, dati.Length);
                contesto.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }

    public class RegistroImprese : ServizioHttp
    {
        readonly Dictionary<string, JObject> _aziende;
        readonly string _autorizzazione;

        public RegistroImprese(int porta, string fileAziende, string utente, string password) : base(porta)
        {
            _aziende = JArray.Parse(File.ReadAllText(fileAziende)).Cast<JObject>()
                .ToDictionary(a => (string)a["piva"]);
            _autorizzazione = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(utente + ":" + password));
        }

        protected override int Rispondi(HttpListenerRequest richiesta, out object corpo)
        {
            corpo = null;
            if (richiesta.Headers["Authorization"] != _autorizzazione)
                return 401;
            var m = Regex.Match(richiesta.Url.AbsolutePath, @"^/api/v1/it/companies/([^/]+)/main_info$");
            if (!m.Success)
                return 404;
            JObject azienda;
            if (!_aziende.TryGetValue(Uri.UnescapeDataString(m.Groups[1].Value), out azienda))
            {
                corpo = new { message = "Company not found" };
                return 404;
            }
            corpo = new
            {
                request_id = Guid.NewGuid().ToString("N"),
                request_at = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                result = new { main_info = azienda }
            };
            return 200;
        }
    }

    public class ServizioCrediti : ServizioHttp
    {
        readonly ConcurrentDictionary<string, int> _crediti = new ConcurrentDictionary<string, int>();

        public ServizioCrediti(int porta) : base(porta) { }

        /// <summary>Only the host process (a test) authorises a customer, with a credit of lookups.</summary>
        public void Autorizza(string piva, int credito)
        {
            _crediti[piva] = credito;
        }

        protected override int Rispondi(HttpListenerRequest richiesta, out object corpo)
        {
            var piva = richiesta.QueryString["piva"] ?? "";
            int credito;
            var autorizzato = _crediti.TryGetValue(piva, out credito) && credito > 0;
            switch (richiesta.Url.AbsolutePath)
            {
                case "/api/VATCheckerAuthorization":
                    corpo = new
                    {
                        IsAuthorized = autorizzato,
                        CreditoResiduoVATCheker = autorizzato ? credito : 0,
                        UnauthorizedMessage = autorizzato ? null : "Servizio non attivo o credito esaurito per la partita IVA " + piva
                    };
                    return 200;
                case "/api/VATCheckerDecreaseCredit":
                    corpo = null;
                    if (!autorizzato)
                        return 403;
                    corpo = _crediti.AddOrUpdate(piva, 0, (k, c) => c - 1);
                    return 200;
                default:
                    corpo = null;
                    return 404;
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            Func<int, string, string, string> arg = (i, nome, predefinito) =>
                args.Length > i ? args[i] : Environment.GetEnvironmentVariable(nome) ?? predefinito;
            var cartella = AppDomain.CurrentDomain.BaseDirectory;
            using (var registro = new RegistroImprese(int.Parse(arg(0, "VATSERVICES_REGISTRY_PORT", "8101")),
                Path.Combine(cartella, "companies.json"), arg(2, "VATSERVICES_USER", "utente"), arg(3, "VATSERVICES_PASSWORD", "password")))
            using (var crediti = new ServizioCrediti(int.Parse(arg(1, "VATSERVICES_AUTH_PORT", "8102"))))
            {
                Console.WriteLine("Registro imprese su {0}, servizio crediti su {1}", registro.Radice, crediti.Radice);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
