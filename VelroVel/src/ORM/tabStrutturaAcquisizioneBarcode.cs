/*
 * Maps one barcode read: its quantity, an optional price, an optional article id and a date,
 * grouped by a nullable IdTransazione.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabStrutturaAcquisizioneBarcode
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdAcquisizione { get; set; }

        public int? IdTransazione { get; set; }

        public string Barcode { get; set; }

        public double Quantita { get; set; }

        public double? Prezzo { get; set; }

        public int? IdArticolo { get; set; }

        public DateTime? DataAcquisizione { get; set; }
    }
}
