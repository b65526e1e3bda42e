/*
 * A group of dish categories, referenced by PIZ_tabCategoriePietanze.IdGruppoCategoria, with a
 * description and an optional sort order.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabGruppiCategorie
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdGruppoCategoria { get; set; }

        public string Descrizione { get; set; }

        public int? Ordinamento { get; set; }
    }
}
