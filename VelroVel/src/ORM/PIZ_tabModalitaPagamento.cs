/*
 * A payment mode referenced by PIZ_tabConti. The key is not generated, so callers assign it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabModalitaPagamento
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdModalitaPagamento { get; set; }

        public string Descrizione { get; set; }
    }
}
