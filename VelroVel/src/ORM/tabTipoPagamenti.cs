using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabTipoPagamenti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdTipoPagamento { get; set; }

        public string Descrizione { get; set; }

        public string CodiceContabilita { get; set; }
    }
}
