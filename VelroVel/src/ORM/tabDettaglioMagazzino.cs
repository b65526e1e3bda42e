/*
 * Maps one line of a warehouse document, tied to a tabTestateMagazzino row by IdTestata. It stores
 * barcode and description text alongside IdArticolo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabDettaglioMagazzino
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdDettaglio { get; set; }

        public int? IdTestata { get; set; }

        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        public string Descrizione { get; set; }

        public double Quantita { get; set; }

        public double PrezzoVenditaNettoIva { get; set; }

        public double Sconto1 { get; set; }

        public double Sconto2 { get; set; }

        public double AliquotaIva { get; set; }

        /// <summary>
        /// Is a stored column of its own; nothing in this class computes it from quantity, price
        /// and discounts.
        /// </summary>
        public double Imponibile { get; set; }

        /// <summary>
        /// NumeroOrdine and RigaOrdine are both nullable, unlike the numeric amounts above.
        /// </summary>
        public int? NumeroOrdine { get; set; }

        public int? RigaOrdine { get; set; }
    }
}
