using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The barcodes of the articles (tabBarcode), with the flat barcode-article lists the handhelds
    /// download (whole, by page, or only what changed after a date).
    /// </summary>
    public class BarcodeService : BaseService<tabBarcode, DTOBarcode>
    {
        public BarcodeService() : base(nameof(tabBarcode.IdBarcode), nameof(DTOBarcode.Id))
        {
        }

        /// <summary>Stamps DataAgg, which the handhelds' flat list of changes reads.</summary>
        public override int? Insert(DTOBarcode dato)
        {
            dato.DataAgg = DateTime.Now;
            return base.Insert(dato);
        }

        public override void Update(DTOBarcode dato)
        {
            dato.DataAgg = DateTime.Now;
            base.Update(dato);
        }

        /// <summary>The barcodes of the article.</summary>
        public List<DTOBarcode> GetIdArticolo(int idArticolo)
        {
            return GetByCondition(x => x.IdArticolo == idArticolo);
        }

        public bool IsBarcodeExist(string barcode)
        {
            using (var db = Contesto())
            {
                return db.tabBarcode.Any(x => x.Barcode == barcode);
            }
        }

        /// <summary>
        /// Adds the barcode to its article; a Variante the article does not have yet is added to
        /// the article's variants and the barcode points at it. Returns the barcode's id.
        /// </summary>
        public int? InsertWithArticoliVarianti(DTOBarcode dato)
        {
            if (dato == null || string.IsNullOrWhiteSpace(dato.Barcode))
            {
                throw new FwkException("Barcode vuoto", -400);
            }
            using (var db = Contesto())
            {
                if (db.tabBarcode.Any(x => x.Barcode == dato.Barcode))
                {
                    throw new FwkException($"Il barcode {dato.Barcode} esiste già", -409);
                }
                if (!db.tabArticoli.Any(x => x.IdArticolo == dato.IdArticolo))
                {
                    throw new FwkException($"Articolo {dato.IdArticolo} non trovato", -404);
                }
                tabBarcode riga = ToEntity(dato, new tabBarcode());
                if (riga.Quantita == 0)
                {
                    riga.Quantita = 1;
                }
                riga.DataAgg = DateTime.Now;
                if (!string.IsNullOrWhiteSpace(dato.Variante))
                {
                    tabArticoliVarianti variante = db.tabArticoliVarianti.FirstOrDefault(x => x.IdArticolo == dato.IdArticolo && x.Variante == dato.Variante);
                    if (variante == null)
                    {
                        variante = db.tabArticoliVarianti.Add(new tabArticoliVarianti { IdArticolo = dato.IdArticolo, Variante = dato.Variante });
                        db.SaveChanges();
                    }
                    riga.IdArticoloVariante = variante.IdArticoloVariante;
                }
                db.tabBarcode.Add(riga);
                db.SaveChanges();
                return riga.IdBarcode;
            }
        }

        /// <summary>The barcode with its article's code and description and its variant; null when unknown.</summary>
        public DTOBarcode GetByBarcodeLight(string barcode)
        {
            using (var db = Contesto())
            {
                var riga = (from b in db.tabBarcode
                            where b.Barcode == barcode
                            join a in db.tabArticoli on b.IdArticolo equals a.IdArticolo into articoli
                            from a in articoli.DefaultIfEmpty()
                            join v in db.tabArticoliVarianti on b.IdArticoloVariante equals v.IdArticoloVariante into varianti
                            from v in varianti.DefaultIfEmpty()
                            select new { b, a.CodiceArticolo, a.Descrizione, v.Variante }).FirstOrDefault();
                if (riga == null)
                {
                    return null;
                }
                DTOBarcode dto = ToDTO(riga.b);
                dto.CodiceArticolo = riga.CodiceArticolo;
                dto.DescrizioneArticolo = riga.Descrizione;
                dto.Variante = riga.Variante;
                return dto;
            }
        }

        /// <summary>
        /// The flat list ordered by barcode id; with a date, only the rows whose barcode or article
        /// changed after it; with page (1 the first) and takeCount, that page only.
        /// </summary>
        public DTOBarcodeArticoloFlatPaged GetAllBarcodeArticoloFlat(int? page, int? takeCount, DateTime? dataUltimoAggiornamento)
        {
            using (var db = Contesto())
            {
                IQueryable<DTOBarcodeArticoloFlat> righe = Flat(db, dataUltimoAggiornamento).OrderBy(x => x.IdBarcode);
                var risultato = new DTOBarcodeArticoloFlatPaged { Page = page, TakeCount = takeCount, TotalCount = righe.Count() };
                if (page.HasValue && takeCount.HasValue)
                {
                    righe = righe.Skip(Math.Max(page.Value - 1, 0) * takeCount.Value).Take(takeCount.Value);
                }
                risultato.Items = righe.ToList();
                return risultato;
            }
        }

        /// <summary>How many flat rows changed after the date (all of them without a date).</summary>
        public int GetCountBarcodeArticoloFlatModificati(DateTime? dataUltimoAggiornamento)
        {
            using (var db = Contesto())
            {
                return Flat(db, dataUltimoAggiornamento).Count();
            }
        }

        /// <summary>The flat row of the barcode; null when unknown.</summary>
        public DTOBarcodeArticoloFlat GetBarcodeArticoloFlatByBarcode(string barcode)
        {
            using (var db = Contesto())
            {
                return Flat(db, null).FirstOrDefault(x => x.Barcode == barcode);
            }
        }

        private static IQueryable<DTOBarcodeArticoloFlat> Flat(VelroVelModelContext db, DateTime? dataUltimoAggiornamento)
        {
            var righe = from b in db.tabBarcode
                        join a in db.tabArticoli on b.IdArticolo equals a.IdArticolo
                        join v in db.tabArticoliVarianti on b.IdArticoloVariante equals v.IdArticoloVariante into varianti
                        from v in varianti.DefaultIfEmpty()
                        select new { b, a, v.Variante };
            if (dataUltimoAggiornamento.HasValue)
            {
                DateTime data = dataUltimoAggiornamento.Value;
                righe = righe.Where(x => x.b.DataAgg > data || x.a.DataAgg > data);
            }
            return righe.Select(x => new DTOBarcodeArticoloFlat
            {
                IdBarcode = x.b.IdBarcode,
                Barcode = x.b.Barcode,
                QuantitaBarcode = x.b.Quantita,
                IdArticolo = x.a.IdArticolo,
                CodiceArticolo = x.a.CodiceArticolo,
                Descrizione = x.a.Descrizione,
                UM = x.a.UM,
                Variante = x.Variante,
                AliquotaIva = x.a.AliquotaIva,
                PrezzoVendita = x.a.PrezzoVenditaPredefinito,
                DataAgg = x.b.DataAgg > x.a.DataAgg || x.a.DataAgg == null ? x.b.DataAgg : x.a.DataAgg,
            });
        }
    }
}
