/*
 * A VAT rate keyed by its string Codice, which is not generated, with its CodiceContabilita.
 */
using System.ComponentModel.DataAnnotations;

namespace VelroVel.ORM
{
    public class tabAliquoteIva
    {
        [Key]
        public string Codice { get; set; }

        public string CodiceContabilita { get; set; }
    }
}
