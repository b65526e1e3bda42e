/*
 * An order line keyed by its own generated Id. IdComanda is an ordinary nullable column, not the
 * key. IdTavolo and IdSala point to PIZ_tabTavoli and PIZ_tabSale.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabComande
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int? IdComanda { get; set; }

        public int? IdTavolo { get; set; }

        public int? IdSala { get; set; }

        public int? Riga { get; set; }

        public int? IdArticolo { get; set; }

        public int? Formato { get; set; }

        public bool Variazione { get; set; }

        public int? IdVariazione { get; set; }

        public string Descrizione { get; set; }

        /// <summary>
        /// Qta, Prezzo and Totale are nullable doubles; nothing in this class computes Totale from
        /// the other two.
        /// </summary>
        public double? Qta { get; set; }

        public double? Prezzo { get; set; }

        public double? Totale { get; set; }

        /// <summary>
        /// Turno, StampataAlmenoUnaVolta and Eliminato are non-nullable, so new rows start at 0 and
        /// false.
        /// </summary>
        public int Turno { get; set; }

        public DateTime? Ora { get; set; }

        public int? IdUtente { get; set; }

        public string IdStampante { get; set; }

        public bool StampataAlmenoUnaVolta { get; set; }

        public bool Eliminato { get; set; }

        public int? IdContoPDA { get; set; }
    }
}
