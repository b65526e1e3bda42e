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
        public BarcodeService() : base(nameof(tabBarcode.IdBarcode), nameof(DTOBarcode.Id), new Dictionary<string, string>
        {
            [nameof(tabBarcode.idVariante1)] = nameof(DTOBarcode.IdVariante1),
            [nameof(tabBarcode.idVariante2)] = nameof(DTOBarcode.IdVariante2),
            [nameof(tabBarcode.idVariante3)] = nameof(DTOBarcode.IdVariante3),
        })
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
        /// Adds the barcode to its article with its variants (IdVariante1..3, values of
        /// tabAnagraficaVarianti). Returns the barcode's id.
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
                foreach (int idVariante in new[] { dato.IdVariante1, dato.IdVariante2, dato.IdVariante3 }.Where(x => x.HasValue).Select(x => x.Value))
                {
                    if (!db.tabAnagraficaVarianti.Any(x => x.ID == idVariante))
                    {
                        throw new FwkException($"Variante {idVariante} non trovata", -404);
                    }
                }
                tabBarcode riga = ToEntity(dato, new tabBarcode());
                if (riga.Quantita == 0)
                {
                    riga.Quantita = 1;
                }
                riga.DataAgg = DateTime.Now;
                db.tabBarcode.Add(riga);
                db.SaveChanges();
                return riga.IdBarcode;
            }
        }

        /// <summary>The barcode with its article's code and description and its variants; null when unknown.</summary>
        public DTOBarcode GetByBarcodeLight(string barcode)
        {
            using (var db = Contesto())
            {
                var riga = (from b in db.tabBarcode
                            where b.Barcode == barcode
                            join a in db.tabArticoli on b.IdArticolo equals a.IdArticolo into articoli
                            from a in articoli.DefaultIfEmpty()
                            select new { b, a.CodiceArticolo, a.Descrizione }).FirstOrDefault();
                if (riga == null)
                {
                    return null;
                }
                DTOBarcode dto = ToDTO(riga.b);
                dto.CodiceArticolo = riga.CodiceArticolo;
                dto.DescrizioneArticolo = riga.Descrizione;
                int?[] varianti = { dto.IdVariante1, dto.IdVariante2, dto.IdVariante3 };
                dto.Variante = Descrizioni(db, new[] { varianti })(varianti);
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
                risultato.Items = ConVarianti(db, righe.ToList());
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
                return ConVarianti(db, Flat(db, null).Where(x => x.Barcode == barcode).Take(1).ToList()).FirstOrDefault();
            }
        }

        private static IQueryable<DTOBarcodeArticoloFlat> Flat(VelroVelModelContext db, DateTime? dataUltimoAggiornamento)
        {
            var righe = from b in db.tabBarcode
                        join a in db.tabArticoli on b.IdArticolo equals a.IdArticolo
                        select new { b, a };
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
                IdVariante1 = x.b.idVariante1,
                IdVariante2 = x.b.idVariante2,
                IdVariante3 = x.b.idVariante3,
                AliquotaIva = x.a.AliquotaIva,
                PrezzoVendita = x.a.PrezzoVenditaPredefinito,
                DataAgg = x.b.DataAgg > x.a.DataAgg || x.a.DataAgg == null ? x.b.DataAgg : x.a.DataAgg,
            });
        }
    
        /// <summary>Fills each row's Variante with the descriptions of its variants.</summary>
        private static List<DTOBarcodeArticoloFlat> ConVarianti(VelroVelModelContext db, List<DTOBarcodeArticoloFlat> righe)
        {
            Func<DTOBarcodeArticoloFlat, int?[]> varianti = x => new[] { x.IdVariante1, x.IdVariante2, x.IdVariante3 };
            Func<int?[], string> descrizioni = Descrizioni(db, righe.Select(varianti));
            righe.ForEach(x => x.Variante = descrizioni(varianti(x)));
            return righe;
        }

        /// <summary>
        /// Reads the variants (tabAnagraficaVarianti) the id sets name and answers, for one set, their
        /// descriptions separated by ", " (null for a set with none).
        /// </summary>
        private static Func<int?[], string> Descrizioni(VelroVelModelContext db, IEnumerable<int?[]> insiemi)
        {
            List<int> ids = insiemi.SelectMany(x => x).Where(x => x.HasValue).Select(x => x.Value).Distinct().ToList();
            Dictionary<int, string> descrizioni = db.tabAnagraficaVarianti.Where(v => ids.Contains(v.ID)).ToDictionary(v => v.ID, v => v.descrizione);
            return insieme =>
            {
                List<string> nomi = insieme.Where(id => id.HasValue && descrizioni.ContainsKey(id.Value)).Select(id => descrizioni[id.Value]).ToList();
                return nomi.Count == 0 ? null : string.Join(", ", nomi);
            };
        }
    }
}
