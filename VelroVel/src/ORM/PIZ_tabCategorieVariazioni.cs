/*
 * A variation category: just a generated id and a description, referenced by PIZ_tabVariazioni and
 * PIZ_tabVarianti.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabCategorieVariazioni
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdCategoriaVariazione { get; set; }

        public string Descrizione { get; set; }
    }
}
