using System;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.DTO.MovimentoMagazzino;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The warehouse movements (tabTestateMagazzino): a handheld locks a movement while it
    /// acquires barcodes into it (Locked holds the user) and unlocks it at the end.
    /// </summary>
    public class MovimentoMagazzinoService : BaseService<tabTestateMagazzino, DTOMovimentoMagazzino>
    {
        public MovimentoMagazzinoService() : base(nameof(tabTestateMagazzino.IdTestata), nameof(DTOMovimentoMagazzino.Id))
        {
        }

        /// <summary>
        /// What the barcode adds to the movement: the article of an article barcode or of a scale
        /// barcode, with the quantity read (and the movement's row of that article, if any). Not
        /// valid for an unknown movement or barcode, or a movement locked by another user.
        /// </summary>
        public DTOListaAcquisibili ValidaBarcode(DTOValidaBarcode dato)
        {
            if (dato == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            var risultato = new DTOListaAcquisibili { Barcode = dato.Barcode };
            using (var db = Contesto())
            {
                tabTestateMagazzino testata = db.tabTestateMagazzino.AsNoTracking().FirstOrDefault(x => x.IdTestata == dato.IdTestata);
                if (testata == null)
                {
                    risultato.Messaggio = $"Movimento {dato.IdTestata} non trovato";
                    return risultato;
                }
                if (!string.IsNullOrEmpty(testata.Locked) && testata.Locked != dato.Utente)
                {
                    risultato.Messaggio = $"Movimento {dato.IdTestata} bloccato da {testata.Locked}";
                    return risultato;
                }
                Picking.Lettura lettura = Picking.Leggi(db, dato.Barcode, dato.Quantita);
                if (lettura == null)
                {
                    risultato.Messaggio = $"Barcode {dato.Barcode} sconosciuto";
                    return risultato;
                }
                int? idRiga = db.tabDettaglioMagazzino.Where(x => x.IdTestata == dato.IdTestata && x.IdArticolo == lettura.IdArticolo).Select(x => (int?)x.IdDettaglio).FirstOrDefault();
                risultato.Acquisibili.Add(lettura.Acquisibile(dato.Barcode, idRiga, null));
                risultato.Valido = true;
                return risultato;
            }
        }

        /// <summary>Reserves the movement to the user; fails when another user holds it.</summary>
        public void LockMovimentoMagazzino(DTOLockMovimentoMagazzino dato)
        {
            if (dato == null || string.IsNullOrEmpty(dato.Utente))
            {
                throw new FwkException("Utente mancante", -400);
            }
            using (var db = Contesto())
            {
                tabTestateMagazzino testata = db.tabTestateMagazzino.Find(dato.IdTestata) ?? throw new FwkException($"Movimento {dato.IdTestata} non trovato", -404);
                if (!string.IsNullOrEmpty(testata.Locked) && testata.Locked != dato.Utente)
                {
                    throw new FwkException($"Movimento {dato.IdTestata} bloccato da {testata.Locked}", -423);
                }
                testata.Locked = dato.Utente;
                testata.DataAgg = DateTime.Now;
                db.SaveChanges();
            }
        }

        public void UnLockMovimentoMagazzino(int idTestata)
        {
            using (var db = Contesto())
            {
                tabTestateMagazzino testata = db.tabTestateMagazzino.Find(idTestata) ?? throw new FwkException($"Movimento {idTestata} non trovato", -404);
                testata.Locked = null;
                testata.DataAgg = DateTime.Now;
                db.SaveChanges();
            }
        }
    }
}
