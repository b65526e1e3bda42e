using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabDestinazioniClienti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdDestinazione { get; set; }

        public int? IdCliente { get; set; }

        public string Destinazione { get; set; }

        public string Indirizzo { get; set; }

        public string Paese { get; set; }
    }
}
