/*
 * Maps a Giacenza quantity for an article in a warehouse. Both ids are nullable, and nothing here
 * keeps an article-warehouse pair unique.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabGiacenze
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdGiacenza { get; set; }

        public int? IdArticolo { get; set; }

        public int? IdMagazzino { get; set; }

        public double Giacenza { get; set; }

        public DateTime? DataAgg { get; set; }
    }
}
