/*
 * A room whose tables point here through PIZ_tabTavoli.IdSala, with a description and an optional
 * sort order.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabSale
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdSala { get; set; }

        public string Descrizione { get; set; }

        public int? Ordinamento { get; set; }
    }
}
