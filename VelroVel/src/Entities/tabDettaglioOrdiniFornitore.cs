/*
 * A supplier order line, tied to its header in tabTestateOrdiniFornitore by idOrdine, with
 * article, description, Quantita, Arrivato and Prezzo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabDettaglioOrdiniFornitore
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idRiga { get; set; }

        public int? idOrdine { get; set; }

        public int? idArticolo { get; set; }

        public string DescrizioneArticolo { get; set; }

        public decimal Quantita { get; set; }

        /// <summary>
        /// Stored beside Quantita. Both are non-nullable and start at 0 on new rows.
        /// </summary>
        public decimal Arrivato { get; set; }

        public decimal Prezzo { get; set; }
    }
}
