/*
 * Stores parcels and their detail rows, which live in a separate table linked by IdCollo. Insert
 * saves the header first so its generated id exists before the rows are written; Update and Remove
 * delete and rewrite the rows in the same context before a single save. Completa loads the rows of
 * a whole list of parcels in one query and attaches them to each DTO. LockColli and UnLockColli
 * set or clear UtenteLock and DataLock on the parcels that Colli resolves, and ValidaBarcode
 * refuses a reading for a parcel another user holds. GetPrezzi prices each row through
 * PrezzoVenditaRetailService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.Entities;
using VelroVel.ORM;
using VelroVel.Service.DTOMapper;

namespace VelroVel.Service
{
    /// <summary>
    /// Parcels (tabColli) with their rows (tabColliDettaglio): kept by the customer's identifier,
    /// taken by one user at a time (UtenteLock), priced at the customer's sale prices.
    /// </summary>
    public class ColloService : BaseService<tabColli, DTOCollo>
    {
        public ColloService() : base(nameof(tabColli.IdCollo), nameof(DTOCollo.Id))
        {
        }

        public override DTOCollo GetById(int id)
        {
            using (var db = Contesto())
            {
                // Goes through Completa so the parcel comes back with its rows; returns null when
                // no parcel has this id, since the list is then empty.
                return Completa(db, db.tabColli.AsNoTracking().Where(x => x.IdCollo == id).ToList()).FirstOrDefault();
            }
        }

        /// <summary>Inserts the parcel with its rows; returns its id.</summary>
        public override int? Insert(DTOCollo dato)
        {
            using (var db = Contesto())
            {
                // ToEntity copies the DTO onto a new entity; the creation date is filled in only
                // when the DTO left it null.
                tabColli collo = ToEntity(dato, new tabColli());
                collo.DataCreazione = collo.DataCreazione ?? DateTime.Now;
                db.tabColli.Add(collo);
                // This first save makes the database assign IdCollo, which ScriviRighe needs as
                // the rows' link to the parcel.
                db.SaveChanges();
                ScriviRighe(db, collo.IdCollo, dato.Dettagli);
                db.SaveChanges();
                return collo.IdCollo;
            }
        }

        /// <summary>Updates the parcel and replaces its rows.</summary>
        public override void Update(DTOCollo dato)
        {
            using (var db = Contesto())
            {
                // An unknown id throws with code -404 instead of inserting a new parcel.
                tabColli collo = db.tabColli.Find(dato.Id) ?? throw new FwkException($"Collo {dato.Id} non trovato", -404);
                ToEntity(dato, collo);
                // The old rows are removed and the DTO's rows added, then saved once, so the
                // parcel ends with exactly the rows sent; a null Dettagli leaves it with none.
                db.tabColliDettaglio.RemoveRange(db.tabColliDettaglio.Where(x => x.IdCollo == collo.IdCollo));
                ScriviRighe(db, collo.IdCollo, dato.Dettagli);
                db.SaveChanges();
            }
        }

        public override void Remove(int id)
        {
            using (var db = Contesto())
            {
                tabColli collo = db.tabColli.Find(id) ?? throw new FwkException($"Collo {id} non trovato", -404);
                // The rows are removed together with the header, in one save.
                db.tabColliDettaglio.RemoveRange(db.tabColliDettaglio.Where(x => x.IdCollo == id));
                db.tabColli.Remove(collo);
                db.SaveChanges();
            }
        }

        /// <summary>Updates the parcel when it exists, else inserts it; returns its id.</summary>
        public int? InsertOrUpdate(DTOCollo dato)
        {
            if (dato == null)
            {
                throw new FwkException("Collo vuoto", -400);
            }
            using (var db = Contesto())
            {
                // An id of zero or less, or an id not in the table, is inserted as a new parcel,
                // and the value Insert returns is passed back.
                if (dato.Id <= 0 || db.tabColli.Find(dato.Id) == null)
                {
                    return Insert(dato);
                }
            }
            // Update runs after the checking context is disposed and opens a context of its own.
            Update(dato);
            return dato.Id;
        }

        /// <summary>The parcels of the customer's identifier, with their rows.</summary>
        public List<DTOCollo> GetByIdentificativoCliente(string identificativoCliente)
        {
            if (string.IsNullOrEmpty(identificativoCliente))
            {
                throw new FwkException("Identificativo cliente non indicato", -400);
            }
            using (var db = Contesto())
            {
                // Returned in ascending IdCollo order.
                return Completa(db, db.tabColli.AsNoTracking().Where(x => x.IdentificativoCliente == identificativoCliente).OrderBy(x => x.IdCollo).ToList());
            }
        }

        /// <summary>Takes the parcels for the user: all or none, a parcel another user holds stops the lot.</summary>
        public void LockColli(DTOLockCollo dtoLockCollo)
        {
            if (dtoLockCollo == null || string.IsNullOrEmpty(dtoLockCollo.Utente))
            {
                throw new FwkException("Utente non indicato", -400);
            }
            using (var db = Contesto())
            {
                // Colli throws on an empty list or on any unknown id, before any parcel changes.
                List<tabColli> colli = Colli(db, dtoLockCollo.IdColli);
                // A parcel already held by the same user does not block. For example, if user A
                // holds 3 and asks for 3 and 4, both get A and a fresh DataLock; if B holds 4, the
                // call throws naming 4 and B and nothing is saved.
                tabColli preso = colli.FirstOrDefault(x => x.UtenteLock != null && x.UtenteLock != dtoLockCollo.Utente);
                if (preso != null)
                {
                    throw new FwkException($"Collo {preso.IdCollo} già bloccato da {preso.UtenteLock}", -409);
                }
                foreach (tabColli collo in colli)
                {
                    collo.UtenteLock = dtoLockCollo.Utente;
                    collo.DataLock = DateTime.Now;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Clears the hold whichever user set it; an empty list or an unknown id throws from Colli.
        /// </summary>
        public void UnLockColli(List<int> idColli)
        {
            using (var db = Contesto())
            {
                foreach (tabColli collo in Colli(db, idColli))
                {
                    collo.UtenteLock = null;
                    collo.DataLock = null;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Prices the parcels: each row at the sale price of its article for the parcel's customer and
        /// quantity (the rows stored when a parcel comes without them), the parcel at their total.
        /// </summary>
        public List<DTOCollo> GetPrezzi(List<DTOCollo> dtoColli)
        {
            if (dtoColli == null || dtoColli.Count == 0)
            {
                throw new FwkException("Nessun collo indicato", -400);
            }
            var prezzi = new PrezzoVenditaRetailService();
            foreach (DTOCollo collo in dtoColli)
            {
                // Only a parcel sent with no rows and with a positive id reloads its stored rows;
                // rows that are sent are priced as given.
                if ((collo.Dettagli == null || collo.Dettagli.Count == 0) && collo.Id > 0)
                {
                    collo.Dettagli = GetById(collo.Id)?.Dettagli ?? new List<DTOColloDettaglio>();
                }
                // The total restarts at zero, so any price sent in the DTO is replaced.
                collo.Prezzo = 0;
                foreach (DTOColloDettaglio riga in collo.Dettagli ?? new List<DTOColloDettaglio>())
                {
                    // A row without an article keeps its own unit price and adds quantity times
                    // price: 2 × 3.50 adds 7.00.
                    if (riga.IdArticolo == null)
                    {
                        collo.Prezzo += riga.Quantita * riga.Prezzo;
                        continue;
                    }
                    // Priced for the parcel's IdCliente and the row's quantity. The row takes the
                    // net unit price, while the parcel adds the amount's Totale as the calculator
                    // returns it.
                    Importo.Importo importo = prezzi.CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = riga.IdArticolo.Value, IdCliente = collo.IdCliente, Quantita = riga.Quantita });
                    riga.Prezzo = importo.PrezzoNetto;
                    collo.Prezzo += importo.Totale;
                }
            }
            return dtoColli;
        }

        /// <summary>
        /// The article of a barcode that can go into the parcel (any article; IdRiga is the parcel's row
        /// of the article when it has one). A parcel another user holds takes none.
        /// </summary>
        public DTOListaAcquisibili ValidaBarcode(DTOValidaBarcode dto)
        {
            if (dto == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            using (var db = Contesto())
            {
                // An unknown parcel throws with code -404.
                tabColli collo = db.tabColli.Find(dto.IdTestata) ?? throw new FwkException($"Collo {dto.IdTestata} non trovato", -404);
                var lista = new DTOListaAcquisibili { Barcode = dto.Barcode };
                // A parcel that is free, or held by the same user, accepts the reading.
                if (collo.UtenteLock != null && collo.UtenteLock != dto.Utente)
                {
                    lista.Messaggio = $"Collo {collo.IdCollo} bloccato da {collo.UtenteLock}";
                    return lista;
                }
                // When Leggi returns null nothing is added, and the reply below is marked not
                // valid with an unknown-barcode message.
                Picking.Lettura lettura = Picking.Leggi(db, dto.Barcode, dto.Quantita);
                if (lettura != null)
                {
                    // The cast to int? makes a parcel without a row of this article yield null
                    // rather than 0.
                    int? idRiga = db.tabColliDettaglio.Where(x => x.IdCollo == collo.IdCollo && x.IdArticolo == lettura.IdArticolo).Select(x => (int?)x.IdColloDettaglio).FirstOrDefault();
                    lista.Acquisibili.Add(lettura.Acquisibile(dto.Barcode, idRiga, null));
                }
                lista.Valido = lista.Acquisibili.Count > 0;
                lista.Messaggio = lista.Valido ? null : $"Barcode {dto.Barcode} sconosciuto";
                return lista;
            }
        }

        /// <summary>How many parcels there are, held and free, and their total quantity and weight.</summary>
        public DTOInfoColli GetInfoColli()
        {
            using (var db = Contesto())
            {
                // All parcels are loaded once and counted in memory, so held plus free equals
                // NumeroColli.
                List<tabColli> colli = db.tabColli.AsNoTracking().ToList();
                return new DTOInfoColli
                {
                    NumeroColli = colli.Count,
                    ColliBloccati = colli.Count(x => x.UtenteLock != null),
                    ColliLiberi = colli.Count(x => x.UtenteLock == null),
                    QuantitaTotale = db.tabColliDettaglio.Select(x => x.Quantita).ToList().Sum(),
                    PesoTotale = colli.Sum(x => x.Peso ?? 0),
                };
            }
        }

        private static List<tabColli> Colli(VelroVelModelContext db, List<int> idColli)
        {
            if (idColli == null || idColli.Count == 0)
            {
                throw new FwkException("Nessun collo indicato", -400);
            }
            // Duplicate ids are dropped first, so each parcel is resolved once. Find looks at
            // tracked entities before querying, and the first unknown id throws when ToList runs.
            return idColli.Distinct().Select(id => db.tabColli.Find(id) ?? throw new FwkException($"Collo {id} non trovato", -404)).ToList();
        }

        private static void ScriviRighe(VelroVelModelContext db, int idCollo, List<DTOColloDettaglio> righe)
        {
            foreach (DTOColloDettaglio riga in righe ?? new List<DTOColloDettaglio>())
            {
                // The copy map pairs the DTO's Id with an empty name, whereas Completa's map pairs
                // IdColloDettaglio with Id.
                tabColliDettaglio nuova = DTOCopia.Copia(riga, new tabColliDettaglio(), new Dictionary<string, string> { { nameof(DTOColloDettaglio.Id), "" } });
                // IdCollo is set after the copy, so every row belongs to this parcel whatever the
                // DTO held.
                nuova.IdCollo = idCollo;
                db.tabColliDettaglio.Add(nuova);
            }
        }

        private List<DTOCollo> Completa(VelroVelModelContext db, List<tabColli> colli)
        {
            List<int> id = colli.Select(x => x.IdCollo).ToList();
            // One query fetches the rows of every parcel in the list; an empty list gives an empty
            // Contains and no rows.
            List<tabColliDettaglio> righe = db.tabColliDettaglio.AsNoTracking().Where(x => x.IdCollo.HasValue && id.Contains(x.IdCollo.Value)).ToList();
            var risultato = new List<DTOCollo>();
            foreach (tabColli collo in colli)
            {
                DTOCollo dato = ToDTO(collo);
                // Rows are attached in IdColloDettaglio order, with that key copied into the DTO's
                // Id.
                dato.Dettagli = righe.Where(x => x.IdCollo == collo.IdCollo).OrderBy(x => x.IdColloDettaglio)
                    .Select(x => DTOCopia.Copia(x, new DTOColloDettaglio(), new Dictionary<string, string> { { nameof(x.IdColloDettaglio), nameof(DTOColloDettaglio.Id) } })).ToList();
                risultato.Add(dato);
            }
            return risultato;
        }
    }
}
