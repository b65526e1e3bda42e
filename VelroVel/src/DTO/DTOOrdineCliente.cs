/*
 * Holds a customer order header together with its rows. Dettagli starts as an empty list, so rows
 * can be added at once; it is null only if a caller sets it so.
 */
using System;
using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// A customer order with its rows; Stato is an EnumStatoOrdine, UtenteLock the user picking it.
    /// </summary>
    public class DTOOrdineCliente
    {
        public int Id { get; set; }

        public int? IdCliente { get; set; }

        public string Cliente { get; set; }

        public int? IdDestinazione { get; set; }

        public string Destinazione { get; set; }

        public int? NumeroOrdine { get; set; }

        public DateTime? DataOrdine { get; set; }

        public DateTime? DataConsegna { get; set; }

        public int? IdMagazzino { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Held as a plain int. As an EnumStatoOrdine, 0 is Aperto, 1 InPicking and 4 Evaso.
        /// </summary>
        public int Stato { get; set; }

        /// <summary>
        /// UtenteLock and DataLock go together: they record who holds the order and when that user
        /// took it.
        /// </summary>
        public string UtenteLock { get; set; }

        public DateTime? DataLock { get; set; }

        public List<DTOOrdineClienteDettaglio> Dettagli { get; set; } = new List<DTOOrdineClienteDettaglio>();
    }
}
