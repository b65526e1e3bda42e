using System;
using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// A supplier order with its rows; Stato is an EnumStatoOrdine, UtenteLock the user picking it.
    /// </summary>
    public class DTOOrdineFornitore
    {
        public int Id { get; set; }

        public int? IdFornitore { get; set; }

        public string Fornitore { get; set; }

        public int? NumeroOrdine { get; set; }

        public DateTime? DataOrdine { get; set; }

        public DateTime? DataConsegna { get; set; }

        public int? IdMagazzino { get; set; }

        public string Note { get; set; }

        public int Stato { get; set; }

        public string UtenteLock { get; set; }

        public DateTime? DataLock { get; set; }

        public List<DTOOrdineFornitoreDettaglio> Dettagli { get; set; } = new List<DTOOrdineFornitoreDettaglio>();
    }
}
