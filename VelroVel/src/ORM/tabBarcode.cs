/*
 * Maps a barcode row tied to an article, with up to three optional variant ids that name
 * tabAnagraficaVarianti rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabBarcode
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdBarcode { get; set; }

        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// InsertWithArticoliVarianti stores 1 when this arrives as 0.
        /// </summary>
        public double Quantita { get; set; }

        public DateTime? DataAgg { get; set; }

        public int? idVariante1 { get; set; }

        public int? idVariante2 { get; set; }

        public int? idVariante3 { get; set; }
    }
}
