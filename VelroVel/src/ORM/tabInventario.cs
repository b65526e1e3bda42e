/*
 * Maps one inventory count: a quantity read for an article or barcode in a warehouse, with the
 * user as plain text and a nullable date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabInventario
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdInventario { get; set; }

        public int? IdMagazzino { get; set; }

        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        public double Quantita { get; set; }

        public string Utente { get; set; }

        public DateTime? DataInventario { get; set; }
    }
}
