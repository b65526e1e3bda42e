/*
 * Maps a warehouse document header that tabDettaglioMagazzino lines point to through IdTestata.
 * Its causal, warehouses, customer, destination and number are all nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabTestateMagazzino
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdTestata { get; set; }

        public int? IdCausale { get; set; }

        public int? IdMagazzinoPartenza { get; set; }

        public int? IdMagazzinoDestinazione { get; set; }

        public int? IdCliente { get; set; }

        public int? IdDestinazione { get; set; }

        public int? NumeroDocumento { get; set; }

        public DateTime? DataDocumento { get; set; }

        /// <summary>
        /// Holds Bollettario text, not a tabBollettari ID.
        /// </summary>
        public string Bollettario { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Is a string, not a flag; this class gives its values no meaning.
        /// </summary>
        public string Locked { get; set; }

        public DateTime? DataAgg { get; set; }
    }
}
