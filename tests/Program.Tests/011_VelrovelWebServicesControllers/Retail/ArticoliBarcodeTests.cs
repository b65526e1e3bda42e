/*
 * Exercises article and barcode lookups, barcode insertion with variants, the acquisition log and
 * the barcode preprocessor over the DatiRetail seed. Controller actions are checked through their
 * Ok content. The preprocessor service is called directly: TrasformaBarcode turns raw reads into
 * document rows using article barcodes and the scale barcode structures. Its Trasformazione event
 * lets a handler change the operation and the rows produced for each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Results;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.Service;
using VelroVel.Service.Documento.BarcodeProcessor;
using Xunit;

namespace Program.Tests.WebServices.Retail
{
    public class ArticoliBarcodeTests : DatiRetail
    {
        [Fact]
        public void Articolo_PerDescrizioneBarcodeECodice()
        {
            var c = Controller<ArticoloController>();
            // The description search ignores case. Barcode and code searches return lists, and an
            // unknown barcode gives an empty list.
            Assert.Equal(new[] { "A002" }, Contenuto<List<DTOArticolo>>(c.GetByDescrizione("OLIO")).Select(x => x.CodiceArticolo));
            Assert.Equal(1, Assert.Single(Contenuto<List<DTOArticolo>>(c.GetByBarcode("8006"))).Id);
            Assert.Empty(Contenuto<List<DTOArticolo>>(c.GetByBarcode("999")));
            Assert.Equal("Prosciutto crudo", Assert.Single(Contenuto<List<DTOArticolo>>(c.GetByCodice("P0123"))).Descrizione);
            Assert.Equal(3, Contenuto<List<DTOArticolo>>(c.Get()).Count);
        }

        [Fact]
        public void Barcode_ElenchiEsistenzaLookup()
        {
            var c = Controller<BarcodeController>();
            // Article 1 owns both 8001 and 8006. Sorting here keeps the check independent of the
            // order they are returned in.
            Assert.Equal(new[] { "8001", "8006" }, Contenuto<List<DTOBarcode>>(c.GetIdArticolo(1)).Select(x => x.Barcode).OrderBy(x => x));
            Assert.True(Contenuto<bool>(c.IsBarcodeExist("8002")));
            Assert.False(Contenuto<bool>(c.IsBarcodeExist("999")));

            // The light lookup gives the article code and the pack quantity, which is 6 for
            // barcode 8006.
            DTOBarcode light = Contenuto<DTOBarcode>(c.GetByBarcodeLight("8006"));
            Assert.Equal(("A001", 6.0), (light.CodiceArticolo, light.Quantita));
            Assert.Null(Contenuto<DTOBarcode>(c.GetByBarcodeLight("999")));

            // The flat row joins barcode and article data: the description, VAT rate 22 and sale
            // price 8, which equals article 2's default price.
            DTOBarcodeArticoloFlat flat = Contenuto<DTOBarcodeArticoloFlat>(c.GetBarcodeArticoloFlatByBarcode("8002"));
            Assert.Equal(("Olio extravergine", 22.0, 8.0), (flat.Descrizione, flat.AliquotaIva.Value, flat.PrezzoVendita.Value));
        }

        [Fact]
        public void Barcode_ListaPiattaAPagineEModificati()
        {
            var c = Controller<BarcodeController>();
            // Page 2 of 2-row pages holds only the third barcode, while TotalCount still counts
            // all three.
            var pagina2 = Contenuto<DTOBarcodeArticoloFlatPaged>(c.GetAllBarcodeArticoloFlat(2, 2));
            Assert.Equal(3, pagina2.TotalCount);
            Assert.Equal("8002", Assert.Single(pagina2.Items).Barcode);
            // Without paging every barcode is returned, in the order 8001, 8006, 8002 and not
            // sorted by barcode text.
            Assert.Equal(new[] { "8001", "8006", "8002" }, Contenuto<DTOBarcodeArticoloFlatPaged>(c.GetAllBarcodeArticoloFlat(null, null)).Items.Select(x => x.Barcode));

            // Only 8002 was updated after this cut-off, so both the filtered list and the filtered
            // count give 1. The unfiltered count gives 3.
            var dopo = new DateTime(2026, 2, 1);
            Assert.Equal("8002", Assert.Single(Contenuto<DTOBarcodeArticoloFlatPaged>(c.GetAllBarcodeArticoloFlat(null, null, dopo)).Items).Barcode);
            Assert.Equal(1, Contenuto<int>(c.GetCountBarcodeArticoloFlatModificati(dopo)));
            Assert.Equal(3, Contenuto<int>(c.GetCountBarcodeArticoloFlatModificati()));

            // Changing article 1's price through the controller raises the count after the cut-off
            // to 3. Updating an article therefore also marks both of its barcodes as modified.
            var articolo = new ArticoloService().GetById(1);
            articolo.PrezzoVenditaPredefinito = 2.8;
            Controller<ArticoloController>().Put(articolo);
            Assert.Equal(3, Contenuto<int>(c.GetCountBarcodeArticoloFlatModificati(dopo)));
        }

        [Fact]
        public void Barcode_InserimentoConVarianti_EBarcodeGiaPresenteRifiutato()
        {
            var c = Controller<BarcodeController>();
            // Variant 1 from group Formato and variant 4 from group Confezione combine into the
            // text "1 litro, Latta" in both the light and flat lookups. The new barcode's quantity
            // is 1.
            int? litro = Contenuto<int?>(c.InsertWithArticoliVarianti(new DTOBarcode { IdArticolo = 2, Barcode = "8020", IdVariante1 = 1, IdVariante2 = 4 }));
            var service = new BarcodeService();
            Assert.Equal("1 litro, Latta", service.GetByBarcodeLight("8020").Variante);
            Assert.Equal("1 litro, Latta", Contenuto<DTOBarcodeArticoloFlat>(c.GetBarcodeArticoloFlatByBarcode("8020")).Variante);
            Assert.Equal(1.0, service.GetById(litro.Value).Quantita);

            // A missing variant id makes the insert fail with FwkException and leaves no barcode
            // stored. A duplicate barcode and an unknown article fail in the same way.
            Assert.IsType<FwkException>(Errore(c.InsertWithArticoliVarianti(new DTOBarcode { IdArticolo = 2, Barcode = "8021", IdVariante1 = 9 })));
            Assert.False(service.IsBarcodeExist("8021"));
            Assert.IsType<FwkException>(Errore(c.InsertWithArticoliVarianti(new DTOBarcode { IdArticolo = 1, Barcode = "8001" })));
            Assert.IsType<FwkException>(Errore(c.InsertWithArticoliVarianti(new DTOBarcode { IdArticolo = 99, Barcode = "8030" })));
        }

        [Fact]
        public void BarcodePreprocessor_RegistraEdElencaLeAcquisizioni()
        {
            var c = Controller<BarcodePreprocessorController>();
            // Each Post stores one acquisition, and Get lists them in the order they were posted.
            Contenuto<int?>(c.Post(new DTOStrutturaAcquisizioneBarcode { IdTransazione = 7, Barcode = "8001", Quantita = 2 }));
            Contenuto<int?>(c.Post(new DTOStrutturaAcquisizioneBarcode { IdTransazione = 7, Barcode = "8002", Quantita = 1 }));
            Assert.Equal(new[] { "8001", "8002" }, Contenuto<List<DTOStrutturaAcquisizioneBarcode>>(c.Get()).Select(x => x.Barcode));
        }

        /// <summary>Article barcodes, weight and price scale barcodes, and an unknown code.</summary>
        [Fact]
        public void TrasformaBarcode_BarcodeArticoloEBilancia()
        {
            var acquisiti = new[] { "8006", "2100123012505", "2200123004509", "2100999012505", "999" }
                .Select(b => new DTOStrutturaAcquisizioneBarcode { Barcode = b, Quantita = 1 }).ToList();
            var r = new BarcodePreprocessorService().TrasformaBarcode(acquisiti, 5, TipoRigaDocumento.Dettaglio, 1, 1);

            // Barcode 8006 gives article 1, quantity 6, at price 3, which matches price list 1. In
            // 2100123012505 the prefix-21 structure reads digits 3 to 7 as 00123, article 3's
            // scale code. It reads digits 8 to 12 as 01250 with 3 decimals, a weight of 1.25 at
            // price 20. The prefix-22 barcode yields 00450 with 2 decimals, a price of 4.5 at
            // quantity 1.
            Assert.Equal(new[] { (1, 6.0, 3.0), (3, 1.25, 20.0), (3, 1.0, 4.5) }, r.Righe.Select(x => (x.IdArticolo.Value, x.Quantita, x.Prezzo.Value)));
            Assert.All(r.Righe, x => Assert.Equal(5, x.IdTransazione));
            // The scale code 00999 matches no article, so that read and 999 are reported as
            // unrecognised, and Esito is false.
            Assert.Equal(new[] { "2100999012505", "999" }, r.NonRiconosciuti.Select(x => x.Barcode));
            Assert.False(r.Esito);
        }

        [Fact]
        public void TrasformaBarcode_IlGestoreDellEventoCambiaLeRighe()
        {
            var service = new BarcodePreprocessorService();
            // The handler receives each read by ref. For 999 it sets the operation to Articolo and
            // adds its own row for article 2. For any other read it sets the row list to null.
            service.Trasformazione += (ref DTOStrutturaAcquisizioneBarcode dato, ref EnumTipoOperazioneTrasformazioneBarcode operazione, TipoRigaDocumento tipo, ref CollDtoStrutturaAcquisizioneBarcode righe) =>
            {
                if (dato.Barcode == "999")
                {
                    operazione = EnumTipoOperazioneTrasformazioneBarcode.Articolo;
                    righe.ListaOggetti.Add(new DTOStrutturaAcquisizioneBarcode { Barcode = "8002", IdArticolo = 2, Quantita = 3 });
                }
                else
                {
                    righe = null;
                }
            };
            var r = service.TrasformaBarcode(new List<DTOStrutturaAcquisizioneBarcode> { new DTOStrutturaAcquisizioneBarcode { Barcode = "999" }, new DTOStrutturaAcquisizioneBarcode { Barcode = "8001" } }, 1, TipoRigaDocumento.Dettaglio, 1, 1);
            // Only the handler's row reaches the result and 999 is not counted as unrecognised.
            // The 8001 read, whose rows were set to null, contributes nothing.
            Assert.Equal(2, Assert.Single(r.Righe).IdArticolo);
            Assert.Empty(r.NonRiconosciuti);
        }
    }
}
