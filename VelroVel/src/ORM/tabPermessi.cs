/*
 * Maps one permission: whether the group in IDGruppo has an operation code enabled. All three
 * values are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabPermessi
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdPermesso { get; set; }

        public int? IDGruppo { get; set; }

        public int? CodiceOperazione { get; set; }

        public bool? Abilita { get; set; }
    }
}
