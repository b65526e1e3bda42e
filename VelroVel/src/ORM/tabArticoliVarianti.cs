using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabArticoliVarianti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdArticoloVariante { get; set; }

        public int? IdArticolo { get; set; }

        public string Variante { get; set; }
    }
}
