/*
 * A supplier order header with supplier and warehouse ids, document number, dates, notes, a status
 * id and a Locked/DataLock pair. Its rows live in tabDettaglioOrdiniFornitore.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelroVel.Service;

namespace VelroVel.Entities
{
    /// <summary>
    /// Also implements Picking.IOrdine, like the customer order header.
    /// </summary>
    public class tabTestateOrdiniFornitore : Picking.IOrdine
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdOrdine { get; set; }

        public int? IdFornitore { get; set; }

        public int? idMagazzino { get; set; }

        public int? NumeroDocumento { get; set; }

        public DateTime? Data { get; set; }

        public DateTime? DataConsegna { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Not nullable: a new header has status 0 unless it is set.
        /// </summary>
        public int idStatoOrdine { get; set; }

        public string Locked { get; set; }

        public DateTime? DataLock { get; set; }
    }
}
