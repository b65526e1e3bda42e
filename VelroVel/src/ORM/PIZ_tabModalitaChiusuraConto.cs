/*
 * A bill closing mode with a Definitiva flag. The id is not generated, so every new row needs its
 * key set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabModalitaChiusuraConto
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdModalitaChiusuraConto { get; set; }

        public string Descrizione { get; set; }

        public bool Definitiva { get; set; }
    }
}
