/*
 * Maps a causal row: a code, two type strings, and the Ddt, Fatture, OC and Preventivo flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabCausali
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdCausale { get; set; }

        public string Codice { get; set; }

        public string TipoCausale { get; set; }

        public string TipoDocumentoPA { get; set; }

        public bool Ddt { get; set; }

        public bool Fatture { get; set; }

        /// <summary>
        /// OC and Preventivo are nullable, unlike Ddt and Fatture, so code reading them must handle
        /// null.
        /// </summary>
        public bool? OC { get; set; }

        public bool? Preventivo { get; set; }

        public int? IdCausaleCollegata { get; set; }
    }
}
