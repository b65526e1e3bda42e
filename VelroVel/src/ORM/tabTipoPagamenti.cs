/*
 * Maps a payment type: a database-assigned IdPagamento, a description, and a CodiceContabilita.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabTipoPagamenti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdPagamento { get; set; }

        public string DescrizionePagamento { get; set; }

        public string CodiceContabilita { get; set; }
    }
}
