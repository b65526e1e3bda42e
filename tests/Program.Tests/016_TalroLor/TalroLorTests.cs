/*
 * Runs the shop synchronisation end to end against a local shop server and the back-office
 * database loaded from negozio.sql. Each test queues rows in tabWeb_Aggiornamenti and lets the
 * program process the queue, then checks the outcome on the shop side through the PrestaSharp
 * factories and DALs. Shop ids are found in tabWeb_AssociationKeys by entity name and local key.
 * Dispose resets any app settings a test changed, together with the environment variable, the
 * SQLite pools and the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Prestashop.Net.Api.Dal;
using PrestaSharp.Entities;
using PrestaSharp.Factories;
using PrestashopServer;
using TalroLor;
using Xunit;

namespace Program.Tests.TalroLor
{
    /// <summary>
    /// The shop sync's jobs: one queue row each, read and run as TalroLor's Program does
    /// (LeggiCoda + Elabora through InterpreteAggiornamento), against the shop stand-in, on the
    /// back office of negozio.sql; then the rules the jobs rest on.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class TalroLorTests : IDisposable
    {
        /// <summary>
        /// The same key is given to the shop server and to the program, so both sides use one key.
        /// </summary>
        private const string Chiave = "CHIAVE-016";
        /// <summary>
        /// Settings that a test may change; Dispose removes each one so that later tests see the
        /// default.
        /// </summary>
        private static readonly string[] Impostazioni = { "Clienti_CreaUnClientePerDestinazione", "Rimuovi_immagini_e_resync" };
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-016-" + Guid.NewGuid().ToString("N"));
        private readonly ShopServer _negozio;

        public TalroLorTests()
        {
            // The shop server starts first, because its base URL is handed to the program below.
            _negozio = PrestashopNetApi.NegozioTests.AvviaNegozio(Chiave);

            Directory.CreateDirectory(_data);
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
            // These are static settings on the program, so every test sets them again before
            // anything runs.
            global::TalroLor.Program.ConnectionString = "Data Source=127.0.0.1;Initial Catalog=Negozio";
            global::TalroLor.Program.Host = _negozio.BaseUrl;
            global::TalroLor.Program.APIKey = Chiave;
            global::TalroLor.Program.LanguageId = 1;
            global::TalroLor.Program.HomeCategoryId = 2;
            global::TalroLor.Program.SyncCategoriesForEveryProductSync = true;
            // A small bitmap saved in two formats provides the image files that the seed data
            // refers to.
            using (var img = new Bitmap(6, 4))
            {
                img.Save(Path.Combine(_data, "maglia.png"), ImageFormat.Png);
                img.Save(Path.Combine(_data, "retro.jpg"), ImageFormat.Jpeg);
            }
            string dati = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "016_TalroLor", "negozio.sql"));
            // Image paths in the seed script carry the IMG/ prefix, which is replaced with the
            // temp folder so that they resolve to the files just saved.
            Sql(dati.Replace("IMG/", _data + "/"));
        }

        public void Dispose()
        {
            _negozio.Dispose();
            foreach (string nome in Impostazioni)
            {
                Imposta(nome, null);
            }
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            // Pooled SQLite connections are released before the folder is deleted; the delete
            // ignores an IOException if a file is still held.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }

        /// <summary>Sets an app setting of this process (Mono keeps them in its configuration system's Configuration).</summary>
        private static void Imposta(string nome, string valore)
        {
            Assert.NotNull(ConfigurationManager.AppSettings);
            // ConfigurationManager has no setter for app settings, so the non-public configSystem
            // field and its Configuration property are read by reflection and the collection is
            // edited in place.
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var configurazione = (Configuration)sistema.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sistema);
            // Removing first leaves at most one entry per name, and a null value only removes it.
            configurazione.AppSettings.Settings.Remove(nome);
            if (valore != null)
            {
                configurazione.AppSettings.Settings.Add(nome, valore);
            }
        }

        private static List<object[]> Sql(string sql, params object[] parametri)
        {
            var righe = new List<object[]>();
            using (var conn = SqlServer.SqlServerDb.Open(global::TalroLor.Program.ConnectionString))
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < parametri.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, parametri[i]);
                }
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var valori = new object[r.FieldCount];
                        r.GetValues(valori);
                        righe.Add(valori);
                    }
                }
            }
            return righe;
        }

        /// <summary>Accoda una richiesta e la fa elaborare come il programma; il messaggio d'errore o null.</summary>
        private static string Esegui(int tipoDato, int operazione, string codice1, string codice2, bool immagineCambiata = false)
        {
            // The request row is inserted, then every row LeggiCoda returns is passed to Elabora,
            // so any earlier unprocessed rows are handled as well.
            Sql("insert into tabWeb_Aggiornamenti (idTipoDato, idTipoOperazione, Codice1, Codice2, ChangedIMG) values (@p0, @p1, @p2, @p3, @p4)",
                tipoDato, operazione, codice1, codice2, immagineCambiata);
            foreach (var riga in global::TalroLor.Program.LeggiCoda())
            {
                global::TalroLor.Program.Elabora(riga);
            }
            // The outcome is read from the newest row by id, the one just inserted; when the
            // errore flag is set descrizioneErrore is returned, otherwise null.
            object[] esito = Sql("select Processato, errore, descrizioneErrore from tabWeb_Aggiornamenti order by id desc limit 1")[0];
            return Convert.ToBoolean(esito[1]) ? (string)esito[2] : null;
        }

        private static int Remoto(string entita, int locale)
        {
            // Single throws unless exactly one association exists for that entity and local key.
            return Convert.ToInt32(Sql("select RemoteKey from tabWeb_AssociationKeys where Entity = @p0 and LocalKey = @p1", entita, locale).Single()[0]);
        }

        private ProductFactory Prodotti => new ProductFactory(_negozio.BaseUrl, Chiave, string.Empty);

        private CustomerFactory Clienti => new CustomerFactory(_negozio.BaseUrl, Chiave, string.Empty);

        /// <summary>
        /// Builds a one-field filter from the value's text.
        /// </summary>
        private List<T> Filtra<T>(GenericFactory<T> factory, string campo, long valore) where T : class
        {
            return factory.GetByFilter(new Dictionary<string, string> { { campo, valore.ToString() } }, null, null);
        }

        [Fact]
        public void Prodotto_ConCategoriaProduttoreDatiAggiuntiviVariantiImmaginiGiacenzaEListino()
        {
            // Data type 1, operation 1, article 1 in Codice2 with the image-changed flag set; null
            // means the request did not end in error.
            Assert.Null(Esegui(1, 1, null, "1", true));

            product p = Prodotti.Get(Remoto("articoli", 1));
            Assert.Equal("Maglietta cotone", p.name.Single().Value);
            Assert.Equal(19.9m, p.price);
            Assert.Equal("8001234567890", p.ean13);
            // The default category is the subcategory's shop id, and that subcategory's parent is
            // the category's shop id.
            Assert.Equal(Remoto("sottocategorie", 1), p.id_category_default);
            Assert.Equal(Remoto("categorie", 1), new CategoryDal(_negozio.BaseUrl, Chiave).Get(Remoto("sottocategorie", 1)).ParentId);
            Assert.Equal("Tessiture Rossi", new ManufacturerFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(p.id_manufacturer.Value).name);
            var caratteristica = p.associations.product_features.Single();
            Assert.Equal("Cotone", new ProductFeatureValueFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(caratteristica.id_feature_value).value.Single().Value);

            var combinazioni = new CombinationDal(_negozio.BaseUrl, Chiave).GetByProduct((int)p.id.Value);
            // Barcodes are sorted, so the order in which the shop returns combinations does not
            // matter.
            Assert.Equal(new[] { "8001234567906", "8001234567913" }, combinazioni.Select(c => c.Ean13).OrderBy(e => e));
            Assert.Equal(new[] { Remoto("OptionValue", 1), Remoto("OptionValue", 3) },
                combinazioni.Single(c => c.Id == Remoto("Combinazione", 2)).Associations.OptionValues.Items.Select(v => v.Id).OrderBy(v => v));
            var giacenze = Filtra(new StockAvailableFactory(_negozio.BaseUrl, Chiave, string.Empty), "id_product", p.id.Value);
            Assert.Equal(new[] { 12, 5, 7 }, giacenze.OrderBy(g => g.id).Select(g => g.quantity));

            // The cover image id is recorded under ImmagineCopertinaProdotto, apart from the
            // product's own key.
            Assert.Equal(Remoto("ImmagineCopertinaProdotto", 1), p.id_default_image);
            Assert.Equal(2, new ImageFactory(_negozio.BaseUrl, Chiave, string.Empty).GetProductImages(p.id.Value).Count);
            // Exactly one specific price exists, tied to the shop group recorded for price list 1,
            // with price 15 and reduction 0.1.
            var prezzo = Filtra(new SpecificPriceFactory(_negozio.BaseUrl, Chiave, string.Empty), "id_product", p.id.Value).Single();
            Assert.Equal(Remoto("ListinoVendita", 1), prezzo.id_group);
            Assert.Equal(15m, prezzo.price);
            Assert.Equal(0.1m, prezzo.reduction);
        }

        [Fact]
        public void Sincronizza_DatiCorrelatiPrimaDellaCodaEArticoliCorrelatiDopo()
        {
            // Besides the three queued product requests, the script adds a feature, an option
            // group, an option value and links from article 2 to articles 1 and 3, none of which
            // is queued.
            Sql(@"insert into tabDatiUlteriori_DefinizioneDati (id, DescrizioneCampo) values (2, 'Stagione');
insert into tabAnagraficaGruppiVarianti (ID, descrizione) values (3, 'Fantasia');
insert into tabAnagraficaVarianti (ID, idGruppo, descrizione) values (5, 3, 'Righe');
insert into tabArticoliCorrelati (IdArticolo, IdArticoloCorrelato) values (2, 1), (2, 3);
insert into tabWeb_Aggiornamenti (idTipoDato, idTipoOperazione, Codice2) values (1, 1, '1'), (1, 1, '2'), (1, 1, '3')");
            // The checks below show the unqueued feature, option group, value and category 2 reach
            // the shop, and that article 2 gets articles 1 and 3 as accessories even though
            // article 3 is queued after it.
            Assert.Equal(0, global::TalroLor.Program.Sincronizza());

            Assert.Equal("Stagione", new ProductFeatureFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(Remoto("DatoAggiuntivo", 2)).name.Single().Value);
            Assert.Equal("Fantasia", new ProductOptionFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(Remoto("Option", 3)).name.Single().Value);
            Assert.Equal((long?)Remoto("Option", 3), new ProductOptionValueFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(Remoto("OptionValue", 5)).id_attribute_group);
            Assert.Equal("Saldi", new CategoryDal(_negozio.BaseUrl, Chiave).Get(Remoto("categorie", 2)).Name.Get(1));
            Assert.Equal(new long[] { Remoto("articoli", 1), Remoto("articoli", 3) },
                Prodotti.Get(Remoto("articoli", 2)).associations.accessories.Select(a => a.id).OrderBy(id => id));
        }

        [Fact]
        public void Categoria_ConLeSottocategorieEPoiEliminata()
        {
            // Type 7 is categories, keyed by Codice1; syncing category 1 also creates its
            // subcategory under it.
            Assert.Null(Esegui(7, 1, "1", null));
            var dal = new CategoryDal(_negozio.BaseUrl, Chiave);
            int abbigliamento = Remoto("categorie", 1);
            Assert.Equal("Abbigliamento", dal.Get(abbigliamento).Name.Get(1));
            // The parent is 2, the HomeCategoryId set in the constructor.
            Assert.Equal(2, dal.Get(abbigliamento).ParentId);
            Assert.Equal(abbigliamento, dal.Get(Remoto("sottocategorie", 1)).ParentId);

            Sql("delete from tabCategorie where idCategoria = 1");
            // The delete request runs after the row is gone from tabCategorie; it removes the shop
            // category and its association row.
            Assert.Null(Esegui(7, 2, "1", null));
            Assert.Null(dal.Get(abbigliamento));
            Assert.Empty(Sql("select * from tabWeb_AssociationKeys where Entity = 'categorie' and LocalKey = 1"));
        }

        [Fact]
        public void GruppoEValoriVarianti_CreatiEPoiValoreRinominato()
        {
            // Type 10 syncs a variant group, creating the option group and its values.
            Assert.Null(Esegui(10, 1, "2", null));
            var gruppo = new ProductOptionFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(Remoto("Option", 2));
            Assert.Equal("Colore", gruppo.name.Single().Value);
            var valori = Filtra(new ProductOptionValueFactory(_negozio.BaseUrl, Chiave, string.Empty), "id_attribute_group", gruppo.id.Value);
            Assert.Equal(new[] { "Rosso", "Blu" }, valori.OrderBy(v => v.id).Select(v => v.name.Single().Value));

            Sql("update tabAnagraficaVarianti set descrizione = 'Rosso scuro' where ID = 3");
            // Type 11 updates a single variant value in place under its existing shop key.
            Assert.Null(Esegui(11, 1, "3", null));
            var valoriNegozio = new ProductOptionValueFactory(_negozio.BaseUrl, Chiave, string.Empty);
            Assert.Equal("Rosso scuro", valoriNegozio.Get(Remoto("OptionValue", 3)).name.Single().Value);

            // Deleted in the shop, the value is added again under a new key.
            valoriNegozio.Delete(Remoto("OptionValue", 3));
            Assert.Null(Esegui(11, 1, "3", null));
            // Remoto now returns the new key, so the association row was replaced rather than
            // duplicated, since Single would throw on two rows.
            Assert.Equal("Rosso scuro", valoriNegozio.Get(Remoto("OptionValue", 3)).name.Single().Value);
        }

        [Fact]
        public void DatoAggiuntivo_CaratteristicaConIValoriDegliArticoli()
        {
            // Type 5 creates a feature from additional data 1, together with the value the
            // articles hold for it.
            Assert.Null(Esegui(5, 1, "1", null));
            long feature = Remoto("DatoAggiuntivo", 1);
            Assert.Equal("Materiale", new ProductFeatureFactory(_negozio.BaseUrl, Chiave, string.Empty).Get(feature).name.Single().Value);
            var valore = Filtra(new ProductFeatureValueFactory(_negozio.BaseUrl, Chiave, string.Empty), "id_feature", feature).Single();
            Assert.Equal("Cotone", valore.value.Single().Value);
        }

        [Fact]
        public void Cliente_ConLeDestinazioniEIlGruppoDelListino_PoiEliminatoODisattivato()
        {
            // Type 12 is customers; syncing customer 1 also creates both of its addresses and puts
            // it in the group of its price list.
            Assert.Null(Esegui(12, 1, "1", null));
            customer mario = Clienti.Get(Remoto("customer", 1));
            Assert.Equal("mario@example.com", mario.email);
            Assert.Equal(Remoto("ListinoVendita", 1), mario.associations.groups.Single().id);
            var indirizzi = Filtra(new AddressFactory(_negozio.BaseUrl, Chiave, string.Empty), "id_customer", mario.id.Value);
            Assert.Equal(new[] { "Via Roma 1", "Via Milano 2" }, indirizzi.OrderBy(a => a.id).Select(a => a.address1));

            Assert.Null(Esegui(12, 1, "2", null));
            int anna = Remoto("customer", 2);
            Sql("delete from tabClienti where IdCliente = 2");
            // With the customer row deleted, the delete request removes the shop customer.
            Assert.Null(Esegui(12, 2, "2", null));
            Assert.Null(Clienti.Get(anna));

            // While the row still exists, a delete request only sets the customer inactive.
            Assert.Null(Esegui(12, 2, "1", null));
            Assert.Equal(0, Clienti.Get(mario.id.Value).active);
        }

        [Fact]
        public void Destinazione_AggiornataEPoiEliminata()
        {
            Assert.Null(Esegui(12, 1, "1", null));
            var indirizzi = new AddressFactory(_negozio.BaseUrl, Chiave, string.Empty);
            int ufficio = Remoto("addresses", 2);

            Sql("update tabDestinazioni set Indirizzo = 'Corso Como 5' where idDestinazione = 2");
            // Type 13 is addresses, with the address key in Codice1 and its customer in Codice2.
            Assert.Null(Esegui(13, 1, "2", "1"));
            Assert.Equal("Corso Como 5", indirizzi.Get(ufficio).address1);

            Sql("delete from tabDestinazioni where idDestinazione = 2");
            Assert.Null(Esegui(13, 2, "2", "1"));
            Assert.Null(indirizzi.Get(ufficio));
            Assert.NotNull(indirizzi.Get(Remoto("addresses", 1)));
        }

        [Fact]
        public void ProdottoEliminato_EGiacenzaAggiornata()
        {
            Assert.Null(Esegui(1, 1, null, "3"));
            int sciarpa = Remoto("articoli", 3);
            Assert.Null(Esegui(1, 2, null, "3"));
            Assert.Null(Prodotti.Get(sciarpa));
            Assert.Empty(Sql("select * from tabWeb_AssociationKeys where Entity = 'articoli' and LocalKey = 3"));

            Assert.Null(Esegui(1, 1, null, "2"));
            Sql("update tabGiacenze set Giacenza = 9 where IdArticolo = 2");
            Assert.Null(Esegui(1, 3, null, "2"));
            Assert.Equal(9, Filtra(new StockAvailableFactory(_negozio.BaseUrl, Chiave, string.Empty), "id_product", Remoto("articoli", 2)).Single().quantity);
        }

        [Fact]
        public void Coda_UnCodiceProdottoNonNumericoVaInErroreELeAltreRichiesteProseguono()
        {
            // A non-numeric article code is queued ahead of a valid category request.
            Sql("insert into tabWeb_Aggiornamenti (idTipoDato, idTipoOperazione, Codice1, Codice2) values (1, 1, NULL, 'ABC')");
            Assert.Null(Esegui(7, 1, "1", null));
            object[] errata = Sql("select Processato, errore, descrizioneErrore, DataFineElaborazione from tabWeb_Aggiornamenti where Codice2 = 'ABC'").Single();
            // The failed row keeps Processato false but gets errore, an end time and a message
            // mentioning format; LeggiCoda does not return it again, and no product is created.
            Assert.False(Convert.ToBoolean(errata[0]));
            Assert.True(Convert.ToBoolean(errata[1]));
            Assert.False(errata[3] is DBNull);
            Assert.Contains("format", (string)errata[2]);
            Assert.Empty(global::TalroLor.Program.LeggiCoda());
            Assert.Empty(Prodotti.GetByFilter(new Dictionary<string, string>(), null, null));
        }

        [Fact]
        public void Varianti_NonValide_IlProdottoNonVaNelNegozio()
        {
            // Two extra barcodes are added for article 1, with variant pairs 1 and 3, and 3 and 4.
            Sql("insert into tabBarcode (IdArticolo, Barcode, idVariante1, idVariante2) values (1, '8001234567920', 1, 3), (1, '8001234567937', 3, 4)");

            string errore = Esegui(1, 1, null, "1");

            // The error lists just the two added barcodes, comma separated, and not a seeded one,
            // and no product reaches the shop.
            Assert.Contains("8001234567920, 8001234567937", errore);
            Assert.DoesNotContain("8001234567913", errore);
            Assert.Empty(Prodotti.GetByFilter(new Dictionary<string, string>(), null, null));
        }

        [Fact]
        public void ClientePerDestinazione_UnClienteDelNegozioPerOgniDestinazione()
        {
            // Without the setting, an address request for a customer not yet in the shop ends in
            // error with the message checked here.
            Assert.Contains("Non ho reperito il cliente", Esegui(13, 1, "1", "1"));

            // With this setting on, each address gets a shop customer of its own, filled from that
            // address's data.
            Imposta("Clienti_CreaUnClientePerDestinazione", "true");
            Assert.Null(Esegui(13, 1, "1", "1"));
            Assert.Null(Esegui(13, 1, "2", "1"));
            var indirizzi = new AddressFactory(_negozio.BaseUrl, Chiave, string.Empty);
            var casa = indirizzi.Get(Remoto("addresses", 1));
            var ufficio = indirizzi.Get(Remoto("addresses", 2));
            Assert.NotEqual(casa.id_customer, ufficio.id_customer);
            Assert.Equal("casa@rossi.example", Clienti.Get(casa.id_customer.Value).email);
            Assert.Equal("Rossi srl", Clienti.Get(ufficio.id_customer.Value).company);

            // Deleted while its row is still there: only the customer of that address is set inactive.
            Assert.Null(Esegui(13, 2, "2", "1"));
            Assert.Equal(0, Clienti.Get(ufficio.id_customer.Value).active);
            Assert.Equal(1, Clienti.Get(casa.id_customer.Value).active);

            Sql("delete from tabDestinazioni where idDestinazione = 2");
            // Once the row is gone, the delete removes the address and its customer and leaves the
            // other address's customer in place.
            Assert.Null(Esegui(13, 2, "2", "1"));
            Assert.Null(indirizzi.Get(ufficio.id.Value));
            Assert.Null(Clienti.Get(ufficio.id_customer.Value));
            Assert.NotNull(Clienti.Get(casa.id_customer.Value));
        }

        [Fact]
        public void Immagini_TolteSeCancellateERicaricateTutteConIlResync()
        {
            // The first sync uploads both images because the image-changed flag is set.
            Assert.Null(Esegui(1, 1, null, "1", true));
            long prodotto = Remoto("articoli", 1);
            var immagini = new ImageFactory(_negozio.BaseUrl, Chiave, string.Empty);
            var prima = immagini.GetProductImages(prodotto).Select(i => i.id).ToList();
            Assert.Equal(2, prima.Count);

            Imposta("Rimuovi_immagini_e_resync", "true");
            // With Rimuovi_immagini_e_resync on, a sync without the image flag replaces both
            // images with new ids and sets the cover again.
            Assert.Null(Esegui(1, 1, null, "1"));
            var dopo = immagini.GetProductImages(prodotto).Select(i => i.id).ToList();
            Assert.Equal(2, dopo.Count);
            Assert.Empty(dopo.Intersect(prima));
            Assert.Equal(Remoto("ImmagineCopertinaProdotto", 1), Prodotti.Get(prodotto).id_default_image);

            Imposta("Rimuovi_immagini_e_resync", null);
            // With the setting off and the second image column cleared, the next sync removes that
            // image and leaves the cover as the only one.
            Sql("update tabArticoli set Immagine2 = NULL where IdArticolo = 1");
            Assert.Null(Esegui(1, 1, null, "1"));
            Assert.Equal(Remoto("ImmagineCopertinaProdotto", 1), immagini.GetProductImages(prodotto).Single().id);
        }
    }
}
