using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabPrezziVendita
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdPrezzoVendita { get; set; }

        public int? IdListino { get; set; }

        public int? IdArticolo { get; set; }

        public double Prezzo { get; set; }

        public double Sconto1 { get; set; }

        public double Sconto2 { get; set; }

        public bool PrezzoIvato { get; set; }
    }
}
