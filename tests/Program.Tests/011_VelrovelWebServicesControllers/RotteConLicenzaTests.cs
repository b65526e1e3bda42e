/*
 * Sends every listed route through the configuration built by WebApiConfig.Register on an
 * in-memory server. It collects the routes that come back without the licence refusal. Each
 * request carries an authenticated principal, so the answer comes from the licence check rather
 * than the login check. POST requests carry an empty JSON object as their body. One final
 * assertion then reports every route that was not refused, not just the first.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Principal;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using Velrovel.WebServices;
using Xunit;

namespace Program.Tests.WebServices
{
    /// <summary>
    /// Over HTTP (the host's own route set-up, in memory) every route of the shop, order-picking and
    /// restaurant controllers selects its action and is refused by the licence check, even for an
    /// authenticated user (a missing route answers 404, an ambiguous one 500).
    /// </summary>
    public class RotteConLicenzaTests
    {
        /// <summary>
        /// Each entry is a method and a path joined by one space. The query values let action
        /// parameters bind, so Web API can select the action by parameter name. An entry with a
        /// second space would split into more parts, and everything after that space would be lost.
        /// </summary>
        private static readonly string[] Rotte =
        {
            // Retail
            "GET api/Articolo", "GET api/Articolo?descrizione=olio", "GET api/Articolo?barcode=8001",
            "GET api/Articolo?codice=A001", "GET api/Barcode/1", "GET api/Barcode?idArticolo=1",
            "GET api/BarcodeIsBarcodeExist?barcode=8001", "POST api/BarcodeInsertWithArticoliVarianti",
            "GET api/BarcodeGetByBarcodeLight?barcode=8001", "GET api/AllBarcodeArticoloFlat?page=1&takeCount=10",
            "GET api/CountBarcodeArticoloFlatModificati", "GET api/BarcodeArticoloFlatByBarcode?barcode=8001",
            "GET api/BarcodePreprocessor", "GET api/Causale", "GET api/GetByCode?code=VEN",
            "GET api/GetByCodeRecursive?code=VEN", "GET api/Cliente", "POST api/ClienteGetClientiByDTOSearch",
            "GET api/Fornitore", "POST api/FornitoreGetFornitoriByDTOSearch",
            "GET api/GiacenzaLight", "GET api/Inventario/1", "POST api/InventarioInsertOrUpdate",
            "GET api/MovimentoMagazzino/1", "POST api/MovimentoMagazzinoValidaBarcode",
            "POST api/MovimentoMagazzinoLockMovimentoMagazzino",
            "GET api/MovimentoMagazzinoUnLockMovimentoMagazzino?idTestata=1",
            "GET api/MovimentoMagazzinoDettaglio/1", "GET api/OffertaPromozione?idArticolo=2",
            "GET api/ListinoVenditaRetail", "GET api/PrezzoVenditaRetail", "POST api/CalcolaPrezzoVendita",
            "GET api/PrezzoAcquistoRetail", "POST api/CalcolaPrezzoAcquisto", "POST api/CalcolaImporto",
            "POST api/PrezzoAcquistoRetailCalcolaImporto", "GET api/Licenza", "GET api/Utente",
            "GET api/GruppoUtente", "GET api/Permesso",
            // Order picking and parcels
            "GET api/OrdineCliente/1", "GET api/OrdineClienteDettaglio", "GET api/OrdineFornitore/1",
            "GET api/OrdineFornitoreDettaglio", "GET api/Collo/1",
            "POST api/OrdineClienteByDTOSearch", "POST api/ClienteDestinazioneByDTOSearch",
            "POST api/OrdineClienteLockPicking", "POST api/OrdineClienteConfermaPicking",
            "POST api/OrdineClienteSospendiPicking", "POST api/OrdineClienteValidaBarcodePicking",
            "POST api/OrdineClienteValidaBarcode", "POST api/OrdineClienteEvasioneDaPickingConStampa",
            "GET api/OrdineClienteGetInfoDocumentiPerEvasione", "POST api/OrdineClienteDettaglioAggiungiDettaglioClienteDaPicking",
            "POST api/OrdineFornitoreByDTOSearch", "POST api/FornitoreByDTOSearch", "POST api/OrdineFornitoreLockPicking",
            "POST api/OrdineFornitoreSospendiPicking", "POST api/OrdineFornitoreValidaBarcodePicking",
            "POST api/OrdineFornitoreValidaBarcode", "POST api/OrdineFornitoreEvasioneDaPickingConStampa",
            "GET api/OrdineFornitoreGetInfoDocumentiPerEvasione", "POST api/ColloInsertOrUpdate",
            "GET api/ColloGetByIdentificativoCliente?identificativoCliente=C-1", "POST api/ColloLockColli",
            "POST api/ColloUnLockColli", "POST api/ColloGetPrezzi", "POST api/ColloValidaBarcode", "GET api/ColloGetInfoColli",
            // Restaurant
            "GET api/Tavolo", "GET api/TipoStatoTavolo",
            "POST api/UnisciTavolo?idUtente=1&idDaTavolo=2&idATavolo=1",
            "POST api/SeparaTavolo?idUtente=1&idTavoloDaSeparare=2",
            "POST api/AbilitaSottotavoli?idUtente=1&idTavolo=4", "POST api/DisabilitaSottotavoli?idUtente=1&idTavolo=4",
            "POST api/BloccaTavoloAndGetComanda?idUtente=1&idTavolo=1", "POST api/BloccaTavolo?idUtente=1&idTavolo=1",
            "POST api/RilasciaTavolo?idUtente=1&idTavolo=1", "POST api/SpostaComanda?idUtente=1&idDaTavolo=1&idATavolo=3",
            "POST api/SpostaRigheComanda?idUtente=1&idDaTavolo=1&idATavolo=3",
            "POST api/RichiediConto?idUtente=1&idTavolo=1", "POST api/SospendiConto?idUtente=1&idTavolo=1",
            "GET api/Comanda/1", "POST api/InviaComandaOnline?idUtente=1", "POST api/ComandaOnline?idUtente=1",
            "POST api/InviaComandaOffline?idUtente=1", "POST api/ComandaOffline?idUtente=1",
            "POST api/AvanzaMarcia?idUtente=1&idTavolo=1&numeroMarcia=1",
            "POST api/StampaComanda?idUtente=1&idTavolo=1&isStampaCompleta=true",
            "POST api/EliminaComanda?idUtente=1&idTavolo=1", "GET api/GetByIdTavolo?idTavolo=1",
            "GET api/Conto", "GET api/ModalitaChiusuraConto", "GET api/ModalitaPagamento",
            "POST api/StampaConto?idUtente=1&idTavolo=1", "GET api/Prenotazione",
            "POST api/UtilizzaPrenotazione?idPrenotazione=1", "GET api/Sala", "GET api/Pietanza",
            "GET api/CategoriaPietanza", "GET api/FormatoPietanza", "GET api/ComposizionePietanza", "GET api/Menu",
            "GET api/Variazione", "GET api/CategoriaVariazione", "GET api/Variante/1", "GET api/GruppoCategoria",
            "GET api/InformazioniInizialiApp", "GET api/StatoGeneraleApp", "GET api/StatoDifferenzialeApp?daData=2026-01-01",
        };

        [Fact]
        public void OgniRotta_RifiutataDallaLicenza()
        {
            // HttpServer serves the registered configuration in process, so no port is opened and
            // one client sends every request.
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                // The predicate is true for a route that escaped the check. That means any status
                // other than 403, or a 403 whose body lacks 'Licenza non valida', which is a
                // refusal for some other reason.
                var nonRifiutate = Rotte.Where(rotta =>
                {
                    string[] parti = rotta.Split(' ');
                    var richiesta = new HttpRequestMessage(new HttpMethod(parti[0]), "http://localhost/" + parti[1]);
                    if (parti[0] == "POST")
                    {
                        // An empty JSON object gives POST actions a body to bind, so the outcome
                        // does not depend on a missing body.
                        richiesta.Content = new StringContent("{}", Encoding.UTF8, "application/json");
                    }
                    // A GenericIdentity with a non-empty name reports itself as authenticated, so
                    // a 401 cannot hide the licence check.
                    richiesta.SetRequestContext(new HttpRequestContext { Principal = new GenericPrincipal(new GenericIdentity("mario"), new string[0]) });
                    // Blocking on .Result keeps the predicate synchronous. The ToList call runs
                    // every request while the client is still open, before the using block
                    // disposes it.
                    HttpResponseMessage risposta = client.SendAsync(richiesta).Result;
                    return risposta.StatusCode != HttpStatusCode.Forbidden || !risposta.Content.ReadAsStringAsync().Result.Contains("Licenza non valida");
                }).ToList();
                // On failure, xUnit prints the collected list, which names each route that got
                // through.
                Assert.Empty(nonRifiutate);
            }
        }
    }
}
