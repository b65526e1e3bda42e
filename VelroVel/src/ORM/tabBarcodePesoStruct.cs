/*
 * Maps one scale-barcode layout: the prefix, the total length, and the start and length of the
 * code and value fields. BarcodePesoStructService matches read barcodes against these layouts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabBarcodePesoStruct
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idRiga { get; set; }

        public string Descrizione { get; set; }

        /// <summary>
        /// Holds a TipoBarcodeBilancia value as an int, which GetView casts back to get its name.
        /// </summary>
        public int TipoBarcode { get; set; }

        public string Prefisso { get; set; }

        public int LunghezzaBarcode { get; set; }

        public int InizioCodice { get; set; }

        public int LunghezzaCodice { get; set; }

        public int InizioValore { get; set; }

        public int LunghezzaValore { get; set; }

        public int Decimali { get; set; }
    }
}
