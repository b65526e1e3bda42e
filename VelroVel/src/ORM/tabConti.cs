/*
 * Maps an account row: a database-assigned IdConto, a description, and a CodiceContabilita like
 * the ones tabBollettari, tabStati and tabTipoPagamenti carry.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabConti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdConto { get; set; }

        public string Descrizione { get; set; }

        public string CodiceContabilita { get; set; }
    }
}
