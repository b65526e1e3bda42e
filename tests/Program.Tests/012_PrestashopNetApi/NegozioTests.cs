/*
 * Starts a ShopServer on a free loopback port for each test instance and drives it with two
 * clients: the PrestaSharp factories and 012's Dal classes. Records created with one client are
 * usually read, changed or deleted with the other, so the tests check that both clients see the
 * same data. Dispose stops the server, and each test begins against a newly started one. The tests
 * also check the cascades the server applies on delete, such as stock and combinations leaving
 * with their product.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Prestashop.Net.Api;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Model;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Factories;
using PrestashopServer;
using Xunit;
using product = PrestaSharp.Entities.product;

namespace Program.Tests.PrestashopNetApi
{
    /// <summary>
    /// The client jobs of the shop sync (016), through 012's Dal and the PrestaSharp factories,
    /// against the shop stand-in started on a free port of this machine.
    /// </summary>
    public class NegozioTests : IDisposable
    {
        /// <summary>
        /// This is the key the server starts with and the clients send. ChiaveErrata shows that any
        /// other key gets 401.
        /// </summary>
        private const string Chiave = "CHIAVE-TEST";
        private readonly ShopServer _negozio;
        private readonly string _host;

        public NegozioTests()
        {
            _negozio = AvviaNegozio(Chiave);
            _host = _negozio.BaseUrl;
        }

        /// <summary>The shop stand-in started on a free port of this machine (016's tests use it too).</summary>
        internal static ShopServer AvviaNegozio(string chiave)
        {
            // Binding port 0 makes the system pick a free port. The listener is stopped at once so
            // that ShopServer can bind the same number.
            var libera = new TcpListener(IPAddress.Loopback, 0);
            libera.Start();
            int porta = ((IPEndPoint)libera.LocalEndpoint).Port;
            libera.Stop();
            var negozio = new ShopServer(porta, chiave);
            negozio.Start();
            return negozio;
        }

        public void Dispose()
        {
            _negozio.Dispose();
        }

        /// <summary>
        /// Builds a minimal active product in default category 2, which also appears in its
        /// category list. The name is set in language 1 and the reference is derived from the name.
        /// </summary>
        private static product NuovoProdotto(string nome, decimal prezzo)
        {
            var p = new product { price = prezzo, active = 1, reference = "REF-" + nome, id_category_default = 2 };
            p.name.Add(new language(1, nome));
            p.associations.categories.Add(new category(2));
            return p;
        }

        [Fact]
        public void Prodotti_AggiuntiAggiornatiFiltratiEliminati()
        {
            var factory = new ProductFactory(_host, Chiave, string.Empty, false, false);
            // A category created through 012 gets an id above 2, so it sits alongside the existing
            // category 2.
            var categoria = new CategoryDal(_host, Chiave).Add(new Category { ParentId = 2, IsActive = true, Name = new LocalizedString(1, "Pane") });
            Assert.True(categoria.Id > 2);

            var primo = factory.Add(NuovoProdotto("Baguette", 1.5m));
            var secondo = NuovoProdotto("Ciabatta", 2m);
            // The second product sits in two categories and lists the first product as an
            // accessory, and both associations must survive the save.
            secondo.associations.categories.Add(new category(categoria.Id.Value));
            secondo.associations.accessories.Add(new PrestaSharp.Entities.AuxEntities.product { id = primo.id.Value });
            secondo = factory.Add(secondo);
            Assert.NotEqual(primo.id, secondo.id);

            var letto = factory.Get(primo.id.Value);
            letto.price = 1.8m;
            letto.name[0].Value = "Baguette integrale";
            // The first product's price and name are changed on the copy read back, then saved
            // with UpdateSafe.
            factory.UpdateSafe(letto);

            // Only the renamed product matches this name filter, and it carries the new price.
            var trovati = factory.GetByFilter(new Dictionary<string, string> { { "name", "%[integrale]%" } }, null, null);
            Assert.Equal(1.8m, Assert.Single(trovati).price);
            var ciabatta = factory.Get(secondo.id.Value);
            // Categories come back in the order they were added: default 2 first, then the new
            // one.
            Assert.Equal(new long[] { 2, categoria.Id.Value }, ciabatta.associations.categories.Select(c => c.id));
            Assert.Equal(primo.id.Value, Assert.Single(ciabatta.associations.accessories).id);
            // Adding a product also creates one stock record for it.
            Assert.Single(new StockAvailableFactory(_host, Chiave, string.Empty).GetByFilter(new Dictionary<string, string> { { "id_product", primo.id.ToString() } }, null, null));

            // Deleting through 012 removes both the product and its stock record, which leaves
            // only the second product in an unfiltered list.
            new ProductDal(_host, Chiave).Delete((int)primo.id.Value);
            Assert.Null(factory.Get(primo.id.Value));
            Assert.Empty(new StockAvailableFactory(_host, Chiave, string.Empty).GetByFilter(new Dictionary<string, string> { { "id_product", primo.id.ToString() } }, null, null));
            Assert.Equal(secondo.id, Assert.Single(factory.GetByFilter(null, null, null)).id);
        }

        [Fact]
        public void Categorie_AggiunteAggiornateLetteEliminate()
        {
            var dal = new CategoryDal(_host, Chiave);
            // LinkRewrite is set only when the category is created, yet it is still read back
            // after Update renames the category, and so is the parent.
            var categoria = dal.Add(new Category { ParentId = 2, IsActive = true, Name = new LocalizedString(1, "Dolci"), LinkRewrite = new LocalizedString(1, "dolci") });
            categoria.Name.Set(1, "Dolci e torte");
            dal.Update(categoria);

            var letta = dal.Get(categoria.Id.Value);
            Assert.Equal("Dolci e torte", letta.Name.Get(1));
            Assert.Equal("dolci", letta.LinkRewrite.Get(1));
            Assert.Equal(2, letta.ParentId);

            // After deletion Get returns null rather than throwing, while a second Delete of the
            // same id throws SynchException.
            dal.Delete(categoria.Id.Value);
            Assert.Null(dal.Get(categoria.Id.Value));
            Assert.Throws<SynchException>(() => dal.Delete(categoria.Id.Value));
        }

        [Fact]
        public void ClienteEDestinazione_AggiuntiConPrestaSharpLettiEdEliminatiCon012()
        {
            var clienti = new CustomerFactory(_host, Chiave, string.Empty);
            // The group is created with 012 and the customer with PrestaSharp. A separate Update
            // links them, and the group is then read back as the customer's only group.
            var gruppo = new GroupDal(_host, Chiave).Add(new Group { Name = new LocalizedString(1, "Rivenditori"), Reduction = 5, ShowPrices = true });
            var cliente = clienti.Add(new customer { firstname = "Mario", lastname = "Rossi", email = "mario@example.com", passwd = "12345678", active = 1 });
            cliente.associations.groups.Add(new group { id = gruppo.Id });
            clienti.Update(cliente);
            Assert.Equal(gruppo.Id, Assert.Single(clienti.Get(cliente.id.Value).associations.groups).id);

            // The copy returned by Add has webUserName null even though a value was set on the
            // object sent.
            var indirizzo = new AddressFactory(_host, Chiave, string.Empty).Add(new address { id_customer = cliente.id, id_country = 10, alias = "Casa", firstname = "Mario", lastname = "Rossi", address1 = "Via Roma 1", postcode = "00100", city = "Roma", webUserName = "non inviato" });

            var dal = new AddressDal(_host, Chiave);
            // 012 reads the same address, mapping id_customer to CustomerId and address1 to
            // FirstLine.
            var letto = dal.Get((int)indirizzo.id.Value);
            Assert.Equal((int)cliente.id.Value, letto.CustomerId);
            Assert.Equal("Via Roma 1", letto.FirstLine);
            Assert.Null(indirizzo.webUserName);

            // Both records are deleted through 012, and afterwards PrestaSharp finds neither.
            dal.Delete(letto.Id);
            new CustomerDal(_host, Chiave).Delete((int)cliente.id.Value);
            Assert.Null(new AddressFactory(_host, Chiave, string.Empty).Get(indirizzo.id.Value));
            Assert.Null(clienti.Get(cliente.id.Value));
        }

        [Fact]
        public void Immagini_CaricateElencateSostituiteEliminate()
        {
            var prodotto = new ProductFactory(_host, Chiave, string.Empty).Add(NuovoProdotto("Focaccia", 3m));
            // A real PNG and a text file with a .jpg extension are created under unique temp
            // names, and both are removed in finally.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            var nonImmagine = Path.ChangeExtension(file, "jpg");
            try
            {
                using (var bmp = new Bitmap(8, 8))
                {
                    bmp.Save(file, ImageFormat.Png);
                }
                File.WriteAllText(nonImmagine, "non sono un'immagine");
                var immagini = new ImageFactory(_host, Chiave, string.Empty);

                // One image is uploaded, listed, and then replaced in place, since
                // UpdateProductImage returns the same id. The text file is rejected with
                // ApplicationException despite its extension.
                var caricata = immagini.AddProductImage(prodotto.id.Value, file);
                Assert.Equal(caricata.id, Assert.Single(immagini.GetProductImages(prodotto.id.Value)).id);
                Assert.Equal(caricata.id, immagini.UpdateProductImage(prodotto.id.Value, caricata.id.Value, file));
                Assert.Throws<ApplicationException>(() => immagini.AddProductImage(prodotto.id.Value, nonImmagine));

                immagini.DeleteProductImage(prodotto.id.Value, caricata.id.Value);
                Assert.Empty(immagini.GetProductImages(prodotto.id.Value));
            }
            finally
            {
                File.Delete(file);
                File.Delete(nonImmagine);
            }
        }

        [Fact]
        public void VariantiCaratteristicheEProduttori_AggiuntiELettiPerFiltro()
        {
            // Creates the option group 'Taglia' with one value, then renames that value to XXL
            // through Update and reads it back.
            var gruppo = new ProductOptionFactory(_host, Chiave, string.Empty).Add(new product_option { group_type = "select", name = { new language(1, "Taglia") }, public_name = { new language(1, "Taglia") } });
            var valori = new ProductOptionValueFactory(_host, Chiave, string.Empty);
            var xl = valori.Add(new product_option_value { id_attribute_group = gruppo.id, name = { new language(1, "XL") } });
            xl.name[0].Value = "XXL";
            valori.Update(xl);
            Assert.Equal("XXL", valori.Get(xl.id.Value).name[0].Value);

            var caratteristica = new ProductFeatureFactory(_host, Chiave, string.Empty).Add(new PrestaSharp.Entities.product_feature { name = { new language(1, "Unità di misura") } });
            var valoriCaratteristica = new ProductFeatureValueFactory(_host, Chiave, string.Empty);
            valoriCaratteristica.Add(new product_feature_value { id_feature = caratteristica.id, value = { new language(1, "KG") } });
            // This value names a feature id other than the new one, so filtering on the new
            // feature's id must return only 'KG'.
            valoriCaratteristica.Add(new product_feature_value { id_feature = 999, value = { new language(1, "PZ") } });
            var filtrati = valoriCaratteristica.GetByFilter(new Dictionary<string, string> { { "id_feature", caratteristica.id.ToString() } }, null, null);
            Assert.Equal("KG", Assert.Single(filtrati).value[0].Value);

            var produttori = new ManufacturerFactory(_host, Chiave, string.Empty);
            var produttore = produttori.Add(new manufacturer { name = "Molino", active = 1 });
            produttore.name = "Molino Rossi";
            // UpdateSafe renames the manufacturer, and an id with no manufacturer reads as null.
            produttori.UpdateSafe(produttore);
            Assert.Equal("Molino Rossi", produttori.Get(produttore.id.Value).name);
            Assert.Null(produttori.Get(12345));
        }

        [Fact]
        public void CombinazioniGiacenzeEPrezziSpecifici_DelProdotto()
        {
            var prodotto = new ProductFactory(_host, Chiave, string.Empty).Add(NuovoProdotto("Maglia", 20m));
            var dal = new CombinationDal(_host, Chiave);
            // The combination is added with 012 for a product made by PrestaSharp, with option
            // value 25 and price 2.5.
            var combinazione = new Combination { ProductId = (int)prodotto.id.Value, Reference = "MAGLIA-XL", Price = 2.5m, MinimalQuantity = 1 };
            combinazione.Associations.OptionValues.Items.Add(new CombinationOptionValue { Id = 25 });
            combinazione = dal.Add(combinazione);
            var lette = dal.GetByProduct((int)prodotto.id.Value);
            Assert.Equal(25, Assert.Single(Assert.Single(lette).Associations.OptionValues.Items).Id);
            Assert.Equal(2.5m, lette[0].Price);

            var giacenze = new StockAvailableFactory(_host, Chiave, string.Empty);
            // The combination has its own stock record, found by product id and combination id.
            // Its quantity is set to 7, saved and read back.
            var filtro = new Dictionary<string, string> { { "id_product", prodotto.id.ToString() }, { "id_product_attribute", combinazione.Id.ToString() } };
            var giacenza = Assert.Single(giacenze.GetByFilter(filtro, null, null));
            giacenza.quantity = 7;
            giacenze.Update(giacenza);
            Assert.Equal(7, Assert.Single(giacenze.GetByFilter(filtro, null, null)).quantity);

            var prezzi = new SpecificPriceFactory(_host, Chiave, string.Empty);
            prezzi.Add(new specific_price { id_product = prodotto.id, id_group = 3, price = -1, reduction = 0.1m, reduction_type = "percentage", from_quantity = 1, from = "0000-00-00 00:00:00", to = "0000-00-00 00:00:00" });
            // The specific price is found again by filtering on both product and group 3.
            Assert.Equal(0.1m, Assert.Single(prezzi.GetByFilter(new Dictionary<string, string> { { "id_product", prodotto.id.ToString() }, { "id_group", "3" } }, null, null)).reduction);

            // Deleting the product through 012 also removes its combination, both from the
            // per-product list and by id.
            new ProductDal(_host, Chiave).Delete((int)prodotto.id.Value);
            Assert.Empty(dal.GetByProduct((int)prodotto.id.Value));
            Assert.Null(dal.Get(combinazione.Id.Value));
        }

        [Fact]
        public void ChiaveErrata_RifiutataDaEntrambiIClient()
        {
            // With a wrong key, PrestaSharp throws ApplicationException and 012 throws
            // SynchException, and both messages begin with the 401 status. The right key still
            // reads category 2 as 'Home'.
            var errPresta = Assert.Throws<ApplicationException>(() => new ProductFactory(_host, "SBAGLIATA", string.Empty).Get(1));
            Assert.StartsWith("401", errPresta.Message);
            var err012 = Assert.Throws<SynchException>(() => new CategoryDal(_host, "SBAGLIATA").Get(2));
            Assert.StartsWith("401", err012.Message);
            Assert.Equal("Home", new CategoryDal(_host, Chiave).Get(2).Name.Get(1));
        }
    }
}
