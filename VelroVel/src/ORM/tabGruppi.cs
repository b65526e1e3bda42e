/*
 * Maps a user group; tabPermessi.IDGruppo uses the same key name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabGruppi
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IDGruppo { get; set; }

        public string NomeGruppo { get; set; }
    }
}
