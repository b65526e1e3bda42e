/*
 * Maps one variant row: a database-assigned ID, an optional group and the description that
 * BarcodeService joins with ", " into a barcode's Variante text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabAnagraficaVarianti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int? idGruppo { get; set; }

        public string descrizione { get; set; }
    }
}
