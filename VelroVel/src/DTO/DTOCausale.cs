/*
 * A document reason: its code and type, its electronic-invoice document type, and flags for the
 * documents it applies to. Ddt and Fatture are always set; OC and Preventivo can be null.
 */
namespace VelroVel.DTO
{
    public class DTOCausale
    {
        public int Id { get; set; }

        public string Codice { get; set; }

        public string TipoCausale { get; set; }

        public string TipoDocumentoPA { get; set; }

        public bool Ddt { get; set; }

        public bool Fatture { get; set; }

        public bool? OC { get; set; }

        public bool? Preventivo { get; set; }

        /// <summary>The reason of the movement this one generates.</summary>
        public int? IdCausaleCollegata { get; set; }
    }
}
