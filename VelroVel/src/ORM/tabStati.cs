/*
 * Maps a state row keyed by its string Codice, which the caller must supply.
 */
using System.ComponentModel.DataAnnotations;

namespace VelroVel.ORM
{
    public class tabStati
    {
        [Key]
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public string CodiceContabilita { get; set; }
    }
}
