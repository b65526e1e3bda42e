/*
 * A bill: table and order ids, the ids of its PIZ_tabModalitaChiusuraConto and
 * PIZ_tabModalitaPagamento, Imponibile, Sconto and Totale as nullable doubles, plus date and user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabConti
    {
        /// <summary>
        /// Key generated by the database on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdConto { get; set; }

        public int? IdTavolo { get; set; }

        public int? IdComanda { get; set; }

        public int? IdModalitaChiusuraConto { get; set; }

        public int? IdModalitaPagamento { get; set; }

        public double? Imponibile { get; set; }

        public double? Sconto { get; set; }

        public double? Totale { get; set; }

        public DateTime? Data { get; set; }

        public int? IdUtente { get; set; }
    }
}
