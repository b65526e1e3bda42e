// Check by use of the shop clients (012 Prestashop.Net.Api and the PrestaSharp stand-in) against the
// shop stand-in, as the shop sync (016) calls them. Settings: PRESTASHOP_HOST, PRESTASHOP_KEY.
using Prestashop.Net.Api.Dal; using Prestashop.Net.Api.Model;
using PrestaSharp.Entities.AuxEntities; using PrestaSharp.Factories;
using System.IO; using System.Drawing; using System.Drawing.Imaging;
var host = Environment.GetEnvironmentVariable("PRESTASHOP_HOST"); var key = Environment.GetEnvironmentVariable("PRESTASHOP_KEY");
var cat = new CategoryDal(host, key).Add(new Category { ParentId = 2, IsActive = true, Name = new LocalizedString(1, "Pane") });
Console.WriteLine("categoria " + cat.Id + " " + cat.Name.Get(1));
var prodotti = new ProductFactory(host, key, "", false, false);
var ids = new List<long>();
foreach (var nome in new[] { "Baguette", "Ciabatta" }) {
    var p = new PrestaSharp.Entities.product { price = 1.5m, active = 1, id_category_default = cat.Id };
    p.name.Add(new language(1, nome)); p.associations.categories.Add(new category(cat.Id.Value));
    p = prodotti.Add(p); ids.Add(p.id.Value); Console.WriteLine("prodotto " + p.id + " " + p.name[0].Value);
}
var ciabatta = prodotti.Get(ids[1]); ciabatta.price = 2.2m; ciabatta.name[0].Value = "Ciabatta integrale"; ciabatta = prodotti.UpdateSafe(ciabatta);
foreach (var p in prodotti.GetByFilter(new Dictionary<string, string> { { "name", "%[integrale]%" } }, null, null))
    Console.WriteLine("filtro name=%[integrale]%: " + p.id + " " + p.name[0].Value + " " + p.price);
var png = Path.Combine(Path.GetTempPath(), "verifica-negozio.png");
using (var bmp = new Bitmap(16, 16)) bmp.Save(png, ImageFormat.Png);
var immagini = new ImageFactory(host, key, "");
var img = immagini.AddProductImage(ids[0], png);
Console.WriteLine("immagine " + img.id + ", immagini del prodotto " + ids[0] + ": " + string.Join(",", immagini.GetProductImages(ids[0]).Select(d => d.id)));
new ProductDal(host, key).Delete((int)ids[0]);
Console.WriteLine("prodotto " + ids[0] + " dopo l'eliminazione: " + (prodotti.Get(ids[0]) == null ? "assente" : "presente"));
try { new ProductFactory(host, "CHIAVE-ERRATA", "").Get(ids[1]); } catch (ApplicationException e) { Console.WriteLine("chiave errata: " + e.Message); }
